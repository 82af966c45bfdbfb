/*
 * Records a donation from one donor. The constructor shows the donor's insegna and a grid of
 * articles, then appends an editable Quantità column for the user to fill. On save, one
 * movimenti_m header is written, then one movimenti_d row for each filled quantity, and each of
 * those articles' giacenza is raised by its quantity. Blank rows are skipped, while any unparsable
 * or non-positive entry stops the save before anything is written; on success the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using INOUTALIMENTI.Class;
using INOUTALIMENTI.Utility;

namespace INOUTALIMENTI
{
    public partial class FmMovimentiDonazione : Form
    {
        /// <summary>
        /// Id del donatore che dona: va in movimenti_m.rd_id.
        /// </summary>
        private int donatori_id;

        public FmMovimentiDonazione(int donatori_id)
        {
            InitializeComponent();
            this.donatori_id = donatori_id;
            label_insegna.Text = load_insegna();
            load_datagrid();
            set_tooltips();
        }

        private void set_tooltips()
        {
            ToolTip t = new ToolTip();
            t.SetToolTip(this.button_exit, "Torna al modulo precedente.");
            t.SetToolTip(this.button_salvadonazione, "Salva la donazione.");
        }

        private string load_insegna()
        {
            db connessione = new db();
            SQLiteCommand cmd = connessione.connect_to_db().CreateCommand();
            cmd.CommandText = "select insegna from donatori where id=@id;";
            cmd.Parameters.AddWithValue("@id", donatori_id);
            // ExecuteScalar gives null when no donor matches, and Convert.ToString turns that into
            // an empty string, so the label stays blank instead of failing.
            string insegna = Convert.ToString(cmd.ExecuteScalar());
            cmd.Dispose();
            connessione.connect_to_db_close();
            return insegna;
        }

        /// <summary>
        /// carica gli articoli con la giacenza e aggiunge la colonna Quantità, l'unica modificabile
        /// </summary>
        private void load_datagrid()
        {
            griglia_articoli fill_grid = new griglia_articoli();
            dataGridView_articoli.DefaultCellStyle.Font = new Font("Tahoma", 10);
            dataGridView_articoli.DataSource = fill_grid.get_griglia_articoli();
            // The column is added after DataSource is set, so it is unbound, lands after the
            // query's columns, and its values exist only in the grid.
            DataGridViewColumn dataGridViewColumn1 = new DataGridViewColumn();
            dataGridViewColumn1.CellTemplate = new DataGridViewTextBoxCell();
            dataGridViewColumn1.Name = "Quantità";
            dataGridViewColumn1.HeaderText = "Quantità";
            dataGridViewColumn1.ValueType = typeof(string);
            dataGridView_articoli.Columns.Add(dataGridViewColumn1);
        }

        private void dataGridView_articoli_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Le colonne caricate dalla query restano di sola lettura.
            e.Cancel = dataGridView_articoli.Columns[e.ColumnIndex].Name != "Quantità";
        }

        /// <summary>
        /// Salva la donazione: la testata in movimenti_m (tipo 'd'), una riga in movimenti_d per ogni
        /// articolo con una quantità, e la giacenza di quell'articolo aumentata della quantità.
        /// </summary>
        private void save_donazione()
        {
            Dictionary<int, double> quantita = new Dictionary<int, double>();
            foreach (DataGridViewRow row in dataGridView_articoli.Rows)
            {
                // An untouched cell holds null, which Convert.ToString maps to an empty string, so
                // unfilled and blank rows are both skipped.
                string qta = Convert.ToString(row.Cells["Quantità"].Value).Trim();
                if (qta == "")
                {
                    continue;
                }
                double valore;
                // A decimal comma becomes a point before parsing with the invariant culture, so
                // "2,5" gives 2.5; "0", "-1" or "abc" end the save with a message and nothing
                // written.
                if (!double.TryParse(qta.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out valore) || valore <= 0)
                {
                    MessageBox.Show("Quantità non valida: " + qta);
                    return;
                }
                quantita.Add(Convert.ToInt32(row.Cells["Id"].Value), valore);
            }
            if (quantita.Count == 0)
            {
                MessageBox.Show("Inserisci almeno una quantità!");
                return;
            }

            db connessione = new db();
            convert_date cd = new convert_date();
            SQLiteCommand cmd = connessione.connect_to_db().CreateCommand();
            // numero counts per type: the next 'd' number is one more than the largest stored, so
            // 7 gives 8, and with no 'd' rows ifnull(null,0)+1 gives 1.
            cmd.CommandText = "INSERT into movimenti_m(tipo,data,numero,rd_id) VALUES('d',@data,(select ifnull(max(numero),0)+1 from movimenti_m where tipo='d'),@rd_id);";
            // The picker date is formatted as dd/MM/yyyy and passed through
            // convert_date.datetostring before being stored.
            cmd.Parameters.AddWithValue("@data", cd.datetostring(dateTimePicker_data.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)));
            cmd.Parameters.AddWithValue("@rd_id", donatori_id);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "select last_insert_rowid()";
            // Read on the same connection right after the insert, last_insert_rowid is the new
            // header's id; SQLite returns it as Int64, hence the cast.
            Int64 m_id = (Int64)cmd.ExecuteScalar();
            foreach (KeyValuePair<int, double> riga in quantita)
            {
                // Clearing drops the header's @data and @rd_id and the previous article's values;
                // @articoli_id and @qta then serve both the movimenti_d insert and the giacenze
                // update.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@m_id", m_id);
                cmd.Parameters.AddWithValue("@articoli_id", riga.Key);
                cmd.Parameters.AddWithValue("@qta", riga.Value);
                cmd.CommandText = "INSERT into movimenti_d(movimenti_m_id,articoli_id,qta) VALUES(@m_id,@articoli_id,@qta);";
                cmd.ExecuteNonQuery();
                // Only an article that already has a giacenze row is increased, since the UPDATE
                // matches nothing otherwise.
                cmd.CommandText = "UPDATE giacenze SET giacenza=giacenza+@qta WHERE articoli_id=@articoli_id;";
                cmd.ExecuteNonQuery();
            }
            cmd.Dispose();
            connessione.connect_to_db_close();
            MessageBox.Show("Donazione salvata con successo!");
            this.Close();
        }

        private void button_salvadonazione_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so a quantity typed without leaving the cell is
            // in Value when save_donazione reads it.
            dataGridView_articoli.EndEdit();
            save_donazione();
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
