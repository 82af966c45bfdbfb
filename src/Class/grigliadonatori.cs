/*
 * Returns every donor ordered by insegna, with its Id, street and city name. The left join keeps
 * donors whose citta_id matches no city, and their city comes back null. The connection is closed
 * after Fill.
 */
using INOUTALIMENTI.Utility;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace INOUTALIMENTI.Class
{
    internal class grigliadonatori
    {
        public DataTable get_grigliadonatori()
        {
            db connessione = new db();
            SQLiteCommand load_gridview = connessione.connect_to_db().CreateCommand();

            load_gridview.CommandText = "Select donatori.id as Id,insegna as Insegna,citta.descr as Città, via as Via from donatori left join citta on donatori.citta_id=citta.id ORDER BY insegna;";
            SQLiteDataAdapter da_gridview = new SQLiteDataAdapter(load_gridview);

            DataTable dt_gridview = new DataTable();
            da_gridview.Fill(dt_gridview);
            load_gridview.Dispose();
            connessione.connect_to_db_close();
            return dt_gridview;
        }
    }
}
