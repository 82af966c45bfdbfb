/*
 * Lists movement headers in the upper grid, which is filled once at construction from
 * griglia_movimenti_m. When a header is clicked, the lower grid shows that movement's detail rows,
 * fetched from griglia_movimenti_d by the clicked row's Id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using INOUTALIMENTI.Class;

namespace INOUTALIMENTI
{
    public partial class FmListaMovimenti_m : Form
    {
        public FmListaMovimenti_m()
        {
            InitializeComponent();
            load_datagrid();
            set_tooltips();
        }

        private void set_tooltips()
        {
            ToolTip t = new ToolTip();
            t.SetToolTip(this.button_exit, "Torna al modulo precedente.");
        }

        private void load_datagrid()
        {
            griglia_movimenti_m fill_grid = new griglia_movimenti_m();
            dataGridView_movimenti_m.DefaultCellStyle.Font = new Font("Tahoma", 10);
            dataGridView_movimenti_m.DataSource = fill_grid.get_griglia_movimenti();
        }

        /// <summary>
        /// mostra nella seconda griglia le righe del movimento scelto
        /// </summary>
        private void dataGridView_movimenti_m_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row arrives with RowIndex -1, which has no Id to read,
            // so it is ignored.
            if (e.RowIndex >= 0)
            {
                griglia_movimenti_d fill_grid = new griglia_movimenti_d();
                // Each click replaces the lower grid's source with a fresh query for the clicked
                // row's Id.
                dataGridView_movimenti_d.DataSource = fill_grid.get_griglia_movimenti(Convert.ToInt32(dataGridView_movimenti_m.Rows[e.RowIndex].Cells["Id"].Value));
            }
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
