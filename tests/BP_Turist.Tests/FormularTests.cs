/*
 * Drives the program's forms inside Pomoc.NaOkne. Fields are reached by their control names
 * through Pomoc.Pole, and handlers are called by their method names through Pomoc.Klik. A Dialogy
 * scope records the messages in Zpravy and the windows the handlers open in Okna. Each test
 * therefore checks both what the user would see and what ended up in the database. The tests set
 * cG.goUser or cG.gciID_Uzivatel before opening a form wherever its behaviour depends on the
 * logged-in user. Beyond the database, the tests check the PDF report, the CSV and HTML exports,
 * the manual viewer and the handing of video paths to xdg-open.
 */
using System.Diagnostics;
using System.Text;
using BP_Turist;
using iTextSharp.text.pdf;

namespace BP_Turist.Tests
{
    /// <summary>
    /// The jobs through the forms, as the program joins them; needs a display.
    /// </summary>
    public class FormularTests : IDisposable
    {
        public FormularTests()
        {
            Pomoc.DatabazeAplikace();
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the database file open, so the pools are cleared
            // before the file at cG.gcsFilePath_DB is deleted.
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(cG.gcsFilePath_DB);
        }

        private static void Prihlasit(string asLogin, string asHeslo)
        {
            // Every call opens its own login form and closes it after the click, so one test can
            // try several logins in a row. The messages and windows from all of them collect in
            // the same Dialogy.
            FormLogin loLogin = new FormLogin();
            loLogin.Show();
            Pomoc.Pole<TextBox>(loLogin, "txtLogin").Text = asLogin;
            Pomoc.Pole<TextBox>(loLogin, "txtHeslo").Text = asHeslo;
            Pomoc.Klik(loLogin, "buttonLogin_Click");
            loLogin.Close();
            Pomoc.Vycistit();
        }

        [Fact]
        public void Prihlaseni_AdminNaUzivatele_UzivatelNaVylety_SpatneHesloOdmitnuto()
        {
            // Jan is saved with Prava 0. After his login the trip list opens, while the admin
            // login opens the user list.
            Databaze.SaveUzivatele(new Uzivatel { Login = "jan", Heslo = "tajné", Prava = 0 });
            Pomoc.NaOkne(() =>
            {
                using (Dialogy loDialogy = new Dialogy())
                {
                    Prihlasit("admin", "admin");
                    Prihlasit("jan", "tajné");
                    Prihlasit("jan", "spatne");
                    Prihlasit("", "x");
                    // Four logins give four messages but only two windows: the wrong password and
                    // the empty login show a message and open nothing.
                    Assert.Equal(new[] { "Přihlášení proběhlo v pořádku", "Přihlášení proběhlo v pořádku", "Přihlášení se nezdařilo", "Není vyplněno uživatelské jméno" }, loDialogy.Zpravy);
                    Assert.Equal(new[] { "FormUser", "seznamVyletu" }, loDialogy.Okna.Select(o => o.GetType().Name));
                }
            });
        }

        [Fact]
        public void Menu_NapovedaOAplikaciOdhlaseniASeznamy()
        {
            Pomoc.NaOkne(() =>
            {
                // With Prava 2 the user-list menu item is available. The next test uses Prava 0
                // and expects it hidden.
                cG.goUser = new Uzivatel { Prava = 2 };
                seznamVyletu loSeznam = new seznamVyletu();
                loSeznam.Show();
                Assert.True(Pomoc.Pole<ToolStripMenuItem>(loSeznam, "menuSeznamUzivatelu").Available);
                using (Dialogy loDialogy = new Dialogy())
                {
                    Pomoc.Klik(loSeznam, "menuManual_Click");
                    Pomoc.Klik(loSeznam, "menuAbout_Click");
                    // Choosing the trip list while it is already shown gives only a message and
                    // opens no window.
                    Pomoc.Klik(loSeznam, "menuSeznamVylet_Click");
                    // Logging out hides the trip list and opens the login form, the third recorded
                    // window.
                    Pomoc.Klik(loSeznam, "menuPrihlaseni_Click");
                    Assert.False(loSeznam.Visible);
                    // The user list still opens from the hidden trip list, becoming the fourth
                    // window.
                    Pomoc.Klik(loSeznam, "menuSeznamUzivatelu_Click");
                    Assert.Equal(new[] { "FormNapoveda", "FormAbout", "FormLogin", "FormUser" }, loDialogy.Okna.Select(o => o.GetType().Name));
                    // The second window is FormAbout, and its title is checked here.
                    Assert.Equal("O aplikaci", loDialogy.Okna[1].Text);
                    Assert.Equal(new[] { "Již jste v seznamu výletů" }, loDialogy.Zpravy);
                }
            });
        }

