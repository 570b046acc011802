using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace BP_Turist
{
    public partial class FormVidea : Form
    {
        /// <summary>
        /// ID of the selected video, taken from the grid's current row; zero when there is none.
        /// </summary>
        private int miID_Polozka = 0;
        /// <summary>
        /// The caller must set this before the form loads. Both the list and new videos are tied to
        /// it.
        /// </summary>
        public int ID_Vylet = 0;
        public FormVidea()
        {
            InitializeComponent();
        }

        private void NastaveniStart()
        {
            this.Text = "Seznam videí";
        }

        private void NacistData()
        {
            dgvSeznam.DataSource = Databaze.GetSeznam_Videa(ID_Vylet);

            for (int i = 0; i < dgvSeznam.Rows.Count; i++)
            {
                if (dgvSeznam.Rows[i].Cells[0].Value == null) { continue; }
                if (int.Parse(dgvSeznam.Rows[i].Cells[0].Value.ToString()) == miID_Polozka)
                {
                    // Columns 0 and 1 are hidden, so the Path cell is selected.
                    dgvSeznam.CurrentCell = dgvSeznam.Rows[i].Cells[2];
                    return;
                }
            }
        }

        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            // Closes only this window and returns to the caller.
            Close();
        }

        private void buttonPridat_Click(object sender, EventArgs e)
        {
            FormPridatVidea loDetailForm = new FormPridatVidea();
            loDetailForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            loDetailForm.StartPosition = FormStartPosition.CenterParent;
            loDetailForm.ID_Vylet = ID_Vylet;

            loDetailForm.ShowDialog();

            if (loDetailForm.OKClicked)
            {
                // The selected ID is not updated, so the previous video stays selected after
                // reload.
                NacistData();
            }
        }

        private void FormVidea_Load(object sender, EventArgs e)
        {
            NastaveniStart();
            // Columns exist only after data binding, so the UI setup comes last.
            NacistData();
            NastaveniUI();
        }

        private void NastaveniUI()
        {
            dgvSeznam.AllowUserToAddRows = false;
            dgvSeznam.AllowUserToDeleteRows = false;
            dgvSeznam.ReadOnly = true;

            dgvSeznam.Columns[0].Visible = false;
            dgvSeznam.Columns[1].Visible = false;
            dgvSeznam.Columns[2].Width = 365;
            dgvSeznam.Columns[3].Width = 365;
            dgvSeznam.Columns[2].HeaderText = "Path";
            dgvSeznam.Columns[3].HeaderText = "Popis";
        }

        private void dgvSeznam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int li_Row = e.RowIndex;
            // A header click gives row -1, so the grid's current row is taken; with none, no video.
            if (li_Row < 0) { li_Row = dgvSeznam.CurrentCellAddress.Y; }
            if (li_Row < 0) { miID_Polozka = 0; return; }

            miID_Polozka = int.Parse(dgvSeznam.Rows[li_Row].Cells[0].Value.ToString());
        }

        private void buttonSmazat_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Chcete skutečně smazat vybrané video?", cConstant.gsNazevAplikace, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The video of the grid's current row is deleted.
                dgvSeznam_CellClick(null, new DataGridViewCellEventArgs(2, dgvSeznam.CurrentCellAddress.Y));
                if (Databaze.DeleteVideo(miID_Polozka))
                {
                    NacistData();
                }
            }
        }

        private void buttonPrehrat_Click(object sender, EventArgs e)
        {
            // Hands the selected video's stored path to the system, which opens it in its player.
            // Mono's shell execute does not pass a document on to xdg-open, so on Linux it is called.
            dgvSeznam_CellClick(null, new DataGridViewCellEventArgs(2, dgvSeznam.CurrentCellAddress.Y));
            DataRow[] loRadky = ((DataTable)dgvSeznam.DataSource).Select("ID = " + miID_Polozka);
            // With an empty list no video has the selected ID, so nothing is started.
            if (loRadky.Length == 0) { return; }
            string lsPath = loRadky[0]["Path"].ToString();
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + lsPath + "\"");
            }
            else
            {
                Process.Start(lsPath);
            }
        }
    }
}
