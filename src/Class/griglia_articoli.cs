/*
 * Fills a DataTable with the article grid from one query, then disposes the command and closes the
 * connection before returning it.
 */
using INOUTALIMENTI.Utility;
using System.Data;
using System.Data.SQLite;

namespace INOUTALIMENTI.Class
{
    class griglia_articoli
    {
        public DataTable get_griglia_articoli()
        {
            db db_connessione = new db();
            SQLiteCommand mycommand = db_connessione.connect_to_db().CreateCommand();
            // The inner join keeps only articles that have a giacenze row, and REPLACE makes
            // Giacenza text, so 12.5 shows as 12,5.
            mycommand.CommandText = "Select articoli.id as Id,dsc as Prodotto,um as UM,REPLACE(giacenza,'.',',') as Giacenza from articoli join giacenze on articoli.id=giacenze.articoli_id order by dsc;";
            var da = new SQLiteDataAdapter(mycommand);
            DataTable dt = new DataTable();
            da.Fill(dt);
            mycommand.Dispose();
            db_connessione.connect_to_db_close();
            return dt;
        }
    }
}