        [Fact]
        public void SeznamVyletu_SloupceHledaniAUpravaVybraneho()
        {
            Pomoc.UlozitVylet("Sněžka");
            Pomoc.UlozitVylet("Radhošť");
            int liTreti = Pomoc.UlozitVylet("Lysá hora");
            Pomoc.NaOkne(() =>
            {
                cG.goUser = new Uzivatel { Prava = 0 };
                seznamVyletu loSeznam = new seznamVyletu();
                loSeznam.Show();
                DataGridView loMrizka = Pomoc.Pole<DataGridView>(loSeznam, "dgvSeznam");
                // The grid shows all three trips. Its columns follow GetSeznam_Polozka's order
                // under Czech headers, so index 2 is Nazev and index 7 is Webove_Stranky, here the
                // helper's default address.
                Assert.Equal(3, loMrizka.Rows.Count);
                Assert.Equal("Název", loMrizka.Columns[2].HeaderText);
                Assert.Equal("Sněžka", loMrizka.Rows[0].Cells[2].Value);
                Assert.Equal("Webové stránky", loMrizka.Columns[7].HeaderText);
                Assert.Equal("https://example.cz", loMrizka.Rows[0].Cells[7].Value);
                Assert.False(Pomoc.Pole<ToolStripMenuItem>(loSeznam, "menuSeznamUzivatelu").Available);

                using (Dialogy loDialogy = new Dialogy())
                {
                    // The edit handler reads the trip from the current cell. Moving it to the
                    // third row gives the detail form that trip's ID and name.
                    loMrizka.CurrentCell = loMrizka.Rows[2].Cells[2];
                    Pomoc.Klik(loSeznam, "buttonUpravit_Click");
                    FormPridat loDetail = (FormPridat)loDialogy.Okna.Single();
                    Assert.Equal(liTreti, loDetail.IDPolozka);
                    Assert.Equal("Lysá hora", Pomoc.Pole<TextBox>(loDetail, "txtNazev").Text);
                }

                // The term hoš matches only Radhošť.
                Pomoc.Pole<TextBox>(loSeznam, "textBoxVychledat").Text = "hoš";
                Pomoc.Klik(loSeznam, "buttonVyhledat_Click");
                Assert.Equal("Radhošť", loMrizka.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
                // Smazat deletes the trip that the search left in the grid, not the one edited before.
                using (Dialogy loDialogy = new Dialogy())
                {
                    Pomoc.Klik(loSeznam, "buttonSmazat_Click");
                }
                // Only Radhošť is gone; the other two keep their order.
                Assert.Equal(new[] { "Sněžka", "Lysá hora" }, Databaze.GetSeznam_Polozka().Rows.Cast<DataRow>().Select(r => r["Nazev"]));
                loSeznam.Close();
            });
        }

        [Fact]
        public void DetailVyletu_UlozitNovy_PrazdnyNazevOdmitnut()
        {
            Pomoc.NaOkne(() =>
            {
                // The new trip's ID_Uzivatel is taken from cG.gciID_Uzivatel, set here to 5.
                cG.gciID_Uzivatel = 5;
                FormPridat loDetail = new FormPridat();
                loDetail.Show();
                using (Dialogy loDialogy = new Dialogy())
                {
                    // With an empty name the save is refused with a message and OKClicked stays
                    // false.
                    Pomoc.Klik(loDetail, "button1_Click");
                    Assert.Equal(new[] { "Není vyplněno název položky" }, loDialogy.Zpravy);
                    Assert.False(loDetail.OKClicked);

                    Pomoc.Pole<TextBox>(loDetail, "txtNazev").Text = "Ještěd";
                    // The address is kept exactly as typed; no scheme is added.
                    Pomoc.Pole<TextBox>(loDetail, "txtWeboveStranky").Text = "www.jested.cz";
                    Pomoc.Klik(loDetail, "button1_Click");
                }
                Assert.True(loDetail.OKClicked);
                Polozka loVylet = Databaze.GetPolozka(loDetail.IDPolozka);
                Assert.Equal("Ještěd", loVylet.Nazev);
                Assert.Equal("www.jested.cz", loVylet.Webove_Stranky);
                Assert.Equal(5, loVylet.ID_Uzivatel);
            });
        }

        [Fact]
        public void DetailUzivatele_PrazdnyLoginOdmitnut_UlozenyUzivatelUpravenVSeznamu()
        {
            Pomoc.NaOkne(() =>
            {
                using (Dialogy loDialogy = new Dialogy())
                {
                    FormDetailUser loDetail = new FormDetailUser();
                    loDetail.Show();
                    Assert.Equal('*', Pomoc.Pole<TextBox>(loDetail, "txtHeslo").PasswordChar);
                    Pomoc.Pole<TextBox>(loDetail, "txtHeslo").Text = "h";
                    // A password alone is not enough. The empty login stops the save before any
                    // row is written.
                    Pomoc.Klik(loDetail, "button1_Click");
                    Assert.Equal(new[] { "Není vyplněn login" }, loDialogy.Zpravy);
                    Assert.Empty(Databaze.GetSeznam_Uzivatelu().Rows);

                    Pomoc.Pole<TextBox>(loDetail, "txtLogin").Text = "eva";
                    // Choosing rdbPower stores Prava 1, as checked below.
                    Pomoc.Pole<RadioButton>(loDetail, "rdbPower").Checked = true;
                    Pomoc.Klik(loDetail, "button1_Click");
                    Assert.True(loDetail.OKClicked);
                    Assert.Equal(1, Databaze.GetUzivatel(loDetail.IDPolozka).Prava);
                }
            });
        }

        [Fact]
        public void SeznamUzivatelu_SmazatAktualniRadek_PrazdnySeznamNespadne()
        {
            Databaze.SaveUzivatele(new Uzivatel { Login = "jan", Heslo = "tajné" });
            Databaze.SaveUzivatele(new Uzivatel { Login = "eva", Heslo = "heslo" });
            Pomoc.NaOkne(() =>
            {
                FormUser loSeznam = new FormUser();
                loSeznam.Show();
                DataGridView loMrizka = Pomoc.Pole<DataGridView>(loSeznam, "dgvSeznam");
                using (Dialogy loDialogy = new Dialogy())
                {
                    // The first row is current when the list opens; after a delete the new first row is.
                    Pomoc.Klik(loSeznam, "buttonSmazat_Click");
                    Assert.Equal("eva", Databaze.GetSeznam_Uzivatelu().Rows.Cast<DataRow>().Single()["Login"]);
                    // Index 2 is the Heslo column in GetSeznam_Uzivatelu's order, so the grid does
                    // not show passwords.
                    Assert.False(loMrizka.Columns[2].Visible);
                    Pomoc.Klik(loSeznam, "buttonSmazat_Click");
                    Assert.Empty(Databaze.GetSeznam_Uzivatelu().Rows);

                    // A header click (row index -1) on the empty grid and then Upravit must not
                    // throw. The detail form opens with IDPolozka 0.
                    Pomoc.Klik(loSeznam, "dgvSeznam_CellClick", new DataGridViewCellEventArgs(1, -1));
                    Pomoc.Klik(loSeznam, "buttonUpravit_Click");
                    Assert.Equal(0, ((FormDetailUser)loDialogy.Okna.Single()).IDPolozka);
                }
                loSeznam.Close();
            });
        }

        [Fact]
        public void Fotky_VybranaFotkaSeZobrazi()
        {
            int liVylet = Pomoc.UlozitVylet("Sněžka");
            // Only this file is written. The first photo's path, saved below, names a file that
            // does not exist.
            string lsObrazek = Path.Combine(Path.GetTempPath(), "vylet_test.png");
            using (System.Drawing.Bitmap loBitmapa = new System.Drawing.Bitmap(30, 20)) { loBitmapa.Save(lsObrazek, System.Drawing.Imaging.ImageFormat.Png); }
            // This photo is saved first, so its row is current when the list opens.
            Databaze.SaveFotka(new Fotka { ID_Vylet = liVylet, Path = "jiná.png" });
            Databaze.SaveFotka(new Fotka { ID_Vylet = liVylet, Path = lsObrazek });
            Pomoc.NaOkne(() =>
            {
                FormFotky loFotky = new FormFotky { ID_Vylet = liVylet };
                loFotky.Show();
                DataGridView loMrizka = Pomoc.Pole<DataGridView>(loFotky, "dgvSeznam");
                Assert.Equal("Path", loMrizka.Columns[2].HeaderText);
                Assert.False(loMrizka.Columns[0].Visible);
                using (Dialogy loDialogy = new Dialogy())
                {
                    // The first row, current when the list opens, is a photo whose file is gone.
                    Pomoc.Klik(loFotky, "buttonObrazek_Click");
                    // A missing file leaves the picture box empty rather than failing.
                    Assert.Null(Pomoc.Pole<PictureBox>(loDialogy.Okna.Single(), "pcbMain").Image);
                    loMrizka.CurrentCell = loMrizka.Rows[1].Cells[2];
                    // The click is done in two steps: the current cell moves, and then the handler
                    // runs with the same column and row.
                    Pomoc.Klik(loFotky, "dgvSeznam_CellClick", new DataGridViewCellEventArgs(2, 1));
                    Pomoc.Klik(loFotky, "buttonObrazek_Click");
                    // The width 30 matches the bitmap written above, so the second window loaded
                    // the real file.
                    Assert.Equal(30, Pomoc.Pole<PictureBox>(loDialogy.Okna[1], "pcbMain").Image.Width);
                }
                loFotky.Close();
            });
        }

        [Fact]
        public void Videa_VybraneVideoPredanoSystemu()
        {
            int liVylet = Pomoc.UlozitVylet("Sněžka");
            Databaze.SaveVideo(new Video { ID_Vylet = liVylet, Path = "/videa/první.mp4" });
            Databaze.SaveVideo(new Video { ID_Vylet = liVylet, Path = "/videa/druhé video.mp4" });

            // A stand-in for xdg-open, first on the path, records all it is handed.
            string lsSlozka = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "vylet_xdg")).FullName;
            string lsZaznam = Path.Combine(lsSlozka, "predano.txt");
            File.Delete(lsZaznam);
            // The script appends its first argument as one line. Quoting $1 keeps the space in the
            // second path on that same line.
            File.WriteAllText(Path.Combine(lsSlozka, "xdg-open"), "#!/bin/sh\nprintf '%s\\n' \"$1\" >> " + lsZaznam + "\n");
            // The script must be executable before it can be found and run through PATH.
            Process.Start("chmod", "+x " + Path.Combine(lsSlozka, "xdg-open")).WaitForExit();
            string lsCesta = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first makes this script win over any system xdg-open. The finally
            // block restores PATH even when an assertion fails.
            Environment.SetEnvironmentVariable("PATH", lsSlozka + ":" + lsCesta);
            try
            {
                Pomoc.NaOkne(() =>
                {
                    FormVidea loVidea = new FormVidea { ID_Vylet = liVylet };
                    loVidea.Show();
                    DataGridView loMrizka = Pomoc.Pole<DataGridView>(loVidea, "dgvSeznam");
                    // The first row is current when the list opens.
                    Pomoc.Klik(loVidea, "buttonPrehrat_Click");
                    // A click on the second row, then on a header, which keeps that row.
                    loMrizka.CurrentCell = loMrizka.Rows[1].Cells[2];
                    Pomoc.Klik(loVidea, "dgvSeznam_CellClick", new DataGridViewCellEventArgs(2, 1));
                    Pomoc.Klik(loVidea, "dgvSeznam_CellClick", new DataGridViewCellEventArgs(2, -1));
                    Pomoc.Klik(loVidea, "buttonPrehrat_Click");
                    using (Dialogy loDialogy = new Dialogy())
                    {
                        // Smazat deletes the current row: the chosen video, then the first row that the
                        // reloaded list makes current.
                        Pomoc.Klik(loVidea, "buttonSmazat_Click");
                        // The first delete removes the chosen second video, leaving only první.
                        Assert.Equal("/videa/první.mp4", Databaze.GetSeznam_Videa(liVylet).Rows.Cast<DataRow>().Single()["Path"]);
                        Pomoc.Klik(loVidea, "buttonSmazat_Click");
                        Assert.Empty(Databaze.GetSeznam_Videa(liVylet).Rows);
                    }
                    // With the list empty, a header click and the button do nothing.
                    Pomoc.Klik(loVidea, "dgvSeznam_CellClick", new DataGridViewCellEventArgs(2, -1));
                    Pomoc.Klik(loVidea, "buttonPrehrat_Click");
                    loVidea.Close();
                });
                // The script runs in processes the form starts, so its lines may come after the
                // form closes. The loop polls up to 50 times at 100 ms, about five seconds, for
                // two lines, then waits 200 ms for any late extra line.
                for (int i = 0; i < 50 && (!File.Exists(lsZaznam) || File.ReadAllLines(lsZaznam).Length < 2); i++) { Thread.Sleep(100); }
                Thread.Sleep(200);
                // The lines are sorted because the two processes may finish in either order.
                // Exactly two lines means each Přehrát with a row passed one path and the click on
                // the empty list passed none.
                Assert.Equal(new[] { "/videa/druhé video.mp4", "/videa/první.mp4" }, File.ReadAllLines(lsZaznam).OrderBy(s => s, StringComparer.Ordinal));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", lsCesta);
            }
        }

