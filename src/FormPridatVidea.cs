/*
 * Dialog that gathers a video file path and description for one trip and saves them through
 * Databaze.SaveVideo. The save button checks that a path is filled, copies the text boxes and
 * ID_Vylet into the held Video object, saves it, and on success shows a message, closes and sets
 * OKClicked so the caller knows to reload. The "..." button fills the path box from a file dialog.
 * ID_Vylet must be set by the caller before saving, because SetData reads it only at that point.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BP_Turist
{
    public partial class FormPridatVidea : Form
    {
        int miID_Polozka = 0;
        public int ID_Vylet = 0;
        private Video moPolozka = new Video() { };
        private bool mbOKClicked = false;

        public FormPridatVidea()
        {
            InitializeComponent();
        }

        private bool UlozitData()
        {
            bool functionReturnValue = false;
            functionReturnValue = Databaze.SaveVideo(moPolozka);
            // Takes whatever ID the save left in moPolozka.
            miID_Polozka = moPolozka.ID;
            // OKClicked turns true here whatever SaveVideo returned.
            mbOKClicked = true;
            return functionReturnValue;
        }

        private bool KontrolaDat()
        {
            bool functionReturnValue = false;
            string sTemp = "";
            sTemp = txtPath.Text;
            // Only an exactly empty string is rejected; a path of spaces passes.
            if (sTemp == "")
            {
                MessageBox.Show("Není vyplněna cesta videa", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPath.Focus();
                functionReturnValue = false;
            }
            else
            {
                functionReturnValue = true;
            }

            return functionReturnValue;
        }

        private void SetData()
        {
            // Runs after KontrolaDat and before UlozitData, which saves moPolozka exactly as
            // filled here.
            moPolozka.ID_Vylet = ID_Vylet;
            moPolozka.Path = txtPath.Text;
            moPolozka.Popis = txtPopis.Text;
        }

        public bool OKClicked
        {
            get
            {
                return mbOKClicked;
            }

            set
            {
                mbOKClicked = value;
            }
        }

        private void FormPridatVidea_Load(object sender, EventArgs e)
        {
            this.Text = "Přidání videa";
            // Enter triggers the save button and Esc the cancel button.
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
                    // Setting this after Close still reaches the caller, because ShowDialog
                    // returns only after this handler ends.
                    OKClicked = true;
                }
            }
        }
        private void buttonVybratVideo_Click(object sender, EventArgs e)
        {
            string fileContent = string.Empty;
            string filePath = string.Empty;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "Video Files|*.mp4;*.avi;*.mov;*.wmv;...";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    //Get the path of specified file
                    filePath = openFileDialog.FileName;
                    //Read the contents of the file into a stream
                    var fileStream = openFileDialog.OpenFile();

                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        fileContent = reader.ReadToEnd();
                    }
                }
            }
            // A cancelled dialog leaves filePath empty, so the path box is cleared.
            txtPath.Text = filePath;


        }


        private void buttonZrusit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

}
