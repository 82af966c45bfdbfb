/*
 * Checks what the grid query classes and the small utilities return against a fresh database from
 * new_database. Each test seeds rows with raw SQL through query, calls one query method and
 * compares its rows flattened to text. Column order, date and number formatting and which rows are
 * dropped are therefore all part of each expectation.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using INOUTALIMENTI.Class;
using INOUTALIMENTI.Utility;
using Xunit;
using static INOUTALIMENTI.Tests.Helpers;

namespace INOUTALIMENTI.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Joins each row's ItemArray with "|". Null and DBNull both give empty segments, so
        /// "2|||||ALFA SRL" means four blank person fields.
        /// </summary>
        private static string[] rows(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        [Fact]
        public void Stock_is_shown_with_a_decimal_comma()
        {
            new_database();
            query("update giacenze set giacenza=2.5 where articoli_id=1;");
            // Index 2 expects article 1 to come third in the grid. The stored 2.5 must come back
            // with a decimal comma.
            Assert.Equal("1|PASTA|KG|2,5", rows(new griglia_articoli().get_griglia_articoli())[2]);
        }

        [Fact]
        public void Registries_list_people_with_their_cities_and_dates()
        {
            new_database();
            query("insert into richiedenti(cognome,nome,luogo_nascita,data_nascita,residenza,via,nc,num_unita) values('ROSSI','ANNA',1,'19800115',2,'VIA PO','3',4),('BIANCHI','LUCA',1,'19900101',9,'VIA PO','1',1);" +
                  "insert into contribuenti(cognome,nome,luogo_nascita,data_nascita,ragionesociale,residenza,via,nc) values('VERDI','GINO',3,'19700228','',null,'',''),(null,null,null,null,'ALFA SRL',2,'VIA PO','5');");
            // BIANCHI, whose residenza 9 matches no city, is not expected. The yyyyMMdd birth date
            // must come back as dd/MM/yyyy.
            Assert.Equal(new[] { "1|ROSSI|ANNA|ROMA|15/01/1980|MILANO|VIA PO|3|4" }, rows(new grigliarichiedenti().get_grigliarichiedenti()));
            // Contributors are expected newest id first. VERDI still appears with a null
            // residenza, shown as blank segments.
            Assert.Equal(new[] { "2|||||ALFA SRL|MILANO|VIA PO|5", "1|VERDI|GINO|NAPOLI|28/02/1970||||" }, rows(new grigliacontribuenti().get_grigliacontribuenti()));
        }

        [Fact]
        public void Movement_totals_and_contributions_keep_to_their_range_and_movement()
        {
            new_database();
            query("insert into contribuenti(cognome,nome,luogo_nascita,data_nascita,ragionesociale,residenza,via,nc) values('VERDI','GINO',3,'19700201','',2,'VIA PO','1'),(null,null,null,null,'ALFA SRL',1,'VIA PO','5');" +
                  "insert into movimenti_m(tipo,data,numero,rd_id) values('d','20261201',1,1),('d','20261210',2,1),('c','20261205',1,1),('d','20261211',3,1);" +
                  "insert into movimenti_d(movimenti_m_id,articoli_id,qta) values(1,1,5),(2,1,2),(2,2,1),(3,1,4),(4,1,100);" +
                  "insert into contributi(movimenti_m_id,contribuenti_id,importo) values(1,1,10),(2,1,20),(2,2,30);");
            // Dates 20261201, 20261210 and 20261205 fall in the range and 20261211 does not, so
            // both ends are inclusive. PASTA totals d = 5 + 2 = 7 and c = 4. Sorting removes any
            // dependence on row order.
            Assert.Equal(new[] { "1|PASTA|c|4", "1|PASTA|d|7", "2|RISO|d|1" },
                rows(new Carico_Scarico_articoli().get_Carico_Scarico_articoli("20261201", "20261210")).OrderBy(r => r).ToArray());
            // Only movement 2's contributions are expected, 20 and 30; the 10 on movement 1 is
            // left out. City ids resolve as 1 ROMA, 2 MILANO and 3 NAPOLI.
            Assert.Equal(new[] { "||||ALFA SRL|ROMA|VIA PO|5|30", "VERDI|GINO|NAPOLI|01/02/1970||MILANO|VIA PO|1|20" }, rows(new grigliacontributi().get_grigliacontributi(2)));
        }

        [Fact]
        public void Utilities_convert_dates_and_refuse_missing_folders()
        {
            // A dd/MM/yyyy date becomes yyyyMMdd, and an ISO date is refused.
            Assert.Equal("20261214", new convert_date().datetostring("14/12/2026"));
            Assert.Throws<FormatException>(() => new convert_date().datetostring("2026-12-14"));
            new_database();
            // A folder put in place of the database file makes connect_to_db throw rather than
            // create a new file.
            File.Delete("inout.sqlite");
            Directory.CreateDirectory("inout.sqlite");
            Assert.Throws<SQLiteException>(() => new db().connect_to_db());
            // Both an empty path and a temp path that was never created must give false.
            Assert.False(FoldersFilesPermissions.set_permission(""));
            Assert.False(FoldersFilesPermissions.set_permission(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))));
        }
    }
}
