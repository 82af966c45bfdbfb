/*
 * Settings form that shows the settings table in a grid with an extra editable Nuovo Valore
 * column. On save it writes each entered value back to the settings table, tells the user that
 * settings load at the next start, and exits the application. The constructor runs init_object,
 * which calls load_datagrid first, because the column setup that follows indexes the bound
 * columns. A Contatti menu item opens FmContatti and shows this form again when that form closes.
 */
using INOUTALIMENTI.Class;
using INOUTALIMENTI.Utility;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace INOUTALIMENTI
{
    public partial class FmSettings : Form
    {
        /// <summary>
        /// Guards load_datagrid so the Nuovo Valore column is added only once, even if the grid is
        /// loaded again.
        /// </summary>
        private bool add_actionbutton = true;

        public FmSettings()
        {
            InitializeComponent();
            init_object();
            set_tooltips();
        }

        /// <summary>
        /// inizializea la form con tutti i set necesari
        /// </summary>
        private void init_object()
        {
            load_datagrid();
            // Columns 0 to 3 are made read-only, and column 0 stops auto-filling so it can keep a
            // fixed 50-pixel width.
            dataGridView_settings.Columns[0].ReadOnly = true;
            dataGridView_settings.Columns[1].ReadOnly = true;
            dataGridView_settings.Columns[2].ReadOnly = true;
            dataGridView_settings.Columns[3].ReadOnly = true;
            dataGridView_settings.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridView_settings.Columns[0].Width = 50;
            dataGridView_settings.AllowUserToOrderColumns = false;

            // Every column is made non-sortable, so clicking a header leaves the row order as
            // loaded.
            for (int i = 0; i < dataGridView_settings.Columns.Count; i++)
            {
                dataGridView_settings.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// setta i tool tip
        /// </summary>
        private void set_tooltips()
        {
            // The ToolTip is created here, and set_tooltips runs once, from the constructor.
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(button_exit, "Torna al modulo precedente.");
            toolTip.SetToolTip(button_salvasettings, "Salva le nuove impostazioni.");
        }

        /// <summary>
        /// carica la griglia con le impostazioni
        /// </summary>
        private void load_datagrid()
        {
            griglia_settings fill_grid = new griglia_settings();
            dataGridView_settings.DefaultCellStyle.Font = new Font("Tahoma", 12);
            // Each call replaces the grid data with a fresh settings query.
            dataGridView_settings.DataSource = fill_grid.get_griglia_settings();
            if (add_actionbutton == true)
            {
                // An unbound text column headed Nuovo Valore is created with ReadOnly false to
                // take the replacement values the user types.
                DataGridViewColumn dataGridViewColumn1 = new DataGridViewColumn();
                dataGridViewColumn1.CellTemplate = new DataGridViewTextBoxCell();
                dataGridViewColumn1.HeaderText = "Nuovo Valore";
                dataGridViewColumn1.ValueType = typeof(string);
                dataGridViewColumn1.ReadOnly = false;
                dataGridView_settings.Columns.Add(dataGridViewColumn1);
                add_actionbutton = false;
            }
        }

        /// <summary>
        /// salva le nuove impostazioni
        /// </summary>
        private void save_settings()
        {
            // One connection and one command serve every row, and the parameters are cleared on
            // each pass so only the current row's @value and @id are bound.
            db connessione = new db();
            SQLiteCommand command_update = connessione.connect_to_db().CreateCommand();
            for (int i = 0; i < dataGridView_settings.RowCount; i++)
            {
                // Rows whose first cell is null are skipped. For the rest, the first cell's text
                // becomes the new value of the settings row whose id is read from the second cell.
                if (dataGridView_settings.Rows[i].Cells[0].Value != null)
                {
                    command_update.CommandText = "UPDATE settings SET value=@value WHERE id=@id;";
                    command_update.Parameters.Clear();
                    command_update.Parameters.AddWithValue("@value", Convert.ToString(dataGridView_settings.Rows[i].Cells[0].Value));
                    command_update.Parameters.AddWithValue("@id", dataGridView_settings.Rows[i].Cells[1].Value);
                    command_update.ExecuteNonQuery();
                }
            }

            command_update.Dispose();
            connessione.connect_to_db_close();
            connessione = null;
            TopMost = false;
            MessageBox.Show("Impostazioni aggiornate con successo!");
            MessageBox.Show("Il programma verrà chiuso. Al prossimo avvio le impostazioni saranno caricate.");
            // Application.Exit ends the whole program, not just this form, after both modal
            // messages are dismissed.
            Application.Exit();
        }

        private void otherForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shows this form again when the contacts form it opened is closed.
            Show();
        }

        private void AnyColumnKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// button Exit
        /// </summary>
        private void button_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// effettua alcune operazioni nell'evento keypress
        /// </summary>
        private void dataGridView_settings_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control across cells, so the handler is detached first
            // and attached again only while column 0 is edited. This keeps it from being attached
            // twice or staying on other columns.
            e.Control.KeyPress -= new KeyPressEventHandler(AnyColumnKeyPress);
            if (dataGridView_settings.CurrentCell.ColumnIndex == 0) //Desired Column
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(AnyColumnKeyPress);
                }
            }
        }

        /// <summary>
        /// button salva settings wrapper
        /// </summary>
        private void button_salvasettings_Click(object sender, EventArgs e)
        {
            save_settings();
        }

        /// <summary>
        /// Apre il form contatti
        /// </summary>
        private void contattiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The contacts form is opened modelessly with true, and its close is wired to
            // otherForm_FormClosed.
            FmContatti scelta = new FmContatti(true);
            scelta.FormClosed += new FormClosedEventHandler(otherForm_FormClosed);
            scelta.Show();
        }
    }
}
