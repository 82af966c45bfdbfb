/*
 * Loads the line items of one movement header for a grid. It returns each movimenti_d row whose
 * movimenti_m_id equals m_id, with its product's description, unit and quantity. The connection is
 * closed after Fill, so the returned table no longer depends on it.
 */
using INOUTALIMENTI.Utility;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace INOUTALIMENTI.Class
{
    internal class griglia_movimenti_d
    {
        public DataTable get_griglia_movimenti(int m_id)
        {
            db connessione = new db();
            SQLiteCommand load_gridview = connessione.connect_to_db().CreateCommand();

            // The inner join drops any line whose articoli_id matches no product.
            load_gridview.CommandText = "select articoli.dsc as Prodotto, articoli.um as UM, movimenti_d.qta as Quantità from movimenti_d JOIN articoli ON movimenti_d.articoli_id=articoli.id WHERE movimenti_d.movimenti_m_id =" + m_id;
            SQLiteDataAdapter da_gridview = new SQLiteDataAdapter(load_gridview);

            DataTable dt_gridview = new DataTable();
            da_gridview.Fill(dt_gridview);
            load_gridview.Dispose();
            connessione.connect_to_db_close();
            return dt_gridview;
        }
    }
}