        [Fact]
        public void Prilohy_SmazatAktualniRadek()
        {
            int liVylet = Pomoc.UlozitVylet("Sněžka");
            Databaze.SavePriloha(new Priloha { ID_Vylet = liVylet, Path = "/prilohy/mapa.pdf" });
            Databaze.SavePriloha(new Priloha { ID_Vylet = liVylet, Path = "/prilohy/jizdenky.pdf" });
            Pomoc.NaOkne(() =>
            {
                FormPrilohy loPrilohy = new FormPrilohy { ID_Vylet = liVylet };
                loPrilohy.Show();
                using (Dialogy loDialogy = new Dialogy())
                {
                    // Without a click the first row, current when the list opens, is deleted.
                    Pomoc.Klik(loPrilohy, "buttonSmazat_Click");
                    Assert.Equal("/prilohy/jizdenky.pdf", Databaze.GetSeznam_Prilohy(liVylet).Rows.Cast<DataRow>().Single()["Path"]);
                    Pomoc.Klik(loPrilohy, "buttonSmazat_Click");
                    Assert.Empty(Databaze.GetSeznam_Prilohy(liVylet).Rows);
                }
                loPrilohy.Close();
            });
        }

        private static void OveritZpravu(string asSoubor, string asPopis, int aiObrazku)
        {
            // The texts are searched as raw code page 1250 bytes in page 1's content stream, so
            // the check passes only if the report writes them in that encoding.
            PdfReader loPdf = new PdfReader(asSoubor);
            byte[] loObsah = loPdf.GetPageContent(1);
            Encoding loKodovani = Encoding.GetEncoding(1250);
            foreach (string lsText in new[] { "ZPRÁVA O VÝLETU", asPopis, "Výhled z vrcholu", "Odjezd z Pece pod Sněžkou" })
            {
                Assert.True(Obsahuje(loObsah, loKodovani.GetBytes(lsText)), lsText);
            }
            // Only the image XObjects in page 1's resources are counted, so the count equals the
            // photos embedded.
            PdfDictionary loObjekty = loPdf.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
            Assert.Equal(aiObrazku, loObjekty.Keys.Cast<PdfName>().Count(k => PdfName.Image.Equals(loObjekty.GetAsStream(k).Get(PdfName.Subtype))));
            loPdf.Close();
        }

