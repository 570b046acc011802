/*
 * Edits one Uzivatel record in a dialog. On load the defaults are set, and when IDPolozka is
 * nonzero the record is fetched from Databaze and copied into the text boxes and the rights radio
 * buttons. Saving runs in a fixed order: validate login and password, copy the controls back into
 * moUzivatel, then store it. A successful save keeps the stored ID and sets OKClicked for the
 * caller to read. IDPolozka must be set before the form loads, because the load handler reads it.
 */
using System;
using System.Windows.Forms;

namespace BP_Turist;

public partial class FormDetailUser : Form
{
    /// <summary>
    /// Holds the record being edited; a blank Uzivatel for a new user, replaced by the fetched
    /// record when an ID is given.
    /// </summary>
    Uzivatel moUzivatel = new Uzivatel();
    
    /// <summary>
    /// Zero means a new user, and a nonzero value selects the record to load; after a successful
    /// save it holds moUzivatel.ID.
    /// </summary>
    private int  miIDPolozka = 0;
    public int IDPolozka
    {
        set { miIDPolozka = value; }
        get { return miIDPolozka; }
    }

    /// <summary>
    /// Becomes true only after a successful save; the close button resets it to false.
    /// </summary>
    private bool mbOKClicked = false;
    public bool OKClicked
    {
        set { mbOKClicked = value; }
        get { return mbOKClicked; }
    }
        
    public FormDetailUser()
    {
        InitializeComponent();
        ShowInTaskbar = false;
    }

    private void FormDetailUser_Load(object sender, EventArgs e)
    {
        NastaveniStart();

        // Zero keeps the defaults from NastaveniStart, so a new user starts from an empty form.
        if (miIDPolozka == 0)
        {
            
        }
        else
        {
            NacistData();
            SetItems();
        }
    }

    private void NastaveniStart()
    {
        Text = "Detail uživatele";
        MinimizeBox = false;  
        MaximizeBox = false;  

        // Default rights for a new user; SetItems overrides this for an existing record.
        rdbUser.Checked = true;
        txtHeslo.PasswordChar = '*';
        
        // Enter runs the save handler and Escape runs the close handler.
        AcceptButton = button1;     
        CancelButton = buttonZavrit; 
    }

    private bool NacistData()
    {
        bool vysledek = false;
        // The fetched object replaces moUzivatel, so a later save works on the loaded record,
        // including its ID.
        moUzivatel = Databaze.GetUzivatel(miIDPolozka);

        vysledek = true;
        return vysledek;
    }

    private void SetItems()
    {
        txtLogin.Text = moUzivatel.Login;
        txtHeslo.Text = moUzivatel.Heslo;
        txtJmeno.Text = moUzivatel.Jmeno;
        txtPrijmeni.Text = moUzivatel.Prijmeni;
        
        // Rights are stored as 0 user, 1 power user and 2 admin; any other value leaves rdbUser
        // checked from NastaveniStart.
        switch (moUzivatel.Prava)
        {
            case 0:
                rdbUser.Checked = true;
                break;
            case 1:
                rdbPower.Checked = true;
                break;
            case 2:
                rdbAdmin.Checked = true;
                break;
        }
    }

    private void SetData()
    {
        moUzivatel.Login = txtLogin.Text;
        moUzivatel.Heslo = txtHeslo.Text;
        moUzivatel.Jmeno = txtJmeno.Text;
        moUzivatel.Prijmeni = txtPrijmeni.Text;
        
        // Any state other than power or admin maps to 0; for example, with rdbAdmin checked, prava
        // becomes 2.
        int prava = 0;
        if (rdbPower.Checked)
        {
            prava = 1;
        }
        else if (rdbAdmin.Checked)
        {
            prava = 2;
        }
        moUzivatel.Prava = prava;
    }
    
    private bool UlozitData()
    {
        bool vysledek = false;

        vysledek = Databaze.SaveUzivatele(moUzivatel);
        
        if (vysledek)
        {
            miIDPolozka = moUzivatel.ID;
            mbOKClicked = true;
        }
        
        return vysledek;
    }
    
    private bool KontrolaDat()
    {
        bool vysledek = false;
        string login = "";
        string heslo = "";
        
        login = txtLogin.Text;
        heslo = txtHeslo.Text;

        // Only the first empty field is reported and focused; text made only of spaces passes,
        // because it is compared with "" exactly.
        if (login == "")
        {
            MessageBox.Show("Není vyplněn login", cConstant.gsNazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtLogin.Focus();
            vysledek = false;
        } else if (heslo == "")
        {
            MessageBox.Show("Není vyplněno heslo", cConstant.gsNazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtHeslo.Focus();
            vysledek = false;
        }
        else
        {
            vysledek = true;
        }
        
        return vysledek;
    }

    private void txtPrijmeni_TextChanged(object sender, EventArgs e)
    {
        
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // Controls are copied into moUzivatel only after validation; if the save fails, the form
        // stays open and shows no message.
        if (KontrolaDat())
        {
            SetData();
            if (UlozitData())
            {
                MessageBox.Show("Uložení proběhlo v pořádku", cConstant.gsNazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                OKClicked = true;
            }
        }
    }

    private void buttonZavrit_Click(object sender, EventArgs e)
    {
        mbOKClicked = false;
        Close();
    }
}
