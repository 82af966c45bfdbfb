/*
 * Lists the contributions tied to one movement header: every contributi row whose movimenti_m_id
 * equals m_id, with its contributor's name, company, birth and address data and the amount, sorted
 * by surname, name and company name. The inner join on contribuenti drops any contribution whose
 * contribuenti_id matches no contributor. The table is filled and the connection closed before the
 * method returns.
 */
using INOUTALIMENTI.Utility;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace INOUTALIMENTI.Class
{
    internal class grigliacontributi
    {
        public DataTable get_grigliacontributi(int m_id)
        {
            db connessione = new db();
            SQLiteCommand load_gridview = connessione.connect_to_db().CreateCommand();

            // data_nascita is stored as yyyyMMdd. The substr calls rebuild dd/MM/yyyy from
            // characters 7–8, 5–6 and 1–4. The left joins keep contributors without a birthplace or
            // a residence.
            load_gridview.CommandText = "Select cognome as Cognome,nome as Nome,x.descr as 'Nato a',(substr(data_nascita, 7,2)|| '/' ||substr(data_nascita, 5,2)|| '/' ||substr(data_nascita, 1,4)) as Il,ragionesociale as RagSoc,y.descr as 'Sede in',Via as Via,nc as NC,Importo as 'Importo €' from contributi join contribuenti as z on contributi.contribuenti_id=z.id left join citta as x on z.luogo_nascita = x.id left join citta as y on z.residenza = y.id WHERE contributi.movimenti_m_id=" + m_id + " ORDER BY cognome, nome, ragionesociale;";
            SQLiteDataAdapter da_gridview = new SQLiteDataAdapter(load_gridview);

            DataTable dt_gridview = new DataTable();
            da_gridview.Fill(dt_gridview);
            load_gridview.Dispose();
            connessione.connect_to_db_close();
            return dt_gridview;
        }
    }
}
