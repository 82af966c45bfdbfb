/*
 * Sums the quantity moved per product and movement type over a date range, for a grid. Movement
 * lines are joined to their product and their header, and only headers whose data lies between da
 * and a inclusive are kept. Each product yields one row per tipo. The bounds are bound as
 * parameters and compared as strings, and the connection is closed once the table is filled.
 */
using INOUTALIMENTI.Utility;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace INOUTALIMENTI.Class
{
    internal class Carico_Scarico_articoli
    {
        public DataTable get_Carico_Scarico_articoli(string da,string a)
        {
            db connessione = new db();
            SQLiteCommand load_gridview = connessione.connect_to_db().CreateCommand();

            load_gridview.CommandText = @"select articoli.id,articoli.dsc as Prodotto,movimenti_m.tipo,sum(qta) from movimenti_d join articoli on movimenti_d.articoli_id = articoli.id join movimenti_m on movimenti_m.id = movimenti_d.movimenti_m_id where movimenti_m.data >=@da and movimenti_m.data <=@a GROUP BY articoli.id,articoli.dsc,movimenti_m.tipo; ";
            load_gridview.Parameters.AddWithValue("@da", da);
            load_gridview.Parameters.AddWithValue("@a", a);
            SQLiteDataAdapter da_gridview = new SQLiteDataAdapter(load_gridview);

            DataTable dt_gridview = new DataTable();
            da_gridview.Fill(dt_gridview);
            load_gridview.Dispose();
            connessione.connect_to_db_close();
            connessione = null;
            return dt_gridview;
        }
    }
}
