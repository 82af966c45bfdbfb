/*
 * Reads every row of the settings table into a DataTable for the settings grid, with its columns
 * renamed to Id, Impostazione, Valore and Descrizione. FmSettings binds this table and adds its
 * own edit column to it. The connection is opened and closed within the call.
 */
using INOUTALIMENTI.Utility;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace INOUTALIMENTI.Class
{
    internal class griglia_settings
    {
        public DataTable get_griglia_settings()
        {
            db connessione = new db();
            SQLiteCommand load_gridview = connessione.connect_to_db().CreateCommand();

            load_gridview.CommandText = "Select id as Id,setting as Impostazione, value as Valore,descr as Descrizione from settings;";
            SQLiteDataAdapter da_gridview = new SQLiteDataAdapter(load_gridview);

            DataTable dt_gridview = new DataTable();
            da_gridview.Fill(dt_gridview);
            load_gridview.Dispose();
            connessione.connect_to_db_close();
            return dt_gridview;
        }
    }
}
