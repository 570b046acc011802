/*
 * Dialog that adds one photo to a trip: the caller sets ID_Vylet, shows the form and afterwards
 * reads OKClicked. A Save click runs KontrolaDat, then SetData copies the text boxes into
 * moPolozka, then UlozitData passes it to Databaze.SaveFotka. The form closes only when that save
 * returns true. The "..." button only fills the path box from a file dialog.
 */
using System;
using System.Windows.Forms;

namespace BP_Turist
{
    public partial class FormPridatFotky : Form
    {
        /// <summary>
        /// Must be set before Save is clicked; SetData copies it into the photo as it is.
        /// </summary>
        public int ID_Vylet = 0;
        /// <summary>
        /// Lives as long as the form; after an insert, Databaze writes the new key into its ID.
        /// </summary>
        private Fotka moPolozka = new Fotka();
        private bool mbOKClicked = false;

        public FormPridatFotky()
        {
            InitializeComponent();
        }

        public bool OKClicked
        {
            get { return mbOKClicked; }
            set { mbOKClicked = value; }
        }

        private bool UlozitData()
        {
            bool functionReturnValue = Databaze.SaveFotka(moPolozka);
            // Set after every save attempt, whatever SaveFotka returned.
            mbOKClicked = true;
            return functionReturnValue;
        }

        /// <summary>
        /// Only the path is required; the description may stay empty.
        /// </summary>
        private bool KontrolaDat()
        {
            if (txtPath.Text == "")
            {
                MessageBox.Show("Není vyplněna cesta fotky", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPath.Focus();
                return false;
            }
            return true;
        }

        private void SetData()
        {
            moPolozka.ID_Vylet = ID_Vylet;
            moPolozka.Path = txtPath.Text;
            moPolozka.Popis = txtPopis.Text;
        }

        private void FormPridatFotky_Load(object sender, EventArgs e)
        {
            this.Text = "Přidání fotky";
            // Enter then clicks Save and Escape clicks Cancel.
            this.AcceptButton = buttonUlozit;
            this.CancelButton = buttonZrusit;
        }

        private void buttonUlozit_Click(object sender, EventArgs e)
        {
            if (KontrolaDat())
            {
                SetData();
                if (UlozitData())
                {
                    MessageBox.Show("Uložení proběhlo v pořádku", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    OKClicked = true;
                }
            }
        }

        private void buttonVybratFotku_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // The dialog lists only these image extensions, but the path box can still be
                // edited by hand.
                openFileDialog.Filter = "Obrázky|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = openFileDialog.FileName;
                }
            }
        }

        private void buttonZrusit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
