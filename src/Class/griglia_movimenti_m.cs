/*
 * Builds the movement grid by uniting two queries. The first takes type c movements with their
 * requester; the second takes type d or dc movements with their donor and the donor's city. Both
 * turn stored yyyymmdd text into dd/mm/yyyy by taking characters 7-8, 5-6 and 1-4. The result
 * fills a DataTable, and the command and connection are then closed.
 */
using INOUTALIMENTI.Utility;
using System.Data;
using System.Data.SQLite;

namespace INOUTALIMENTI.Class
{
    class griglia_movimenti_m 
    {
        public DataTable get_griglia_movimenti()
        {
            db db_connessione = new db();
            SQLiteCommand mycommand = db_connessione.connect_to_db().CreateCommand();
            // Modificare la variabile fncDateTimeFormat per cambiare il formato delle data sulla visualizzazione.
            string fncDateTimeFormat = "((substr(data, 7,2)|| '/' ||substr(data, 5,2)|| '/' ||substr(data, 1,4)))";
            // Each branch pads the other side's columns with constant expressions so that both
            // selects have nine columns. UNION pairs the columns by position, takes their names
            // from the first select and drops duplicate rows.
            mycommand.CommandText = "select x.id as Id,tipo as Tipo," + fncDateTimeFormat + " as DataDoc,numero as NumDoc,cognome as Cognome,nome as Nome,(substr(data_nascita,7,2)||'/'||substr(data_nascita,5,2)||'/'||substr(data_nascita,1,4)) as 'Nato il'," +
    "'insegna' = '' as Insegna," +
    "'citta' = ''" +
    " as Città" +
		" from (select * from movimenti_m JOIN richiedenti ON movimenti_m.rd_id = richiedenti.id AND movimenti_m.tipo = 'c') as x " +
            "union " +
            "select y.id as Id,tipo as 'Tipo'," + fncDateTimeFormat +" as DataDoc,numero as NumDoc," +
    "'cognome' = ''," +
    "'nome' = '' as Nome," +
    "'data_nascita' = " +
    "'|| '/' ||'/'||'/'||'" + 
    " as 'Nato il'," +
    "insegna as Insegna,citta.descr as Città" +
		" from (select* from movimenti_m JOIN donatori ON movimenti_m.rd_id = donatori.id AND (movimenti_m.tipo= 'd' OR movimenti_m.tipo='dc')) as y " +
    "JOIN citta ON y.citta_id = citta.id;";
            var da = new SQLiteDataAdapter(mycommand);
            DataTable dt = new DataTable();
            da.Fill(dt);
            mycommand.Dispose();
            db_connessione.connect_to_db_close();
            return dt;
        }
    }
}
