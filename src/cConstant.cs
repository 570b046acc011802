namespace BP_Turist
{
    static class cConstant
    {
        public const string gsNazevAplikace = "Výletníci";
        public const string gsNazevSouboru_DB = "Vyletnici.db";
        public const string gsNapovedaPDF = "Napoveda.pdf";

        /// <summary>
        /// Column order of the attachment list that Databaze.GetSeznam_Prilohy returns.
        /// </summary>
        public enum ePrilohy
        {
            id_priloha,
            id_vylet,
            path,
            popis
        }
    }
}
