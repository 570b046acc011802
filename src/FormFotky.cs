/*
 * Lists the photos of the trip given in ID_Vylet in a grid, which must be set before the form
 * loads. The form tracks the ID of the chosen photo in miID_Polozka, and from there photos can be
 * added, deleted or viewed. Load sets the title, binds the grid to Databaze.GetSeznam_Fotky, and
 * then hides and sizes columns. The delete and view buttons call the cell-click handler with the
 * grid's current row, so miID_Polozka is refreshed before it is used.
 */
using System;
using System.Windows.Forms;

namespace BP_Turist;

public partial class FormFotky : Form
{
    /// <summary>
    /// ID of the chosen photo, read from column 0; 0 when no row is current. NacistData also uses
    /// it to reselect that row after reloading.
    /// </summary>
    private int miID_Polozka = 0;
    public int ID_Vylet = 0;

    public FormFotky()
    {
        InitializeComponent();
    }

    private void buttonZavrit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void NastaveniStart()
    {
        Text = "Seznam fotek";
    }

    private void NacistData()
    {
        dgvSeznam.DataSource = Databaze.GetSeznam_Fotky(ID_Vylet);

        // Makes the row whose column 0 equals miID_Polozka current, on its path column; if no row
        // matches, the current cell stays as binding left it.
        for (int i = 0; i < dgvSeznam.Rows.Count; i++)
        {
            // Rows with an empty ID cell are skipped, so int.Parse is not called on null.
            if (dgvSeznam.Rows[i].Cells[0].Value == null)
            {
                
            }
            else
            {
                if (int.Parse(dgvSeznam.Rows[i].Cells[0].Value.ToString()) == miID_Polozka)
                {
                    dgvSeznam.CurrentCell = dgvSeznam.Rows[i].Cells[2];
                    break;
                }
            }
        }
    }

    private void FormFotky_Load(object sender, EventArgs e)
    {
        NastaveniStart();
        // Must run before NastaveniUI, because the columns it adjusts exist only once DataSource
        // is set.
        NacistData();
        NastaveniUI();
    }

    private void NastaveniUI()
    {
        dgvSeznam.AllowUserToAddRows = false;
        dgvSeznam.AllowUserToDeleteRows = false;
        dgvSeznam.ReadOnly = true;

        // Columns 0 and 1 are hidden; columns 2 and 3 get 365 px each, which fits in the 776 px
        // grid.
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
        // A header click gives row -1, so the grid's current row is taken; with none, no photo.
        if (li_Row < 0)
        {
            li_Row = dgvSeznam.CurrentCellAddress.Y;
        }
        // With no current cell, CurrentCellAddress.Y is -1, so the selection resets to 0 and no
        // row is read.
        if (li_Row < 0 || li_Row >= dgvSeznam.Rows.Count)
        {
            miID_Polozka = 0;
            return;
        }

        miID_Polozka = int.Parse(dgvSeznam.Rows[li_Row].Cells[0].Value.ToString());
    }

    private void buttonPridat_Click(object sender, EventArgs e)
    {
        FormPridatFotky frmPridatFotky = new FormPridatFotky();
        frmPridatFotky.FormBorderStyle = FormBorderStyle.FixedDialog;
        frmPridatFotky.StartPosition = FormStartPosition.CenterParent;
        // Links the new photo to this trip; the list is reloaded only when the dialog reports
        // OKClicked.
        frmPridatFotky.ID_Vylet = ID_Vylet;
        frmPridatFotky.ShowDialog();

        if (frmPridatFotky.OKClicked)
        {
            NacistData();
        }
    }

    private void buttonSmazat_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("Chcete skutečně smazat vybranou fotku?", cConstant.gsNazevAplikace, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // Reuses the click handler on the current row to set miID_Polozka; the handler ignores
            // the column index 2.
            dgvSeznam_CellClick(null, new DataGridViewCellEventArgs(2, dgvSeznam.CurrentCellAddress.Y));
            // The grid is reloaded only when the delete reports success.
            if (Databaze.DeleteFotka(miID_Polozka))
            {
                NacistData();
            }
        }
    }

    private void buttonObrazek_Click(object sender, EventArgs e)
    {
        Fotka foto = new Fotka();
        dgvSeznam_CellClick(null, new DataGridViewCellEventArgs(2, dgvSeznam.CurrentCellAddress.Y));
        // The fetched photo's Path is the only value passed to the viewer dialog.
        foto = Databaze.GetFotka(miID_Polozka);

        FormObrazek frmObrazek = new FormObrazek();
        frmObrazek.StartPosition = FormStartPosition.CenterParent;
        frmObrazek.Path = foto.Path;
        frmObrazek.ShowDialog();
    }
}
