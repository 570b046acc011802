using System.Reflection;
using System.Runtime.ExceptionServices;
using BP_Turist;

// The tests share cG and the database file, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BP_Turist.Tests
{
    static class Pomoc
    {
        /// <summary>
        /// Runs the action on a thread of its own and rethrows what it throws. Under Mono the
        /// windows that one test closes would end the next test's modal windows on the same thread.
        /// </summary>
        public static void NaOkne(Action aoAkce)
        {
            ExceptionDispatchInfo loChyba = null;
            Thread loVlakno = new Thread(() =>
            {
                try
                {
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                    aoAkce();
                }
                catch (Exception ex) { loChyba = ExceptionDispatchInfo.Capture(ex); }
            });
            loVlakno.SetApartmentState(ApartmentState.STA);
            loVlakno.Start();
            loVlakno.Join();
            loChyba?.Throw();
        }

        /// <summary>
        /// Handles the messages that a closed window leaves; left waiting, they would end the next
        /// modal window at once.
        /// </summary>
        public static void Vycistit()
        {
            for (int i = 0; i < 5; i++)
            {
                Thread.Sleep(20);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// A new, empty database file of its own for one test.
        /// </summary>
        public static void NovaDatabaze()
        {
            cG.gcsFilePath_DB = Path.Combine(Path.GetTempPath(), "Vyletnici_" + Guid.NewGuid().ToString("N") + ".db");
            Databaze.Check_CreateDB();
        }

        /// <summary>
        /// Empties the database at the path that the program's forms set, for tests through them.
        /// </summary>
        public static void DatabazeAplikace()
        {
            cG.gcsFilePath_DB = Application.StartupPath + "\\" + cConstant.gsNazevSouboru_DB;
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(cG.gcsFilePath_DB);
            Databaze.Check_CreateDB();
        }

        public static int UlozitVylet(string asNazev)
        {
            Polozka loVylet = new Polozka { Nazev = asNazev, Lokace = "Krkonoše", Popis = "Výstup na " + asNazev, Termin = "1. 6. 2026", Vstupne = "100 Kč", Webove_Stranky = "https://example.cz" };
            Databaze.SavePolozka(loVylet);
            return loVylet.ID;
        }

        public static T Pole<T>(object aoObjekt, string asNazev)
        {
            return (T)aoObjekt.GetType().GetField(asNazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aoObjekt);
        }

        /// <summary>
        /// Calls an event handler of a form as its button would.
        /// </summary>
        public static void Klik(object aoFormular, string asMetoda, EventArgs aoUdalost = null)
        {
            try
            {
                aoFormular.GetType().GetMethod(asMetoda, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(aoFormular, new object[] { null, aoUdalost ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }
    }

    /// <summary>
    /// Answers every modal window that the code under test opens, as a user would: a message box
    /// is confirmed and its text kept, a form is closed and kept, a file dialog is given Soubor.
    /// </summary>
    sealed class Dialogy : IDisposable
    {
        public readonly List<string> Zpravy = new List<string>();
        public readonly List<Form> Okna = new List<Form>();
        public string Soubor;
        private readonly System.Windows.Forms.Timer moCasovac = new System.Windows.Forms.Timer { Interval = 100 };

        public Dialogy()
        {
            moCasovac.Tick += Odpovedet;
            moCasovac.Start();
        }

        private void Odpovedet(object sender, EventArgs e)
        {
            foreach (Form loOkno in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
            {
                List<Control> loPrvky = Prvky(loOkno).ToList();
                if (loOkno.GetType().Name == "DialogForm")
                {
                    loPrvky.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = Soubor;
                    loPrvky.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    continue;
                }

                // Mono's message box keeps its text in this field.
                FieldInfo loText = loOkno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (loText != null)
                {
                    Zpravy.Add((string)loText.GetValue(loOkno));
                    loPrvky.OfType<Button>().First().PerformClick();
                }
                else
                {
                    Okna.Add(loOkno);
                    loOkno.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private static IEnumerable<Control> Prvky(Control aoRodic)
        {
            foreach (Control loPrvek in aoRodic.Controls)
            {
                yield return loPrvek;
                foreach (Control loVnoreny in Prvky(loPrvek))
                {
                    yield return loVnoreny;
                }
            }
        }

        public void Dispose()
        {
            moCasovac.Dispose();
        }
    }
}
