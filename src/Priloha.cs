namespace BP_Turist
{
    /// <summary>
    /// One attachment of a trip; ID_Vylet links it to that trip.
    /// </summary>
    class Priloha
    {
        public int ID = 0;
        public int ID_Vylet = 0;
        public string Path;
        public string Popis;
    }
}
