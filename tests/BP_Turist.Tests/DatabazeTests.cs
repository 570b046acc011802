/*
 * Runs the static Databaze calls directly, with no forms involved. Each test saves rows through
 * the Save methods, reads them back through the Get and GetSeznam methods, and checks column
 * order, row order and what each delete returns. The login test also checks that a successful
 * GetUzivatel_Prihlaseni fills the shared cG fields, which the forms then read. OveritRadkyVyletu
 * runs one scenario against the photo, video, schedule and attachment tables by taking each
 * table's list, save and delete calls as delegates.
 */
using BP_Turist;

namespace BP_Turist.Tests
{
    /// <summary>
    /// The data jobs through the Databaze calls that the forms make, each on a fresh database.
    /// </summary>
    public class DatabazeTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test method, so this runs once before each test.
        /// </summary>
        public DatabazeTests()
        {
            Pomoc.NovaDatabaze();
        }

        /// <summary>
        /// The names come back in table order, so the assertions check the order the forms rely on,
        /// not just which columns exist.
        /// </summary>
        private static string[] Sloupce(DataTable aoTabulka)
        {
            return aoTabulka.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        /// <summary>
        /// The values of one column come back in row order. The DataRow indexer returns object, so
        /// the expected arrays are object[].
        /// </summary>
        private static object[] Hodnoty(DataTable aoTabulka, string asSloupec)
        {
            return aoTabulka.Rows.Cast<DataRow>().Select(r => r[asSloupec]).ToArray();
        }

        [Fact]
        public void Prihlaseni_UlozenyUzivatelProjdeAStaneSePrihlasenym_SpatneHesloNe()
        {
            Uzivatel loUzivatel = new Uzivatel { Login = "jan", Heslo = "tajné", Jmeno = "Jan", Prijmeni = "Novák", Prava = 1 };
            Databaze.SaveUzivatele(loUzivatel);

            // These two calls differ from the saved pair only by the missing diacritic in the
            // password and by the capital J in the login. Both must fail, so the match is exact on
            // both fields.
            Assert.False(Databaze.GetUzivatel_Prihlaseni("jan", "tajne"));
            Assert.False(Databaze.GetUzivatel_Prihlaseni("Jan", "tajné"));
            Assert.True(Databaze.GetUzivatel_Prihlaseni("jan", "tajné"));
            // Only the successful call is checked for filling cG.goUser and cG.gciID_Uzivatel with
            // the saved user's values.
            Assert.Equal(loUzivatel.ID, cG.goUser.ID);
            Assert.Equal(loUzivatel.ID, cG.gciID_Uzivatel);
            Assert.Equal(1, cG.goUser.Prava);
            Assert.Equal("Novák", cG.goUser.Prijmeni);
        }

        [Fact]
        public void Uzivatele_PridatUpravitSmazat()
        {
            Uzivatel loUzivatel = new Uzivatel { Login = "eva", Heslo = "h", Jmeno = "Eva", Prijmeni = "Malá", Prava = 0 };
            // Saving with the default ID 0 must write a new key back into the object. Saving
            // loUprava later, which carries that key, must update the same row: the list below
            // holds only one name.
            Assert.True(Databaze.SaveUzivatele(loUzivatel));
            Assert.NotEqual(0, loUzivatel.ID);

            Uzivatel loUprava = Databaze.GetUzivatel(loUzivatel.ID);
            loUprava.Jmeno = "Evička";
            loUprava.Prava = 2;
            Assert.True(Databaze.SaveUzivatele(loUprava));

            DataTable loSeznam = Databaze.GetSeznam_Uzivatelu();
            Assert.Equal(new[] { "ID", "Login", "Heslo", "Jmeno", "Prijmeni", "Prava" }, Sloupce(loSeznam));
            Assert.Equal(new object[] { "Evička" }, Hodnoty(loSeznam, "Jmeno"));
            Assert.Equal(2, Databaze.GetUzivatel(loUzivatel.ID).Prava);

            Assert.True(Databaze.DeleteUzivatele(loUzivatel.ID));
            Assert.Empty(Databaze.GetSeznam_Uzivatelu().Rows);
            // A second delete of an ID that is already gone returns false, so the result tells
            // whether a row was removed.
            Assert.False(Databaze.DeleteUzivatele(loUzivatel.ID));
        }

        [Fact]
        public void Vylety_PridatUpravitHledatSmazat()
        {
            int liSnezka = Pomoc.UlozitVylet("Sněžka");
            // The apostrophe in this name is used below as a search term.
            int liBouda = Pomoc.UlozitVylet("Luční 'bouda'");

            Polozka loUprava = Databaze.GetPolozka(liSnezka);
            loUprava.Vstupne = "zdarma";
            Assert.True(Databaze.SavePolozka(loUprava));
            // The update keeps the ID rather than adding a row.
            Assert.Equal(liSnezka, loUprava.ID);

            DataTable loSeznam = Databaze.GetSeznam_Polozka();
            Assert.Equal(new[] { "ID", "ID_Uzivatel", "Nazev", "Lokace", "Popis", "Termin", "Vstupne", "Webove_Stranky" }, Sloupce(loSeznam));
            // Rows keep insertion order: the edited Sněžka first, then the second trip with the
            // helper's 100 Kč.
            Assert.Equal(new object[] { "zdarma", "100 Kč" }, Hodnoty(loSeznam, "Vstupne"));
            Assert.Equal("Výstup na Sněžka", Databaze.GetPolozka(liSnezka).Popis);

            // The search matches a substring anywhere in Nazev, including accented letters.
            Assert.Equal(new object[] { "Sněžka" }, Hodnoty(Databaze.GetSeznam_Polozka_Nazev("něž"), "Nazev"));
            Assert.Equal(new object[] { "Luční 'bouda'" }, Hodnoty(Databaze.GetSeznam_Polozka_Nazev("'"), "Nazev"));
            // A % in the term finds nothing, so it is not treated as a wildcard here. An empty
            // term lists both trips.
            Assert.Empty(Databaze.GetSeznam_Polozka_Nazev("%").Rows);
            Assert.Equal(2, Databaze.GetSeznam_Polozka_Nazev("").Rows.Count);

            Assert.True(Databaze.DeletePolozka(liBouda));
            Assert.Equal(new object[] { "Sněžka" }, Hodnoty(Databaze.GetSeznam_Polozka(), "Nazev"));
        }

        /// <summary>
        /// Two rows for trip 1 and one for trip 2: the list holds only the trip's rows in the
        /// order the forms show, and a delete takes one row.
        /// </summary>
        private static void OveritRadkyVyletu(Func<int, DataTable> aoSeznam, Func<int, string, int> aoUlozit, Func<int, bool> aoSmazat, string asSloupec)
        {
            // No trips are saved in this helper; the Save calls succeed with trip IDs 1 and 2
            // alone.
            int liPrvni = aoUlozit(1, "první");
            aoUlozit(1, "druhý");
            aoUlozit(2, "cizí");

            DataTable loSeznam = aoSeznam(1);
            // Each of the four tables lists ID, ID_Vylet, its own column and Popis, in that order.
            Assert.Equal(new[] { "ID", "ID_Vylet", asSloupec, "Popis" }, Sloupce(loSeznam));
            Assert.Equal(new object[] { "první", "druhý" }, Hodnoty(loSeznam, asSloupec));

            Assert.True(aoSmazat(liPrvni));
            // The second delete of the same row returns false, and the row of trip 2 survives both
            // deletes.
            Assert.False(aoSmazat(liPrvni));
            Assert.Equal(new object[] { "druhý" }, Hodnoty(aoSeznam(1), asSloupec));
            Assert.Single(aoSeznam(2).Rows);
        }

        [Fact]
        public void Fotky_UlozitVypsatNacistSmazat()
        {
            // The lambda also reads the photo back by the ID that SaveFotka wrote into the object,
            // and then returns that ID.
            OveritRadkyVyletu(Databaze.GetSeznam_Fotky, (v, p) =>
            {
                Fotka loFotka = new Fotka { ID_Vylet = v, Path = p, Popis = "foto" };
                Assert.True(Databaze.SaveFotka(loFotka));
                Assert.Equal(p, Databaze.GetFotka(loFotka.ID).Path);
                return loFotka.ID;
            }, Databaze.DeleteFotka, "Path");
        }

        [Fact]
        public void Videa_UlozitVypsatSmazat()
        {
            OveritRadkyVyletu(Databaze.GetSeznam_Videa, (v, p) =>
            {
                Video loVideo = new Video { ID_Vylet = v, Path = p, Popis = "video" };
                Assert.True(Databaze.SaveVideo(loVideo));
                return loVideo.ID;
            }, Databaze.DeleteVideo, "Path");
        }

        [Fact]
        public void Harmonogram_UlozitVypsatSmazat()
        {
            OveritRadkyVyletu(Databaze.GetSeznam_Harmonogram, (v, t) =>
            {
                Harmonogram loBod = new Harmonogram { ID_Vylet = v, Termin_cas = t, Popis = "odjezd" };
                Assert.True(Databaze.SaveHarmonogram(loBod));
                return loBod.ID;
            }, Databaze.DeleteHarmonogram, "Termin_cas");
        }

        [Fact]
        public void Prilohy_UlozitVypsatSmazat()
        {
            OveritRadkyVyletu(Databaze.GetSeznam_Prilohy, (v, p) =>
            {
                Priloha loPriloha = new Priloha { ID_Vylet = v, Path = p, Popis = "mapa" };
                Assert.True(Databaze.SavePriloha(loPriloha));
                return loPriloha.ID;
            }, Databaze.DeletePriloha, "Path");
            // FormPrilohy reads the columns through this order.
            Assert.Equal("Path", Databaze.GetSeznam_Prilohy(1).Columns[(int)cConstant.ePrilohy.path].ColumnName);
        }

        [Fact]
        public void NeznameID_DaPrazdnyObjekt()
        {
            // An unknown ID, 0 included, gives an object with default fields and a zero ID, not
            // null.
            Assert.Null(Databaze.GetPolozka(0).Nazev);
            Assert.Equal(0, Databaze.GetPolozka(42).ID);
            Assert.Null(Databaze.GetFotka(7).Path);
            Assert.Null(Databaze.GetUzivatel(3).Login);
        }

        [Fact]
        public void KontrolaDatabaze_ZachovaUlozenaData()
        {
            int liVylet = Pomoc.UlozitVylet("Radhošť");
            // Running the database check again on an existing file must keep the rows already
            // saved.
            Databaze.Check_CreateDB();
            Assert.Equal("Radhošť", Databaze.GetPolozka(liVylet).Nazev);
        }

        [Fact]
        public void NovyVyletPoSmazanem_NezdediJehoFotky()
        {
            int liStary = Pomoc.UlozitVylet("Starý");
            Databaze.SaveFotka(new Fotka { ID_Vylet = liStary, Path = "a.png" });
            Databaze.DeletePolozka(liStary);

            int liNovy = Pomoc.UlozitVylet("Nový");
            // The new trip must get a different ID. A photo still pointing at the deleted trip's
            // ID is then not listed under the new trip, which the empty list confirms.
            Assert.NotEqual(liStary, liNovy);
            Assert.Empty(Databaze.GetSeznam_Fotky(liNovy).Rows);
        }
    }
}
