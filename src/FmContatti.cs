using System;
using System.Windows.Forms;

using INOUTALIMENTI.Class;

namespace INOUTALIMENTI
{
    public partial class FmContatti : Form
    {
        /// <summary>
        /// true quando il form è aperto dal menu "?" di un'altra schermata: mostra solo i contatti e
        /// lo stato della licenza, senza il menu che apre le schermate.
        /// </summary>
        private Boolean from_other_form;

        public FmContatti(Boolean from_other_form)
        {
            InitializeComponent();
            this.from_other_form = from_other_form;
            check_license();
            set_tooltips();
        }

        /// <summary>
        /// Legge lo stato della licenza. Il menu delle schermate si apre solo all'avvio e solo se
        /// la licenza è valida.
        /// </summary>
        private void check_license()
        {
            MsgObject msg = new License().Check();
            label_licenza.Text = msg.Msg;
            menuStrip1.Enabled = menuStrip1.Visible = !from_other_form && !msg.Error;
        }

        private void set_tooltips()
        {
            ToolTip t = new ToolTip();
            t.SetToolTip(this.button_exit, "Chiudi.");
            t.SetToolTip(this.button_registra, "Registra la chiave di licenza.");
        }

        private void otherForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Show();
        }

        private void button_registra_Click(object sender, EventArgs e)
        {
            MsgObject msg = new License().register(textBox_chiave.Text.Trim());
            TopMost = false;
            System.Windows.Forms.MessageBox.Show(msg.Msg);
            check_license();
        }

        private void donatoriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FmAnagraficaDonatori nf = new FmAnagraficaDonatori();
            nf.FormClosed += new FormClosedEventHandler(otherForm_FormClosed);
            nf.Show();
            this.Hide();
        }

        private void impostazioniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FmSettings nf = new FmSettings();
            nf.FormClosed += new FormClosedEventHandler(otherForm_FormClosed);
            nf.Show();
            this.Hide();
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
