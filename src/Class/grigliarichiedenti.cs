/*
 * Fills a DataTable with the requester grid from one query, sorted by surname, then disposes the
 * command and closes the connection.
 */
using INOUTALIMENTI.Utility;
using System.Data;
using System.Data.SQLite;

namespace INOUTALIMENTI.Class
{
    class grigliarichiedenti
    {
        public DataTable get_grigliarichiedenti()
        {
            db db_connessione = new db();
            SQLiteCommand mycommand = db_connessione.connect_to_db().CreateCommand();
            // The citta table is joined twice, as x for birthplace and y for residence. Inner
            // joins drop requesters that lack either city, and yyyymmdd birth dates become
            // dd/mm/yyyy.
            mycommand.CommandText = "Select z.id as Id,cognome as Cognome,nome as Nome,x.descr as 'Nato a',(substr(data_nascita, 7,2)|| '/' ||substr(data_nascita, 5,2)|| '/' ||substr(data_nascita, 1,4)) as Il,y.descr as 'Residete in',via as Via,nc as NC,num_unita as Num_Unità from richiedenti as z join citta as x on z.luogo_nascita = x.id join citta as y on z.residenza = y.id ORDER BY cognome;";
            var da = new SQLiteDataAdapter(mycommand);
            DataTable dt = new DataTable();
            da.Fill(dt);
            mycommand.Dispose();
            db_connessione.connect_to_db_close();
            return dt;
        }
    }
}
