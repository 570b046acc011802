/*
 * Checks the entered login and password and opens the next window according to the user's rights.
 * Load puts a fresh Uzivatel in cG.goUser, sets the database file path next to the executable and
 * calls Databaze.Check_CreateDB. A login click runs KontrolaDat, then SetData, then
 * PrihlaseniUser. This order matters, because PrihlaseniUser reads the fields that SetData copies
 * into cG.goUser. The next window opens modally while this form is hidden.
 */
using System.Windows.Forms;

namespace BP_Turist
{
 

    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            // A new object for each load, so no values from an earlier user remain.
            cG.goUser = new Uzivatel(); 
            
            this.Text = "Přihlášení";      
            txtLogin.Focus();
            txtHeslo.PasswordChar = '*';

            // Enter triggers login and Esc triggers close.
            this.AcceptButton = buttonLogin;
            this.CancelButton = buttonZavrit;

            // The path is set before Check_CreateDB is called.
            cG.gcsFilePath_DB = Application.StartupPath + "\\" + cConstant.gsNazevSouboru_DB;
            Databaze.Check_CreateDB();
        }

        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {    
            bool vbLogin = false;

            if (KontrolaDat() == true)
            {
                SetData();
                vbLogin = PrihlaseniUser();

                if (vbLogin == true)
                {
                    MessageBox.Show("Přihlášení proběhlo v pořádku", cConstant.gsNazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                    // The form is hidden rather than closed, and ShowDialog below blocks until the
                    // next window closes.
                    this.Hide();

                    // A rights value of 2 opens FormUser. Any other value, including the default 0
                    // of a fresh Uzivatel, opens seznamVyletu.
                    if (cG.goUser.Prava == 2)
                    {
                        FormUser vFormMain = new FormUser();
                        vFormMain.FormBorderStyle = FormBorderStyle.FixedDialog;
                        vFormMain.StartPosition = FormStartPosition.CenterScreen;
                        vFormMain.ShowDialog();
                    }
                    else
                    {
                        seznamVyletu vseznamVyletu = new seznamVyletu();
                        vseznamVyletu.FormBorderStyle = FormBorderStyle.FixedDialog;
                        vseznamVyletu.StartPosition = FormStartPosition.CenterScreen;
                        vseznamVyletu.ShowDialog();
                    }
                }
            }
        }

        private bool PrihlaseniUser()
        {
            bool vbLogin = false;

            if (cG.goUser.Login == "admin" && cG.goUser.Heslo == "admin")
            {
                cG.goUser.Prava = 2;
                vbLogin = true;
            }
            else
            {
                // The entered login and password are checked against the database; on failure a
                // warning is shown and false is returned.
                vbLogin = Databaze.GetUzivatel_Prihlaseni(cG.goUser.Login, cG.goUser.Heslo);

                if (vbLogin == false)
                {
                    MessageBox.Show("Přihlášení se nezdařilo", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);                    
                    return vbLogin;
                }
            }
            return vbLogin;
        }

        private void SetData()
        {
            cG.goUser.Login = txtLogin.Text;
            cG.goUser.Heslo = txtHeslo.Text;
        }

        /// <summary>
        /// Checks the login first and then the password, warning about and focusing the first empty
        /// box; only two non-empty texts return true.
        /// </summary>
        private bool KontrolaDat()
        {
            bool vbKontrola = false;
            string vsLogin = "";
            string vsPassword = "";

            vsLogin = txtLogin.Text;
            vsPassword = txtHeslo.Text;

            if (vsLogin == "")
            {
                MessageBox.Show("Není vyplněno uživatelské jméno", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLogin.Focus();
                vbKontrola = false;
            }
            else if (vsPassword == "")
            {
                MessageBox.Show("Není vyplněno heslo", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtHeslo.Focus();
                vbKontrola = false;                
            }
            else 
            {                
                vbKontrola = true;
            }

            return vbKontrola;
        }
    }
}
