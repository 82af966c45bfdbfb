/*
 * Drives the WinForms screens through the helpers: show displays a form and pumps events, control
 * finds children by name, click_cell raises a cell click, and messages captures and closes every
 * MessageBox an action opens. The licence tests work on Key.lic beside the executable. The other
 * tests seed a fresh database, type into controls and press buttons. They then check both the
 * grids and the rows written. Control names and message texts are part of every expectation.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using INOUTALIMENTI.Class;
using Xunit;
using static INOUTALIMENTI.Tests.Helpers;

namespace INOUTALIMENTI.Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// The startup folder is not changed by new_database, so each licence test sets this file
        /// up itself.
        /// </summary>
        private static readonly string key_file = string.Format("{0}\\Key.lic", Application.StartupPath);

        [Fact]
        public void Start_without_licence_keeps_the_screens_closed_and_refuses_a_key()
        {
            new_database();
            // Removing the key first puts the form in its no-licence state whatever an earlier
            // test left behind.
            File.Delete(key_file);
            FmContatti fm = show(new FmContatti(false));
            Assert.StartsWith("Nessuna licenza trovata!", control<Label>(fm, "label_licenza").Text);
            Assert.False(control<MenuStrip>(fm, "menuStrip1").Enabled);

            // A malformed key must produce one refusal and leave the menu disabled.
            control<TextBox>(fm, "textBox_chiave").Text = "AAAA-BBBB-CCCC";
            Assert.Equal(new[] { "Licenza non valida!" }, messages(() => control<Button>(fm, "button_registra").PerformClick()));
            Assert.False(control<MenuStrip>(fm, "menuStrip1").Enabled);
        }

        [Fact]
        public void A_key_file_that_does_not_validate_is_refused_and_a_new_key_removes_it()
        {
            // This test writes the key file directly and uses no database.
            File.WriteAllText(key_file, "AAAA-BBBB-CCCC");
            MsgObject msg = new License().Check();
            Assert.True(msg.Error);
            Assert.StartsWith("Licenza non valida! Contattare", msg.Msg);

            // A key that fails registration reports Error and leaves no key file behind.
            Assert.True(new License().register("DDDD").Error);
            Assert.False(File.Exists(key_file));
        }

        [Fact]
        public void Donor_registry_lists_filters_and_saves_donors()
        {
            new_database();
            query("insert into donatori(insegna,citta_id,via) values('COOP',1,'VIA ROMA'),('CONAD',2,'VIA PO');");
            FmAnagraficaDonatori fm = show(new FmAnagraficaDonatori());
            DataGridView grid = control<DataGridView>(fm, "dataGridView_cerca_donatore");
            // CONAD is inserted second yet expected first, so the grid is ordered by Insegna. City
            // ids 1 and 2 show as ROMA and MILANO.
            Assert.Equal(new[] { "CONAD MILANO", "COOP ROMA" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Insegna"].Value + " " + r.Cells["Città"].Value));

            // "OO" is a substring of COOP only.
            control<TextBox>(fm, "textBox_insegna").Text = "OO";
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            // Adding "PO" on via leaves nothing, so both filters must match: COOP is on VIA ROMA.
            control<TextBox>(fm, "textBox_via").Text = "PO";
            Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
            // "CO*P" matches nothing, so the asterisk is taken literally.
            control<TextBox>(fm, "textBox_insegna").Text = "CO*P";
            Assert.Empty(grid.Rows.Cast<DataGridViewRow>());

            control<Button>(fm, "button_clear").PerformClick();
            // With an empty insegna, saving gives one warning and inserts nothing, as the count of
            // 2 then shows.
            Assert.Equal(new[] { "Inserisci insegna!" }, messages(() => control<Button>(fm, "button_salvadonatore").PerformClick()));
            Assert.Equal(2, query("select * from donatori").Rows.Count);

            // Padded lower-case input is expected trimmed and upper-cased, as "FORNO BLU" and "VIA
            // ROMA 2". The new donor gets id 3 and the grid grows to 3 rows.
            control<TextBox>(fm, "textBox_insegna").Text = " forno blu ";
            control<TextBox>(fm, "textBox_via").Text = "via roma 2";
            ComboBox citta = control<ComboBox>(fm, "comboBox_residenza");
            citta.SelectedIndex = citta.FindStringExact("NAPOLI");
            Assert.Equal(new[] { "Donatore inserito con successo!" }, messages(() => control<Button>(fm, "button_salvadonatore").PerformClick()));
            Assert.Equal("FORNO BLU|NAPOLI|VIA ROMA 2", query("select insegna||'|'||descr||'|'||via from donatori join citta on citta.id=citta_id where donatori.id=3").Rows[0][0]);
            Assert.Equal(3, grid.Rows.Count);
        }

        [Fact]
        public void Dona_cell_opens_the_donation_of_that_rows_donor()
        {
            new_database();
            query("insert into donatori(insegna,citta_id,via) values('COOP',1,'VIA ROMA'),('CONAD',2,'VIA PO');");
            FmAnagraficaDonatori fm = show(new FmAnagraficaDonatori());
            DataGridView grid = control<DataGridView>(fm, "dataGridView_cerca_donatore");
            // Row 1 is COOP because the grid lists CONAD first. Clicking its Dona cell must open
            // the donation for COOP and hide the registry.
            click_cell(grid, grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Dona").Index, 1);

            FmMovimentiDonazione donazione = Application.OpenForms.OfType<FmMovimentiDonazione>().Single();
            Assert.Equal("COOP", control<Label>(donazione, "label_insegna").Text);
            Assert.False(fm.Visible);
        }

        [Fact]
        public void A_donation_stores_header_lines_and_raised_stock()
        {
            new_database();
            // A 'd' movement numbered 7 and a 'c' movement numbered 20 already exist. The new
            // donation is expected as 8, so only 'd' numbers count.
            query("insert into donatori(insegna,citta_id,via) values('COOP',1,'VIA ROMA');" +
                  "insert into movimenti_m(tipo,data,numero,rd_id) values('d','20260101',7,1),('c','20260101',20,1);");
            FmMovimentiDonazione fm = show(new FmMovimentiDonazione(1));
            DataGridView grid = control<DataGridView>(fm, "dataGridView_articoli");
            Func<string, DataGridViewCell> quantita = p => grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Prodotto"].Value == p).Cells["Quantità"];
            // Quantities are typed with a decimal comma; "2,5" must be stored as 2.5.
            quantita("PASTA").Value = "2,5";
            quantita("RISO").Value = "3";

            Assert.Equal(new[] { "Donazione salvata con successo!" }, messages(() => control<Button>(fm, "button_salvadonazione").PerformClick()));
            // Expected header: type d, today's date, number 8 (7 + 1) and donor id 1 as rd_id.
            Assert.Equal("d|" + DateTime.Today.ToString("yyyyMMdd") + "|8|1", query("select tipo||'|'||data||'|'||numero||'|'||rd_id from movimenti_m where id=3").Rows[0][0]);
            Assert.Equal("PASTA 2.5,RISO 3.0", query("select group_concat(dsc||' '||qta) from (select dsc,qta from movimenti_d join articoli on articoli.id=articoli_id where movimenti_m_id=3 order by dsc)").Rows[0][0]);
            // Every article keeps a stock row: PASTA and RISO rise by the donated amounts, LATTE
            // and OLIO stay at 0.0. A successful save also disposes the form.
            Assert.Equal("LATTE 0.0,OLIO 0.0,PASTA 2.5,RISO 3.0", query("select group_concat(dsc||' '||giacenza) from (select dsc,giacenza from giacenze join articoli on articoli.id=articoli_id order by dsc)").Rows[0][0]);
            Assert.True(fm.IsDisposed);
        }

        [Fact]
        public void A_donation_without_a_valid_quantity_stores_nothing()
        {
            new_database();
            query("insert into donatori(insegna,citta_id,via) values('COOP',1,'VIA ROMA');");
            FmMovimentiDonazione fm = show(new FmMovimentiDonazione(1));
            Button salva = control<Button>(fm, "button_salvadonazione");
            // Saving with no quantity entered gives one warning.
            Assert.Equal(new[] { "Inserisci almeno una quantità!" }, messages(() => salva.PerformClick()));

            DataGridView grid = control<DataGridView>(fm, "dataGridView_articoli");
            // A valid row followed by a negative one must be refused with the bad value in the
            // message.
            grid.Rows[0].Cells["Quantità"].Value = "2";
            grid.Rows[1].Cells["Quantità"].Value = "-1";
            Assert.Equal(new[] { "Quantità non valida: -1" }, messages(() => salva.PerformClick()));
            // The sum of zero covers headers, lines and any non-zero stock. So the valid first row
            // must not be written either.
            Assert.Equal(0L, query("select (select count(*) from movimenti_m)+(select count(*) from movimenti_d)+(select count(*) from giacenze where giacenza<>0)").Rows[0][0]);
        }

        [Fact]
        public void Movement_list_shows_the_lines_of_the_chosen_movement()
        {
            new_database();
            query("insert into donatori(insegna,citta_id,via) values('COOP',1,'VIA ROMA');" +
                  "insert into movimenti_m(tipo,data,numero,rd_id) values('d','20261201',1,1),('d','20261205',2,1);" +
                  "insert into movimenti_d(movimenti_m_id,articoli_id,qta) values(1,1,5),(1,2,3),(2,3,4);");
            FmListaMovimenti_m fm = show(new FmListaMovimenti_m());
            DataGridView movimenti = control<DataGridView>(fm, "dataGridView_movimenti_m");
            // Headers are expected in number order, with dd/MM/yyyy dates and the donor's insegna
            // and city.
            Assert.Equal(new[] { "1 01/12/2026 COOP ROMA", "2 05/12/2026 COOP ROMA" }, movimenti.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NumDoc"].Value + " " + r.Cells["DataDoc"].Value + " " + r.Cells["Insegna"].Value + " " + r.Cells["Città"].Value));

            // Clicking row 1 picks movement 2, whose single line is article 3 with quantity 4.
            click_cell(movimenti, 0, 1);
            DataGridView righe = control<DataGridView>(fm, "dataGridView_movimenti_d");
            Assert.Equal(new[] { "LATTE LT 4" }, righe.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Prodotto"].Value + " " + r.Cells["UM"].Value + " " + r.Cells["Quantità"].Value));
        }

        [Fact]
        public void Settings_store_a_new_value_on_its_own_row()
        {
            new_database();
            query("insert into settings(setting,value,descr) values('a','1','x'),('b','2','y'),('c','3','z');");
            FmSettings fm = show(new FmSettings());
            // Only row 1 changes, from 2 to 20. Saving opens two messages, and rows a and c keep
            // their values.
            control<DataGridView>(fm, "dataGridView_settings").Rows[1].Cells[0].Value = "20";
            Assert.Equal(2, messages(() => control<Button>(fm, "button_salvasettings").PerformClick()).Count);
            Assert.Equal("1,20,3", query("select group_concat(value) from (select value from settings order by id)").Rows[0][0]);
        }
    }
}