        private static bool Obsahuje(byte[] aoKde, byte[] aoCo)
        {
            // Each start offset where the searched bytes still fit is tried in turn. An empty
            // array matches at offset 0.
            for (int i = 0; i + aoCo.Length <= aoKde.Length; i++)
            {
                if (aoKde.Skip(i).Take(aoCo.Length).SequenceEqual(aoCo)) { return true; }
            }
            return false;
        }

        [Fact]
        public void ZpravaPdf_ZeSeznamuIZDetailu_SFotkamiHarmonogramemANahledem()
        {
            // Code page 1250 is not built into .NET without this provider, so GetEncoding(1250)
            // needs it registered first.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int liVylet = Pomoc.UlozitVylet("Sněžka");
            string lsPng = Path.Combine(Path.GetTempPath(), "vylet_test.png");
            string lsJpg = Path.Combine(Path.GetTempPath(), "vylet_test.jpg");
            // The same 24-bit bitmap is saved as PNG and as JPEG, so the report must embed both
            // formats. That makes the two images counted in each check.
            using (System.Drawing.Bitmap loBitmapa = new System.Drawing.Bitmap(40, 30, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {
                loBitmapa.Save(lsPng, System.Drawing.Imaging.ImageFormat.Png);
                loBitmapa.Save(lsJpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            Databaze.SaveFotka(new Fotka { ID_Vylet = liVylet, Path = lsPng, Popis = "Výhled z vrcholu" });
            Databaze.SaveFotka(new Fotka { ID_Vylet = liVylet, Path = lsJpg });
            Databaze.SaveHarmonogram(new Harmonogram { ID_Vylet = liVylet, Termin_cas = "8:00", Popis = "Odjezd z Pece pod Sněžkou" });

            string lsPlocha = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            Directory.CreateDirectory(lsPlocha);
            // The report file is named Zprava_Vyletu_ plus the trip ID on the desktop. The folder
            // is created first in case it does not exist.
            string lsZprava = Path.Combine(lsPlocha, "Zprava_Vyletu_" + liVylet + ".pdf");

            Pomoc.NaOkne(() =>
            {
                cG.goUser = new Uzivatel();
                seznamVyletu loSeznam = new seznamVyletu();
                loSeznam.Show();
                // The detail form is given the trip ID directly, not through the list.
                FormPridat loDetail = new FormPridat { IDPolozka = liVylet };
                loDetail.Show();
                using (Dialogy loDialogy = new Dialogy())
                {
                    // The trip of the first row, current when the list opens, is reported.
                    File.Delete(lsZprava);
                    // The list's report is checked against the file deleted just before, so a
                    // stale file cannot pass.
                    Pomoc.Klik(loSeznam, "button1_Click");
                    OveritZpravu(lsZprava, "Výstup na Sněžka", 2);

                    // Each later report of the trip replaces the one before.
                    Pomoc.Klik(loDetail, "buttonExport_Click");
                    OveritZpravu(lsZprava, "Výstup na Sněžka", 2);
                    Pomoc.Klik(loSeznam, "button1_Click");
                    OveritZpravu(lsZprava, "Výstup na Sněžka", 2);

                    // Every export opened one preview window whose source is the report file on
                    // the desktop.
                    Assert.All(loDialogy.Okna, o => Assert.Equal(lsZprava,
                        Pomoc.Pole<Microsoft.Web.WebView2.WinForms.WebView2>(o, "webViewReport").Source.LocalPath));
                    Assert.Equal(3, loDialogy.Okna.Count);
                }
                loDetail.Close();
                loSeznam.Close();
            });
        }

        [Fact]
        public void ExportCsvAHtml_VsechnyVylety()
        {
            Pomoc.UlozitVylet("Sněžka");
            // Popis holds a semicolon, a line break and quotes, and the web address has a
            // javascript scheme. This covers both CSV quoting and HTML link filtering.
            Databaze.SavePolozka(new Polozka { Nazev = "Ještěd", Popis = "Sraz; 8:00\nu \"chaty\"", Webove_Stranky = "javascript:alert(1)" });
            string lsCsv = Path.Combine(Path.GetTempPath(), "vylety_test.csv");
            string lsHtml = Path.Combine(Path.GetTempPath(), "vylety_test.html");
            File.Delete(lsCsv);
            File.Delete(lsHtml);
            Pomoc.NaOkne(() =>
            {
                cG.goUser = new Uzivatel();
                seznamVyletu loSeznam = new seznamVyletu();
                loSeznam.Show();
                using (Dialogy loDialogy = new Dialogy())
                {
                    // The path on Dialogy.Soubor is set before each click and becomes the target
                    // of that export: first CSV, then HTML.
                    loDialogy.Soubor = lsCsv;
                    Pomoc.Klik(loSeznam, "menuGenerovaniZpravy_Click");
                    loDialogy.Soubor = lsHtml;
                    Pomoc.Klik(loSeznam, "menuExportZpravy_Click");
                }
                loSeznam.Close();
            });
            // There is no header row and fields are joined by semicolons. A field holding a
            // semicolon, a line break or quotes is wrapped in quotes with the inner quotes
            // doubled. Missing values stay as empty fields.
            Assert.Equal("Sněžka;Krkonoše;Výstup na Sněžka;1. 6. 2026;100 Kč;https://example.cz" + Environment.NewLine
                + "Ještěd;;\"Sraz; 8:00\nu \"\"chaty\"\"\";;;javascript:alert(1)" + Environment.NewLine, File.ReadAllText(lsCsv));
            // The page is HTML-decoded first, so the checks do not depend on how Czech letters or
            // quotes are escaped in the file.
            string lsStranka = System.Net.WebUtility.HtmlDecode(File.ReadAllText(lsHtml));
            Assert.Contains("<h2>" + Environment.NewLine + "Ještěd" + Environment.NewLine + "</h2>", lsStranka);
            Assert.Contains("<a href=\"https://example.cz\" target=\"_blank\">https://example.cz</a>", lsStranka);
            // The javascript address is written without becoming a link, while the https address
            // becomes one that opens in a new tab.
            Assert.DoesNotContain("href=\"javascript", lsStranka);
        }

        [Fact]
        public void Napoveda_ManualSeDodavaAPredaSeProhlizeci()
        {
            Pomoc.NaOkne(() =>
            {
                FormNapoveda loNapoveda = new FormNapoveda();
                loNapoveda.Show();
                Uri loZdroj = Pomoc.Pole<Microsoft.Web.WebView2.WinForms.WebView2>(loNapoveda, "webViewNapoveda").Source;
                // The viewer is given a file URI built from Application.StartupPath and
                // gsNapovedaPDF.
                Assert.Equal(new Uri(Application.StartupPath + "/" + cConstant.gsNapovedaPDF), loZdroj);
                loNapoveda.Close();
            });
            // The manual ships beside the program.
            string lsManual = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cConstant.gsNapovedaPDF);
            // A PDF file starts with the %PDF header, so this checks that a real manual is copied
            // beside the program.
            Assert.StartsWith("%PDF", File.ReadAllText(lsManual));
        }
    }
}
