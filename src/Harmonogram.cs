namespace BP_Turist
{
    /// <summary>
    /// One item of a trip's schedule; ID_Vylet links it to that trip.
    /// </summary>
    class Harmonogram
    {
        public int ID = 0;
        public int ID_Vylet = 0;
        public string Termin_cas;
        public string Popis;
    }
}
