/*
 * Every database access is a short call: public methods build SQL and hand it, with its values, to
 * Tabulka for reads or to Provest and Ulozit for writes. These open a fresh connection through
 * Pripojeni, bind the values as @p0, @p1, ... in Prikaz, and dispose everything before returning.
 * Six tables are kept: users, trips, and four per-trip tables (photos, videos, schedule entries,
 * attachments) that point to a trip through ID_Vylet. Saves insert or update depending on whether
 * the object's ID is still 0, and deletes go by ID. The only state held between calls is the
 * column arrays here and what a successful login writes into cG.
 */
using System.Data;
using Microsoft.Data.Sqlite;

namespace BP_Turist
{
    /// <summary>
    /// Reads and writes the application's SQLite database, the file at cG.gcsFilePath_DB. The lists
    /// are DataTables whose column order the forms' NastaveniUI relies on.
    /// </summary>
    static class Databaze
    {
        /// <summary>
        /// Column names in the order Ulozit binds values to them; each Save method must pass its
        /// values in this same order, and ID is left out because Ulozit handles it separately.
        /// </summary>
        private static readonly string[] msSloupceUzivatele = { "Login", "Heslo", "Jmeno", "Prijmeni", "Prava" };
        private static readonly string[] msSloupcePolozky = { "ID_Uzivatel", "Nazev", "Lokace", "Popis", "Termin", "Vstupne", "Webove_Stranky" };
        /// <summary>
        /// Shared by Fotka, Video and Priloha, whose tables have the same three data columns.
        /// </summary>
        private static readonly string[] msSloupceSouboru = { "ID_Vylet", "Path", "Popis" };

