/*
 * Lists the schedule items of one trip, chosen by ID_Vylet, in a read-only grid. On load, the form
 * fills the grid from Databaze and only then hides and renames columns. Cell clicks keep
 * miID_Polozka in step with the chosen row. Deleting reads that id, and each reload uses it to put
 * the cursor back on the same item. Adding opens a dialog and reloads the grid only when the
 * dialog reports OK.
 */
namespace BP_Turist
{
  
    public partial class FormHarmonogram : Form
    {
        /// <summary>
        /// Id of the chosen item, 0 when there is none; dgvSeznam_CellClick sets it, and delete and
        /// reload both read it.
        /// </summary>
        private int miID_Polozka = 0;
        /// <summary>
        /// Must be set before Load, because NacistData reads it there; it is also passed on to the
        /// add dialog.
        /// </summary>
        public int ID_Vylet = 0;        
      

        public FormHarmonogram()
        {
            InitializeComponent();                                    
        }

        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }      

        private void buttonPridat_Click(object sender, EventArgs e)
        {
            FormPridatHarmonogram vFormAdd = new FormPridatHarmonogram();
            vFormAdd.FormBorderStyle = FormBorderStyle.FixedDialog;
            vFormAdd.StartPosition = FormStartPosition.CenterScreen;
            vFormAdd.ID_Vylet = ID_Vylet;

            vFormAdd.ShowDialog();

            if (vFormAdd.OKClicked == true)
            {
                NacistData();
            }
        }

        private void NacistData()
        {
            dgvSeznam.DataSource = Databaze.GetSeznam_Harmonogram(ID_Vylet);

            for (int i = 0; i < dgvSeznam.Rows.Count; i++)
            {
                // Rows with no id value are skipped, so int.Parse is never given null.
                if (dgvSeznam.Rows[i].Cells[0].Value == null)
                    continue;

                int vID = int.Parse(dgvSeznam.Rows[i].Cells[0].Value.ToString());

                if (vID == miID_Polozka)
                {
                    // Column 2 is used because NastaveniUI hides columns 0 and 1.
                    dgvSeznam.CurrentCell = dgvSeznam.Rows[i].Cells[2];                   
                    return;
                }
            }
        }

        private void buttonSmazat_Click(object sender, EventArgs e)
        {
            bool vbDelete = false;

            DialogResult vResult = MessageBox.Show("Chcete skutečně smazat vybranou část harmonogramu?", cConstant.gsNazevAplikace,
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (vResult == DialogResult.Yes)
            {
                // Reads the id again from the current row first, so the item deleted is the one
                // under the cursor even if that row was reached without a click.
                dgvSeznam_CellClick(null, new DataGridViewCellEventArgs(2, dgvSeznam.CurrentCellAddress.Y));
                vbDelete = Databaze.DeleteHarmonogram(miID_Polozka);
                
                if (vbDelete == true)
                    NacistData();
            }
        }

        private void dgvSeznam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int viRadek = e.RowIndex;

            // A header click gives row -1, so the grid's current row is taken; with none, no item.
            if (viRadek < 0) viRadek = dgvSeznam.CurrentCellAddress.Y;

            if (viRadek < 0 || dgvSeznam.Rows.Count == 0) { miID_Polozka = 0; return; }

            miID_Polozka = int.Parse(dgvSeznam.Rows[viRadek].Cells[0].Value.ToString());
        }

        private void FormHarmonogram_Load(object sender, EventArgs e)
        {
            NastaveniStart();
            NacistData();
            NastaveniUI();
        }

        private void NastaveniStart()
        {
            this.Text = "Harmonogram";
        }

        private void NastaveniUI()
        {
            dgvSeznam.AllowUserToAddRows = false;
            dgvSeznam.AllowUserToDeleteRows = false;
            dgvSeznam.ReadOnly = true;

            // Column 0 holds the item id that the handlers read. This must run after NacistData,
            // because the columns exist only once the data source is bound.
            dgvSeznam.Columns[0].Visible = false;
            dgvSeznam.Columns[1].Visible = false;

            dgvSeznam.Columns[2].Width = 130;
            dgvSeznam.Columns[3].Width = 600;

            dgvSeznam.Columns[2].HeaderText = "Termín a čas";
            dgvSeznam.Columns[3].HeaderText = "Popis";
        }
    }
}
