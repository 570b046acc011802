namespace BP_Turist
{
    /// <summary>
    /// One trip; ID_Uzivatel is the user who saved it.
    /// </summary>
    class Polozka
    {
        public int ID = 0;
        public int ID_Uzivatel = 0;
        public string Nazev;
        public string Lokace;
        public string Popis;
        public string Termin;
        public string Vstupne;
        public string Webove_Stranky;
    }
}