        /// <summary>
        /// Creates the database file and its tables when they are missing; stored data is kept.
        /// </summary>
        public static void Check_CreateDB()
        {
            // All six statements run as one command on one connection, and IF NOT EXISTS lets this
            // run at every start. The per-trip tables hold the trip key in ID_Vylet but declare no
            // foreign key, so DeletePolozka removes only the Polozka row.
            Provest(@"CREATE TABLE IF NOT EXISTS Uzivatel (ID INTEGER PRIMARY KEY AUTOINCREMENT, Login TEXT, Heslo TEXT, Jmeno TEXT, Prijmeni TEXT, Prava INTEGER);
                      CREATE TABLE IF NOT EXISTS Polozka (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_Uzivatel INTEGER, Nazev TEXT, Lokace TEXT, Popis TEXT, Termin TEXT, Vstupne TEXT, Webove_Stranky TEXT);
                      CREATE TABLE IF NOT EXISTS Fotka (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_Vylet INTEGER, Path TEXT, Popis TEXT);
                      CREATE TABLE IF NOT EXISTS Video (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_Vylet INTEGER, Path TEXT, Popis TEXT);
                      CREATE TABLE IF NOT EXISTS Harmonogram (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_Vylet INTEGER, Termin_cas TEXT, Popis TEXT);
                      CREATE TABLE IF NOT EXISTS Priloha (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_Vylet INTEGER, Path TEXT, Popis TEXT);");
        }

        /// <summary>
        /// True when a stored user has this login and password; that user then becomes cG.goUser.
        /// </summary>
        public static bool GetUzivatel_Prihlaseni(string asLogin, string asHeslo)
        {
            // Both values are bound parameters compared with =, which in SQLite is case-sensitive
            // for TEXT under the default collation.
            DataTable loTabulka = Tabulka("SELECT * FROM Uzivatel WHERE Login = @p0 AND Heslo = @p1", asLogin, asHeslo);
            if (loTabulka.Rows.Count == 0)
            {
                // A failed login leaves cG.goUser and cG.gciID_Uzivatel as they were.
                return false;
            }

            // If several rows match, only the first one is used.
            cG.goUser = NacistUzivatele(loTabulka.Rows[0]);
            cG.gciID_Uzivatel = cG.goUser.ID;
            return true;
        }

        public static DataTable GetSeznam_Uzivatelu()
        {
            return Tabulka("SELECT ID, Login, Heslo, Jmeno, Prijmeni, Prava FROM Uzivatel ORDER BY ID");
        }

        /// <summary>
        /// The user with this ID, or a new empty user when there is none.
        /// </summary>
        public static Uzivatel GetUzivatel(int aiID)
        {
            DataTable loTabulka = Tabulka("SELECT * FROM Uzivatel WHERE ID = @p0", aiID);
            // Uses the same row mapping as the login, NacistUzivatele.
            return loTabulka.Rows.Count == 0 ? new Uzivatel() : NacistUzivatele(loTabulka.Rows[0]);
        }

        public static bool SaveUzivatele(Uzivatel aoUzivatel)
        {
            return Ulozit("Uzivatel", msSloupceUzivatele, ref aoUzivatel.ID,
                aoUzivatel.Login, aoUzivatel.Heslo, aoUzivatel.Jmeno, aoUzivatel.Prijmeni, aoUzivatel.Prava);
        }

        public static bool DeleteUzivatele(int aiID)
        {
            return Smazat("Uzivatel", aiID);
        }

        public static DataTable GetSeznam_Polozka()
        {
            return Tabulka("SELECT ID, ID_Uzivatel, Nazev, Lokace, Popis, Termin, Vstupne, Webove_Stranky FROM Polozka ORDER BY ID");
        }

        /// <summary>
        /// The trips whose name contains the text.
        /// </summary>
        public static DataTable GetSeznam_Polozka_Nazev(string asNazev)
        {
            // instr gives the 1-based position of the text inside Nazev, or 0 when it is absent;
            // for example, Nazev "Praha" searched with "ah" gives 3 and matches. The test is
            // case-sensitive.
            return Tabulka("SELECT ID, ID_Uzivatel, Nazev, Lokace, Popis, Termin, Vstupne, Webove_Stranky FROM Polozka WHERE instr(Nazev, @p0) > 0 ORDER BY ID", asNazev);
        }

        /// <summary>
        /// The trip with this ID, or a new empty trip when there is none.
        /// </summary>
        public static Polozka GetPolozka(int aiID)
        {
            Polozka loPolozka = new Polozka();
            DataTable loTabulka = Tabulka("SELECT * FROM Polozka WHERE ID = @p0", aiID);
            if (loTabulka.Rows.Count > 0)
            {
                DataRow loRadek = loTabulka.Rows[0];
                // The ID comes from the argument, which equals the row's ID because of the WHERE
                // clause.
                loPolozka.ID = aiID;
                // Convert.ToInt32 throws on a NULL ID_Uzivatel, whereas NULL text columns simply
                // become null through the as cast.
                loPolozka.ID_Uzivatel = Convert.ToInt32(loRadek["ID_Uzivatel"]);
                loPolozka.Nazev = loRadek["Nazev"] as string;
                loPolozka.Lokace = loRadek["Lokace"] as string;
                loPolozka.Popis = loRadek["Popis"] as string;
                loPolozka.Termin = loRadek["Termin"] as string;
                loPolozka.Vstupne = loRadek["Vstupne"] as string;
                loPolozka.Webove_Stranky = loRadek["Webove_Stranky"] as string;
            }
            return loPolozka;
        }

        public static bool SavePolozka(Polozka aoPolozka)
        {
            // The values follow msSloupcePolozky; on insert the new key is written back into
            // aoPolozka.ID.
            return Ulozit("Polozka", msSloupcePolozky, ref aoPolozka.ID, aoPolozka.ID_Uzivatel, aoPolozka.Nazev,
                aoPolozka.Lokace, aoPolozka.Popis, aoPolozka.Termin, aoPolozka.Vstupne, aoPolozka.Webove_Stranky);
        }

        public static bool DeletePolozka(int aiID)
        {
            return Smazat("Polozka", aiID);
        }

        public static DataTable GetSeznam_Fotky(int aiID_Vylet)
        {
            return RadkyVyletu("Fotka", "Path", aiID_Vylet);
        }

        /// <summary>
        /// The photo with this ID, or a new empty photo when there is none.
        /// </summary>
        public static Fotka GetFotka(int aiID)
        {
            Fotka loFotka = new Fotka();
            DataTable loTabulka = Tabulka("SELECT * FROM Fotka WHERE ID = @p0", aiID);
            if (loTabulka.Rows.Count > 0)
            {
                loFotka.ID = aiID;
                loFotka.ID_Vylet = Convert.ToInt32(loTabulka.Rows[0]["ID_Vylet"]);
                loFotka.Path = loTabulka.Rows[0]["Path"] as string;
                loFotka.Popis = loTabulka.Rows[0]["Popis"] as string;
            }
            return loFotka;
        }

        public static bool SaveFotka(Fotka aoFotka)
        {
            return Ulozit("Fotka", msSloupceSouboru, ref aoFotka.ID, aoFotka.ID_Vylet, aoFotka.Path, aoFotka.Popis);
        }

        public static bool DeleteFotka(int aiID)
        {
            return Smazat("Fotka", aiID);
        }

        public static DataTable GetSeznam_Videa(int aiID_Vylet)
        {
            return RadkyVyletu("Video", "Path", aiID_Vylet);
        }

        public static bool SaveVideo(Video aoVideo)
        {
            return Ulozit("Video", msSloupceSouboru, ref aoVideo.ID, aoVideo.ID_Vylet, aoVideo.Path, aoVideo.Popis);
        }

        public static bool DeleteVideo(int aiID)
        {
            return Smazat("Video", aiID);
        }

        public static DataTable GetSeznam_Harmonogram(int aiID_Vylet)
        {
            return RadkyVyletu("Harmonogram", "Termin_cas", aiID_Vylet);
        }

        public static bool SaveHarmonogram(Harmonogram aoHarmonogram)
        {
            // This table needs its own column list because it has Termin_cas where the file tables
            // have Path.
            return Ulozit("Harmonogram", new[] { "ID_Vylet", "Termin_cas", "Popis" }, ref aoHarmonogram.ID,
                aoHarmonogram.ID_Vylet, aoHarmonogram.Termin_cas, aoHarmonogram.Popis);
        }

        public static bool DeleteHarmonogram(int aiID)
        {
            return Smazat("Harmonogram", aiID);
        }

        public static DataTable GetSeznam_Prilohy(int aiID_Vylet)
        {
            return RadkyVyletu("Priloha", "Path", aiID_Vylet);
        }

        public static bool SavePriloha(Priloha aoPriloha)
        {
            return Ulozit("Priloha", msSloupceSouboru, ref aoPriloha.ID, aoPriloha.ID_Vylet, aoPriloha.Path, aoPriloha.Popis);
        }

        public static bool DeletePriloha(int aiID)
        {
            return Smazat("Priloha", aiID);
        }

        /// <summary>
        /// SQLite returns ID and Prava as 64-bit integers; Convert.ToInt32 narrows them and throws
        /// on NULL.
        /// </summary>
        private static Uzivatel NacistUzivatele(DataRow aoRadek)
        {
            return new Uzivatel
            {
                ID = Convert.ToInt32(aoRadek["ID"]),
                Login = aoRadek["Login"] as string,
                Heslo = aoRadek["Heslo"] as string,
                Jmeno = aoRadek["Jmeno"] as string,
                Prijmeni = aoRadek["Prijmeni"] as string,
                Prava = Convert.ToInt32(aoRadek["Prava"])
            };
        }

        /// <summary>
        /// The rows of one trip in a table whose columns are ID, ID_Vylet, the given one and Popis.
        /// </summary>
        private static DataTable RadkyVyletu(string asTabulka, string asSloupec, int aiID_Vylet)
        {
            // Table and column names are interpolated because SQL parameters can carry only
            // values; callers pass only the fixed names written in this class.
            return Tabulka($"SELECT ID, ID_Vylet, {asSloupec}, Popis FROM {asTabulka} WHERE ID_Vylet = @p0 ORDER BY ID", aiID_Vylet);
        }

        /// <summary>
        /// Inserts a row when aiID is 0 and writes the new key into aiID; otherwise updates the row
        /// with that ID. The values go to the columns in their order.
        /// </summary>
        private static bool Ulozit(string asTabulka, string[] asSloupce, ref int aiID, params object[] aoHodnoty)
        {
            if (aiID == 0)
            {
                // Builds one placeholder per column; for the three file columns this gives "@p0,
                // @p1, @p2", matching the order of aoHodnoty.
                string lsParametry = string.Join(", ", asSloupce.Select((s, i) => "@p" + i));
                using (SqliteConnection loSpojeni = Pripojeni())
                using (SqliteCommand loPrikaz = Prikaz(loSpojeni,
                    $"INSERT INTO {asTabulka} ({string.Join(", ", asSloupce)}) VALUES ({lsParametry}); SELECT last_insert_rowid();", aoHodnoty))
                {
                    // ExecuteScalar yields the result of the trailing SELECT, the rowid SQLite
                    // just assigned, which for an INTEGER PRIMARY KEY is the ID column.
                    aiID = Convert.ToInt32(loPrikaz.ExecuteScalar());
                    // The insert path reports true whenever no exception is thrown.
                    return true;
                }
            }

            // For Uzivatel this gives "Login = @p0, Heslo = @p1, Jmeno = @p2, Prijmeni = @p3,
            // Prava = @p4". The ID is then appended as the sixth value, so it binds to @p5 in the
            // WHERE clause.
            string lsNastaveni = string.Join(", ", asSloupce.Select((s, i) => s + " = @p" + i));
            // True only when exactly one row changed; an ID with no row gives 0 and therefore
            // false.
            return Provest($"UPDATE {asTabulka} SET {lsNastaveni} WHERE ID = @p{asSloupce.Length}",
                aoHodnoty.Concat(new object[] { aiID }).ToArray()) == 1;
        }

        private static bool Smazat(string asTabulka, int aiID)
        {
            // True when a row was deleted; an unknown ID returns false without an error.
            return Provest($"DELETE FROM {asTabulka} WHERE ID = @p0", aiID) > 0;
        }

        private static DataTable Tabulka(string asSql, params object[] aoHodnoty)
        {
            using (SqliteConnection loSpojeni = Pripojeni())
            using (SqliteCommand loPrikaz = Prikaz(loSpojeni, asSql, aoHodnoty))
            using (SqliteDataReader loCtenar = loPrikaz.ExecuteReader())
            {
                DataTable loTabulka = new DataTable();
                // Load reads every row before the reader and connection are disposed, so the
                // returned table needs no open connection.
                loTabulka.Load(loCtenar);
                return loTabulka;
            }
        }

        private static int Provest(string asSql, params object[] aoHodnoty)
        {
            using (SqliteConnection loSpojeni = Pripojeni())
            using (SqliteCommand loPrikaz = Prikaz(loSpojeni, asSql, aoHodnoty))
            {
                // Returns the number of rows changed, which Ulozit and Smazat turn into their bool
                // results.
                return loPrikaz.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A command whose values are bound as the parameters @p0, @p1, ... in their order.
        /// </summary>
        private static SqliteCommand Prikaz(SqliteConnection aoSpojeni, string asSql, object[] aoHodnoty)
        {
            SqliteCommand loPrikaz = aoSpojeni.CreateCommand();
            loPrikaz.CommandText = asSql;
            for (int i = 0; i < aoHodnoty.Length; i++)
            {
                // A null value becomes DBNull.Value, so a null field is stored as SQL NULL.
                loPrikaz.Parameters.AddWithValue("@p" + i, aoHodnoty[i] ?? DBNull.Value);
            }
            return loPrikaz;
        }

        private static SqliteConnection Pripojeni()
        {
            // Each call opens a new connection to the file at cG.gcsFilePath_DB; the caller owns
            // it and disposes it in a using block.
            SqliteConnection loSpojeni = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = cG.gcsFilePath_DB }.ToString());
            loSpojeni.Open();
            return loSpojeni;
        }
    }
}
