/*
 * Dialog that adds one schedule entry to a trip: the caller sets ID_Vylet, shows the form and
 * afterwards reads OKClicked. On Save, KontrolaDat checks the description, SetData copies both
 * boxes into moPolozka, and UlozitData stores it through Databaze.SaveHarmonogram. The form closes
 * only when that save returns true.
 */
using System;
using System.Windows.Forms;

namespace BP_Turist
{
    public partial class FormPridatHarmonogram : Form
    {
        /// <summary>
        /// Must be set before Save is clicked; it is copied into the entry as it is.
        /// </summary>
        public int ID_Vylet = 0;
        private Harmonogram moPolozka = new Harmonogram();
        private bool mbOKClicked = false;

        public FormPridatHarmonogram()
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
            bool functionReturnValue = Databaze.SaveHarmonogram(moPolozka);
            // Set after every save attempt, whatever SaveHarmonogram returned.
            mbOKClicked = true;
            return functionReturnValue;
        }

        /// <summary>
        /// Only the description is required; the time may stay empty.
        /// </summary>
        private bool KontrolaDat()
        {
            if (txtPopis.Text == "")
            {
                MessageBox.Show("Není vyplněn popis", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPopis.Focus();
                return false;
            }
            return true;
        }

        private void SetData()
        {
            moPolozka.ID_Vylet = ID_Vylet;
            // The time is stored as typed text; nothing here parses or checks it.
            moPolozka.Termin_cas = txtTerminCas.Text;
            moPolozka.Popis = txtPopis.Text;
        }

        private void FormPridatHarmonogram_Load(object sender, EventArgs e)
        {
            this.Text = "Přidání harmonogramu";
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

        private void buttonZrusit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
