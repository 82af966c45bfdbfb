/*
 * Lets the user look up, filter and register donors, then hand the chosen or newly saved donor's
 * id to the donation form. The constructor fills the city list from the database, clears the
 * inputs and binds the donor grid, whose "Dona" image column opens the donation form for that row.
 * Both text boxes rebuild one shared row filter on the grid's DataTable. Each form opened from
 * here calls otherForm_FormClosed when it closes, which shows this form again.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using System.Text.RegularExpressions;

using INOUTALIMENTI.Class;
using INOUTALIMENTI.Utility;
using INOUTALIMENTI.Properties;

namespace INOUTALIMENTI
{
    public partial class FmAnagraficaDonatori : Form
    {
        /// <summary>
        /// Set to false once the "Dona" column is added, so the reload after every save does not
        /// add another image column.
        /// </summary>
        private Boolean add_actionbutton = true;
        public FmAnagraficaDonatori()
        {
            InitializeComponent();
            init_combobox();
            init_object();
            set_tooltips();
        }

        /// <summary>
        /// Runs at startup and again after each save, so the new donor shows up in the reloaded
        /// grid.
        /// </summary>
        private void init_object()
        {
            comboBox_residenza.SelectedIndex = -1;
            textBox_insegna.Text = "";
            textBox_via.Text = "";
            load_datagrid();
            dataGridView_cerca_donatore.AllowUserToOrderColumns = false;
            for (int i = 0; i < dataGridView_cerca_donatore.Columns.Count; i++)
            {
                dataGridView_cerca_donatore.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Column 0 gets a fixed 50-pixel width. CellClick reads the donor id from cell 1, so
            // changing the column order breaks that lookup.
            dataGridView_cerca_donatore.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridView_cerca_donatore.Columns[0].Width = 50;
        }

        private void set_tooltips()
        {
            ToolTip t = new ToolTip();
            t.SetToolTip(this.button_clear, "Reset filtri.");
            t.SetToolTip(this.button_exit, "Torna al modulo precedente.");
            t.SetToolTip(this.button_salvadonatore, "Salva anagrafica nuovo donatore.");
            t.SetToolTip(this.button_salvadon_donazione, "Salva anagrafica nuovo donatore e procedi al modulo donazione.");
        }
        private void load_datagrid()
        {
            grigliadonatori gri = new grigliadonatori();
            dataGridView_cerca_donatore.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 10);

            this.dataGridView_cerca_donatore.DataSource = gri.get_grigliadonatori();

            if (add_actionbutton)
            {

                DataGridViewImageColumn imgColumn = new DataGridViewImageColumn();
                imgColumn.Name ="1";
                imgColumn.HeaderText = "Dona";
                imgColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
                imgColumn.Image = Resources.gotonext_32x32;
                this.dataGridView_cerca_donatore.Columns.Add(imgColumn);
                add_actionbutton = false;
            }
        }

        /// <summary>
        /// The combo keeps the city "id" as its value and shows "descr", sorted by name. The value
        /// is what save_donatore stores as citta_id.
        /// </summary>
        private void init_combobox()
        {
            comboBox_residenza.Items.Clear();
            db md = new db();
            SQLiteCommand cmd = md.connect_to_db().CreateCommand();
            cmd.CommandText = "Select * from citta order by descr;";
            SQLiteDataAdapter SQLiteDa = new SQLiteDataAdapter(cmd);
            DataTable dt = new DataTable();
            SQLiteDa.Fill(dt);
            this.comboBox_residenza.ValueMember = "id";
            this.comboBox_residenza.DisplayMember = "descr";
            this.comboBox_residenza.DataSource = dt;
            cmd.Dispose();
            md.connect_to_db_close();
        }

        /// <summary>
        /// Only the sign name (insegna) is required. TopMost is dropped so the message box is not
        /// covered by this form, then set back to true on both paths.
        /// </summary>
        private Boolean check_parameters()
        {
            TopMost = false;
            if (textBox_insegna.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Inserisci insegna!");
                TopMost = true;
                return false;
            }
            TopMost = true;
            return true;

        }

        /// <summary>
        /// Inserts the donor with trimmed, upper-cased text and returns its new rowid. With no city
        /// selected, SelectedValue is null and Convert.ToInt32 gives 0. If the insert throws, the
        /// finally block still closes the connection and no success message appears.
        /// </summary>
        private int save_donatore()
        {
            db mdd = new db();
            SQLiteCommand cmd = mdd.connect_to_db().CreateCommand();
            int cittaid = Convert.ToInt32(comboBox_residenza.SelectedValue);
            cmd.CommandText = "INSERT into donatori(insegna,citta_id,via) VALUES(@insegna,@citta_id,@via);";
            cmd.Parameters.AddWithValue("@insegna", textBox_insegna.Text.Trim().ToUpper());
            cmd.Parameters.AddWithValue("@citta_id", cittaid);
            cmd.Parameters.AddWithValue("@via", textBox_via.Text.Trim().ToUpper());
            int LastID;
            try
            {
                cmd.ExecuteNonQuery();
                // Get Auto increment Id
                cmd.CommandText = "select last_insert_rowid()";
                // last_insert_rowid is per connection, so it runs on the same command and
                // connection as the insert. SQLite returns a boxed Int64, which has to be unboxed
                // as long before it can be narrowed to int.
                LastID = (int)(Int64)cmd.ExecuteScalar();
            }
            finally
            {
                cmd.Dispose();
                mdd.connect_to_db_close();
            }
            TopMost = false;
            System.Windows.Forms.MessageBox.Show("Donatore inserito con successo!");
            TopMost = true;
           return LastID;
        }

        private void otherForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Show();
        }
        /// <summary>
        /// Autocompletes typed cities. Example: the text is "Ro" with the caret at 2 and the user
        /// types 'm'. The prefix is "Rom"; with no exact match, FindString selects the first item
        /// starting with it. The part after the prefix is highlighted, so the next keystroke
        /// replaces it. Control keys such as backspace keep default handling.
        /// </summary>
        private void comboBox_residenza_KeyPress(object sender, KeyPressEventArgs e)
        {
            comboBox_residenza.DroppedDown = true;
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            string prefix = comboBox_residenza.Text.Substring(0, comboBox_residenza.SelectionStart) + e.KeyChar.ToString();
            int index = comboBox_residenza.FindStringExact(prefix);
            if (index == -1)
            {
                index = comboBox_residenza.FindString(prefix);
            }
            comboBox_residenza.SelectedIndex = index;
            comboBox_residenza.SelectionStart = prefix.Length;
            comboBox_residenza.SelectionLength = comboBox_residenza.Text.Length - comboBox_residenza.SelectionStart;
            e.Handled = true;
        }

        /// <summary>
        /// testo per il filtro LIKE: caratteri jolly e parentesi quadre tra [], apici raddoppiati
        /// </summary>
        private static string like_text(string text)
        {
            // Example: "50%" becomes "50[%]" and "L'ORO" becomes "L''ORO", so these characters are
            // matched literally inside the quoted LIKE pattern.
            return Regex.Replace(text, @"[\[\]*%]", "[$0]").Replace("'", "''");
        }

        /// <summary>
        /// Both text handlers build the same combined filter, so typing in either box keeps the
        /// other box's condition. The city combo takes no part in filtering.
        /// </summary>
        private void textBox_via_TextChanged(object sender, EventArgs e)
        {
            (dataGridView_cerca_donatore.DataSource as DataTable).DefaultView.RowFilter = string.Format("insegna LIKE '%{0}%'", like_text(this.textBox_insegna.Text))
                + " and " + string.Format("via LIKE '%{0}%'", like_text(this.textBox_via.Text));
        }

        /// <summary>
        /// Clearing the texts fires both TextChanged handlers, which reset the filter to '%%'
        /// patterns.
        /// </summary>
        private void button_clear_Click(object sender, EventArgs e)
        {
            comboBox_residenza.SelectedIndex = -1;
            textBox_insegna.Text = "";
            textBox_via.Text = "";

        }

        private void textBox_insegna_TextChanged(object sender, EventArgs e)
        {
            (dataGridView_cerca_donatore.DataSource as DataTable).DefaultView.RowFilter = string.Format("insegna LIKE '%{0}%'", like_text(this.textBox_insegna.Text))
    + " and " + string.Format("via LIKE '%{0}%'", like_text(this.textBox_via.Text));
        }

        private void dataGridView_cerca_donatore_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0)
            {
                DataGridView datagridview = (DataGridView)sender;
                // The header row (-1) is excluded. Only a click on the "Dona" image column opens
                // the donation form.
                if ((e.ColumnIndex >= 0) && datagridview.Columns[e.ColumnIndex] is DataGridViewImageColumn && (e.RowIndex >= 0) && (dataGridView_cerca_donatore.Columns[e.ColumnIndex].HeaderText == "Dona"))
                {
                    // The form is hidden rather than closed, and otherForm_FormClosed shows it
                    // again when the donation form closes.
                    FmMovimentiDonazione nf = new FmMovimentiDonazione(Convert.ToInt32(dataGridView_cerca_donatore.Rows[e.RowIndex].Cells[1].Value));
                    nf.FormClosed += new FormClosedEventHandler(otherForm_FormClosed);
                    nf.Show();
                    this.Hide();
                }
            }
        }

        private void button_salvadonatore_Click(object sender, EventArgs e)
        {
            if (check_parameters())
            {
                this.save_donatore();
                init_object();
            }
        }

        private void contattiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other menu item, this form stays visible. Closing the contacts form still
            // calls Show on it.
            FmContatti nf = new FmContatti(true);
            nf.FormClosed += new FormClosedEventHandler(otherForm_FormClosed);
            nf.StartPosition = FormStartPosition.CenterScreen;
            nf.TopMost = true;
            nf.Show();
        }

        /// <summary>
        /// Saves first, then passes the rowid returned by save_donatore to the donation form. The
        /// grid is reloaded before this form hides.
        /// </summary>
        private void button_salvadon_donazione_Click(object sender, EventArgs e)
        {
            if (check_parameters()) {
                var LastID= this.save_donatore();
                init_object();
                FmMovimentiDonazione nf = new FmMovimentiDonazione(LastID);
                nf.FormClosed += new FormClosedEventHandler(otherForm_FormClosed);
                nf.Show();
                this.Hide();
            }
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listatoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FmListaMovimenti_m nf = new FmListaMovimenti_m();
            nf.FormClosed += new FormClosedEventHandler(otherForm_FormClosed);
            nf.StartPosition = FormStartPosition.CenterScreen;
            nf.TopMost = true;
            nf.Show();
            this.Hide();
        }
    }
}
