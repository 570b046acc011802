/*
 * Lists the attachments of one trip (ID_Vylet) in a read-only grid with buttons to add, delete and
 * close. miID_Polozka holds the selected attachment: grid clicks set it, delete reads it, and
 * every reload reselects the row with that ID. Adding opens FormPridatPrilohy modally and reloads
 * only when it reports OKClicked. Load sets the title, binds the data, then hides and sizes
 * columns, which exist only after binding.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BP_Turist
{
    public partial class FormPrilohy : Form
    {
        /// <summary>
        /// ID of the attachment last clicked in the grid, or of its current row when deleting; 0
        /// when there is none. Delete and reselection after reload both use it.
        /// </summary>
        int miID_Polozka = 0;
        public int ID_Vylet = 0;
        public FormPrilohy()
        {
            InitializeComponent();
        }
        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonPridat_Click(object sender, EventArgs e)
        {

            FormPridatPrilohy formshow = new FormPridatPrilohy();
            formshow.FormBorderStyle = FormBorderStyle.FixedDialog;
            formshow.StartPosition = FormStartPosition.CenterScreen;
            formshow.ID_Vylet = ID_Vylet;
            // Blocks until the dialog closes, so OKClicked is final when read below.
            formshow.ShowDialog();

            if (formshow.OKClicked)
            {
                NacistData();
            }
        }
        private void NacistData()
        {

            // Rebinding resets the current cell, so the loop below restores the selection by ID.
            dgvSeznam.DataSource = Databaze.GetSeznam_Prilohy(ID_Vylet);

            for (int i = 0; i < dgvSeznam.Rows.Count; i++)
            {
                // Null id cells are skipped; any other value must parse as int or int.Parse
                // throws.
                if (dgvSeznam.Rows[i].Cells[(int)cConstant.ePrilohy.id_priloha].Value is null)
                {
                    continue;
                }

                // If miID_Polozka is 7 and row 2 holds id 7, row 2's path cell becomes current;
                // when no row matches, as after a delete, the loop changes nothing.
                if (int.Parse(dgvSeznam.Rows[i].Cells[(int)cConstant.ePrilohy.id_priloha].Value.ToString()) == miID_Polozka)
                {
                    // The id column is hidden by NastaveniUI, so the visible path cell is used
                    // instead.
                    dgvSeznam.CurrentCell = dgvSeznam.Rows[i].Cells[(int)cConstant.ePrilohy.path];
                    break;
                }

            }
        }

        private void buttonSmazat_Click(object sender, EventArgs e)
        {

            DialogResult dialogResult = MessageBox.Show("Chcete skutečně smazat vybranou přílohu?", cConstant.gsNazevAplikace, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                // The attachment of the grid's current row is deleted.
                dgvSeznam_CellClick(null, new DataGridViewCellEventArgs((int)cConstant.ePrilohy.path, dgvSeznam.CurrentCellAddress.Y));
                // With no current row miID_Polozka is 0 and DeletePriloha gets 0; the grid reloads
                // only on true.
                if (Databaze.DeletePriloha(miID_Polozka))
                {
                    NacistData();
                }
            }

        }

        private void FormPrilohy_Load(object sender, EventArgs e)
        {
            NastaveniStart();
            // Must precede NastaveniUI, whose column indexes exist only once DataSource is set.
            NacistData();
            NastaveniUI();
        }

        private void NastaveniStart()
        {
            this.Text = "Seznam příloh";

        }

        private void NastaveniUI()
        {
            dgvSeznam.AllowUserToAddRows = false;
            dgvSeznam.AllowUserToDeleteRows = false;
            dgvSeznam.ReadOnly = true;

            dgvSeznam.Columns[(int)cConstant.ePrilohy.id_priloha].Visible = false;
            dgvSeznam.Columns[(int)cConstant.ePrilohy.id_vylet].Visible = false;
            dgvSeznam.Columns[(int)cConstant.ePrilohy.path].Width = 365;
            dgvSeznam.Columns[(int)cConstant.ePrilohy.popis].Width = 365;
            dgvSeznam.Columns[(int)cConstant.ePrilohy.path].HeaderText = "Path";
            dgvSeznam.Columns[(int)cConstant.ePrilohy.popis].HeaderText = "Popis";
        }

        private void dgvSeznam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRadka = 0;
            iRadka = e.RowIndex;
            // A header click gives RowIndex -1, so the grid's current row is taken. With no
            // current row, no attachment is selected.
            if (iRadka < 0)
            {
                iRadka = dgvSeznam.CurrentCellAddress.Y;
            }

            if (iRadka < 0 || iRadka >= dgvSeznam.Rows.Count)
            {
                miID_Polozka = 0;
                return;
            }

            // Unlike NacistData, a null id here makes ToString throw.
            miID_Polozka = int.Parse(dgvSeznam.Rows[iRadka].Cells[(int)cConstant.ePrilohy.id_priloha].Value.ToString());

        }
    }

}
