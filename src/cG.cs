namespace BP_Turist
{
    /// <summary>
    /// Values shared by all forms: the logged-in user and the paths of the database and the manual.
    /// </summary>
    static class cG
    {
        public static Uzivatel goUser = new Uzivatel();
        public static int gciID_Uzivatel = 0;
        public static string gcsFilePath_DB = "";
        public static string gcsPathNapoveda = "";
    }
}
