/*
 * Shows the users from the database in a read-only grid and adds, edits or deletes them through a
 * modal detail dialog. On load it sets the database file path, makes sure the database exists,
 * fills the grid and then sets up its columns. The field miID_Polozka carries the selected user's
 * ID between grid clicks, the dialog and each reload, which selects that user's row again. Closing
 * this list ends the whole application.
 */
using System;
using System.Windows.Forms;

namespace BP_Turist
{
    public partial class FormUser : Form
    {
        /// <summary>
        /// ID of the selected user, read from hidden column 0; zero means no user and is set before
        /// adding one.
        /// </summary>
        private int miID_Polozka = 0;

        public FormUser()
        {
            InitializeComponent();
        }

        private void FormUser_Load(object sender, EventArgs e)
        {
            NastaveniStart();
            NacistData();
            // Must follow NacistData, because the column indexes used there exist only once the
            // data source is bound.
            NastaveniUI();
        }

        private void NastaveniStart()
        {
            this.Text = "Seznam uživatelů";

            // The database file is looked for beside the executable, and the path must be set
            // before the check that creates it.
            cG.gcsFilePath_DB = Application.StartupPath + "\\" + cConstant.gsNazevSouboru_DB;

            Databaze.Check_CreateDB();
        }

        private void NacistData()
        {
            dgvSeznam.DataSource = Databaze.GetSeznam_Uzivatelu();

            // After rebinding, the row whose ID equals miID_Polozka becomes current; with ID 7
            // saved, the row holding 7 is selected, and with no match the grid's default stays.
            for (int i = 0; i < dgvSeznam.Rows.Count; i++)
            {
                if (dgvSeznam.Rows[i].Cells[0].Value == null) { continue; }
                if (int.Parse(dgvSeznam.Rows[i].Cells[0].Value.ToString()) == miID_Polozka)
                {
                    // Cell 1 is used because column 0 is hidden, and the grid cannot make a hidden
                    // cell current.
                    dgvSeznam.CurrentCell = dgvSeznam.Rows[i].Cells[1];
                    return;
                }
            }
        }

        private void NastaveniUI()
        {
            dgvSeznam.AllowUserToAddRows = false;        
            dgvSeznam.AllowUserToDeleteRows = false;     
            dgvSeznam.ReadOnly = true;                   

            dgvSeznam.Columns[0].Visible = false;        
            dgvSeznam.Columns[2].Visible = false;  

            dgvSeznam.Columns[1].Width = 200;            
            dgvSeznam.Columns[3].Width = 200;            
            dgvSeznam.Columns[4].Width = 200;
            dgvSeznam.Columns[5].Width = 50;

            dgvSeznam.Columns[1].HeaderText = "Login";            
            dgvSeznam.Columns[3].HeaderText = "Jméno";
            dgvSeznam.Columns[4].HeaderText = "Příjmení";
            dgvSeznam.Columns[5].HeaderText = "Práva";
        }

        private void dgvSeznam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int li_Row = e.RowIndex;
            // A header click gives row -1, so the grid's current row is taken; with none, no user.
            if (li_Row < 0) { li_Row = dgvSeznam.CurrentCellAddress.Y; }
            if (li_Row < 0) { miID_Polozka = 0; return; }

            miID_Polozka = int.Parse(dgvSeznam.Rows[li_Row].Cells[0].Value.ToString());
        }

        private void dgvSeznam_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OtevriDetailForm();
        }

        private void ButtonPridat_Click(object sender, EventArgs e)
        {
            miID_Polozka = 0;
            OtevriDetailForm();
        }

        private void OtevriDetailForm()
        {
            FormDetailUser loDetailForm = new FormDetailUser();
            loDetailForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            loDetailForm.StartPosition = FormStartPosition.CenterParent;
            loDetailForm.IDPolozka = miID_Polozka;

            loDetailForm.ShowDialog();

            if (loDetailForm.OKClicked)
            {
                // The dialog's ID is adopted so the reload selects the saved user; when OK was not
                // clicked, the list is left unchanged.
                miID_Polozka = loDetailForm.IDPolozka;
                NacistData();
                NastaveniUI();
            }
        }

        private void buttonUpravit_Click(object sender, EventArgs e)
        {
            // The current cell's row is passed as a click, so a row picked with the keyboard is
            // edited too; the column index is not read.
            DataGridViewCellEventArgs loDgvArg = new DataGridViewCellEventArgs(1, dgvSeznam.CurrentCellAddress.Y);
            dgvSeznam_CellClick(null, loDgvArg);

            OtevriDetailForm();
        }

        private void buttonSmazat_Click(object sender, EventArgs e)
        {
            SmazatPolozku();
        }

        private void SmazatPolozku()
        {
            if(MessageBox.Show("Chcete skutečně smazat vybraného uživatele?", cConstant.gsNazevAplikace, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The user of the grid's current row is deleted, as Upravit edits it.
                dgvSeznam_CellClick(null, new DataGridViewCellEventArgs(1, dgvSeznam.CurrentCellAddress.Y));
                // The list is reloaded only when the delete reports success.
                if(Databaze.DeleteUzivatele(miID_Polozka)) 
                {
                    NacistData();
                    NastaveniUI();
                }
            }
        }

        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            Application.Exit();
            // Under Mono, Application.Exit from a modal window leaves Program.Main's loop waiting.
            Environment.Exit(0);
        }
    }
}
