/*
 * A plain user record; FormLogin fills one in cG.goUser.
 */
namespace BP_Turist
{
    class Uzivatel
    {
        public int ID;
        public string Login;
        public string Heslo;
        public string Jmeno;
        public string Prijmeni;
        public int Prava;
    }
}
