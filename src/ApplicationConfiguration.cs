namespace BP_Turist
{
    /// <summary>
    /// The application's start-up settings, called once from Program.Main before the first form.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
