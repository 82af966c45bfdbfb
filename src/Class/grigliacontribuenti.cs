/*
 * Returns all contributors for a grid, sorted by surname, name and company name, with their
 * birthplace and residence city names looked up in citta.
 */
using INOUTALIMENTI.Utility;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace INOUTALIMENTI.Class
{
    internal class grigliacontribuenti
    {
        public DataTable get_grigliacontribuenti()
        {
            db connessione = new db();
            SQLiteCommand load_gridview = connessione.connect_to_db().CreateCommand();

            // The left joins keep contributors that lack a birthplace or a residence, and those
            // city names come back null. A data_nascita such as 19800315 is shown as 15/03/1980 by
            // the substr calls.
            load_gridview.CommandText = "Select z.id as Id,cognome as Cognome,nome as Nome,x.descr as 'Nato a',(substr(data_nascita, 7,2)|| '/' ||substr(data_nascita, 5,2)|| '/' ||substr(data_nascita, 1,4)) as Il,ragionesociale as RagSoc,y.descr as 'Sede in',via as Via,nc as NC from contribuenti as z left join citta as x on z.luogo_nascita = x.id left join citta as y on z.residenza = y.id ORDER BY cognome, nome, ragionesociale;";
            SQLiteDataAdapter da_gridview = new SQLiteDataAdapter(load_gridview);

            DataTable dt_gridview = new DataTable();
            da_gridview.Fill(dt_gridview);
            load_gridview.Dispose();
            connessione.connect_to_db_close();
            return dt_gridview;
        }
    }
}
