/*
 * Trip list window that loads trips from Databaze into a read-only grid and starts every action on
 * them. The field miID_Polozka carries the selected trip between handlers: dgvSeznam_CellClick
 * sets it from hidden column 0 of a row, and editing, deleting and the PDF report read it after
 * calling CellClick themselves. NacistData and NacistDataVyhledat use the same field to put the
 * current cell back on that trip after a reload. Adding sets the ID to 0, opens FormPridat, and
 * after an OK close takes the dialog's ID back and reloads the grid. CSV and HTML exports write
 * all trips through a save dialog, while the PDF report covers one trip, goes to the desktop and
 * is then shown in FormReport.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BP_Turist
{

    /// <summary>
    /// Apart from its controls, the form keeps one piece of state, miID_Polozka; the grid is never
    /// edited row by row, it is rebound to a fresh table from Databaze after each change.
    /// </summary>
    public class seznamVyletu : Form
    {
        private Button ButtonPridat;
        private Button buttonUpravit;
        private Button buttonSmazat;
        private Button buttonVyhledat;
        private TextBox textBoxVychledat;
        private DataGridView dgvSeznam;
        /// <summary>
        /// Labelled "Export do PDF"; its Click handler builds the one-trip PDF report.
        /// </summary>
        private Button button1;
        private ToolStripMenuItem menuSeznamVyletu;
        private Button buttonZavrit;
        private ToolStripMenuItem aplikaceToolStripMenuItem;
        /// <summary>
        /// Labelled "Odhlásit se"; its handler hides this window and shows FormLogin.
        /// </summary>
        private ToolStripMenuItem menuPrihlaseni;
        private ToolStripMenuItem seznamyToolStripMenuItem;
        /// <summary>
        /// Shown or hidden by NastaveniStart according to the rights value.
        /// </summary>
        private ToolStripMenuItem menuSeznamUzivatelu;
        /// <summary>
        /// Only shows a message, because this window is already the trip list.
        /// </summary>
        private ToolStripMenuItem menuSeznamVylet;
        private System.Windows.Forms.MenuStrip menuStrip;
        private ToolStripMenuItem exportyToolStripMenuItem;
        /// <summary>
        /// Labelled "Export do CSV", although the name suggests a report; its handler calls
        /// VytvoreniSouboruCSV.
        /// </summary>
        private ToolStripMenuItem menuGenerovaniZpravy;
        /// <summary>
        /// Labelled "Export do HTML"; its handler calls VytvoreniSouboruHTML.
        /// </summary>
        private ToolStripMenuItem menuExportZpravy;
        private ToolStripMenuItem nápovědaToolStripMenuItem;
        private ToolStripMenuItem menuManual;
        private ToolStripMenuItem menuAbout;
        private ToolStripMenuItem menuUkoncit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// ID of the selected trip, read from hidden column 0. It is 0 when nothing is selected,
        /// when the grid is empty and when a new trip is added. Edit, delete, the PDF report and
        /// both reload methods read it.
        /// </summary>
        private int miID_Polozka = 0;


        public seznamVyletu()
        {
            // This only creates and wires the controls; the database setup and the grid data come
            // later in seznamVyletu_Load, so the grid has no columns before then.
            InitializeComponent();
        }



        /// <summary>
        /// Opens the edit dialog for the grid's current row. The column index 1 in the built event
        /// args is ignored, because dgvSeznam_CellClick uses only the row index.
        /// </summary>
        private void buttonUpravit_Click(object sender, EventArgs e)
        {
            //Nejdriv provedu nactena informaci o vylu v aplikaci
            DataGridViewCellEventArgs e1 = new DataGridViewCellEventArgs(1, dgvSeznam.CurrentCellAddress.Y);
            // Simulates a click on the grid's current row, so editing opens the row the user
            // selected. With an empty grid the ID is 0, so the form opens empty.
            dgvSeznam_CellClick(null, e1);
            // After the dialog closes, an OK result reloads the grid and reselects the edited
            // trip; a cancel changes nothing.
            OtevriDetailForm();

        }

        /// <summary>
        /// Runs once from the Load handler, before any data is read. It first sets the menu by
        /// rights, then the database file path next to the executable, then the database check, in
        /// that order, so the first NacistData comes after both.
        /// </summary>
        private void NastaveniStart()
        {
            //menu uzivatelu nastavim podle prav
            this.Text = "Seznam turistických výletů";
            //nacti menu osud uzivatel ma prava
            if (cG.goUser.Prava == 2)
            {
                // The user list menu is visible only when goUser.Prava is exactly 2; every other
                // value, 0 included, hides it.
                menuSeznamUzivatelu.Visible = true;
            }
            else
            {
                menuSeznamUzivatelu.Visible = false;
            }

            //nazev ulozeni DB
            cG.gcsFilePath_DB = System.Windows.Forms.Application.StartupPath + "\\" + cConstant.gsNazevSouboru_DB;


            //testovani DB
            Databaze.Check_CreateDB();


        }


        /// <summary>
        /// Reloads the full trip list and then moves the current cell to the row whose ID equals
        /// miID_Polozka. If no row matches, for example after a delete or with ID 0, the current
        /// cell stays where the rebinding left it.
        /// </summary>
        private void NacistData()
        {
            // The new table replaces any earlier source, a search result included, so a reload
            // after an edit or a delete always shows every trip again.
            dgvSeznam.DataSource = Databaze.GetSeznam_Polozka();

            // A linear scan over all rows; with n rows at most n ID cells are parsed.
            for (int i = 0; i < dgvSeznam.Rows.Count; i++)
            {
                // A row whose ID cell is null is skipped rather than parsed, since calling
                // ToString on null would throw.
                if (dgvSeznam.Rows[i].Cells[0].Value == null)
                {

                }
                else
                {
                    // Example: with miID_Polozka 7, the first row whose ID cell reads "7" becomes
                    // current. The cell text must parse as a whole number.
                    if ((int.Parse(dgvSeznam.Rows[i].Cells[0].Value.ToString())) == miID_Polozka)
                    {
                        // Column 2 is used because columns 0 and 1 are hidden by NastaveniUI, and
                        // a hidden cell cannot be made the current cell.
                        dgvSeznam.CurrentCell = dgvSeznam.Rows[i].Cells[2];
                        // Stops at the first matching row.
                        break;

                    }
                }
            }
        }

        /// <summary>
        /// Works like NacistData, but binds the rows returned by GetSeznam_Polozka_Nazev for the
        /// search text. The selected trip is reselected only if it is among those results;
        /// otherwise the position stays where rebinding left it.
        /// </summary>
        private void NacistDataVyhledat(string sNazev)
        {
            // The text is passed on exactly as typed, empty or not; what it matches is decided by
            // Databaze.
            dgvSeznam.DataSource = Databaze.GetSeznam_Polozka_Nazev(sNazev);

            for (int i = 0; i < dgvSeznam.Rows.Count; i++)
            {
                if (dgvSeznam.Rows[i].Cells[0].Value == null)
                {

                }
                else
                {
                    // Same matching rule as in NacistData: parse column 0 and compare it with the
                    // kept ID.
                    if ((int.Parse(dgvSeznam.Rows[i].Cells[0].Value.ToString())) == miID_Polozka)
                    {
                        dgvSeznam.CurrentCell = dgvSeznam.Rows[i].Cells[2];
                        break;

                    }
                }
            }

        }




        /// <summary>
        /// The order matters. Settings run first, so the database path is set and checked before
        /// data is read. NastaveniUI runs last, because it indexes columns 0 to 7, which exist only
        /// after a data source is bound.
        /// </summary>
        private void seznamVyletu_Load(object sender, EventArgs e)
        {
            NastaveniStart();

            NacistData();
            // Runs only on Load. A later rebind to a table with the same columns keeps these
            // column settings, because the grid regenerates the columns only when the source's
            // columns differ.
            NastaveniUI();
        }

        /// <summary>
        /// Expects the bound table to have at least eight columns, otherwise Columns[7] throws.
        /// Columns 0 and 1 are hidden; 2 to 7 get Czech headers and a width of 143 each. That is 6
        /// × 143 = 858 of the grid's initial 902-pixel width.
        /// </summary>
        private void NastaveniUI()
        {
            // With no new-row line, no user deletion and no cell editing, the grid only displays
            // data. Changes go through FormPridat and the delete button.
            dgvSeznam.AllowUserToAddRows = false;
            dgvSeznam.AllowUserToDeleteRows = false;
            dgvSeznam.ReadOnly = true;

            // Hiding keeps the values in place, so dgvSeznam_CellClick can still read the ID from
            // this column.
            dgvSeznam.Columns[0].Visible = false;
            dgvSeznam.Columns[1].Visible = false;
            dgvSeznam.Columns[2].Width = 143;
            dgvSeznam.Columns[3].Width = 143;
            dgvSeznam.Columns[4].Width = 143;
            dgvSeznam.Columns[5].Width = 143;
            dgvSeznam.Columns[6].Width = 143;
            dgvSeznam.Columns[7].Width = 143;

            // These headers replace the raw column names of the bound table; columns 2 to 7 are
            // expected in this order.
            dgvSeznam.Columns[2].HeaderText = "Název";
            dgvSeznam.Columns[3].HeaderText = "Lokace";
            dgvSeznam.Columns[4].HeaderText = "Popis";
            dgvSeznam.Columns[5].HeaderText = "Termín";
            dgvSeznam.Columns[6].HeaderText = "Vstupné";
            dgvSeznam.Columns[7].HeaderText = "Webové stránky";
        }

        /// <summary>
        /// The ID is reset before the dialog opens, so FormPridat receives 0 and not the ID of the
        /// last selected trip.
        /// </summary>
        private void ButtonPridat_Click(object sender, EventArgs e)
        {
            // 0 is the same value the rest of the form uses for "no trip selected".
            miID_Polozka = 0;
            OtevriDetailForm();
        }

        /// <summary>
        /// Shows FormPridat modally with the current ID. Only when its OKClicked is true is
        /// IDPolozka read back and the grid reloaded, so the reload selects whatever ID the dialog
        /// ends with. On cancel both the ID and the grid stay unchanged.
        /// </summary>
        private void OtevriDetailForm()
        {
            FormPridat vForm = new FormPridat();
            vForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            vForm.StartPosition = FormStartPosition.CenterScreen;
            vForm.IDPolozka = miID_Polozka;
            // ShowDialog blocks until the dialog closes, so the checks below see its final state.
            vForm.ShowDialog();

            //Po zavreni okna zkontroluji, jestli neni potreba zmenit data
            if (vForm.OKClicked)
            {
                //musim nejdriv nastavit promenne tridy z instance formu
                miID_Polozka = vForm.IDPolozka;
                // This reload also clears any active search, because NacistData binds the full
                // list.
                NacistData();
            }

        }

        /// <summary>
        /// Asks for confirmation first; answering No leaves the ID, the database and the grid
        /// unchanged.
        /// </summary>
        private void SmazatPolozku()
        {
            if (System.Windows.Forms.MessageBox.Show(
                                "Chcete skutečně smazat vybraný výlet?"
                                , cConstant.gsNazevAplikace
                                , MessageBoxButtons.YesNo
                                , MessageBoxIcon.Question)
                            == System.Windows.Forms.DialogResult.Yes)
            {
                // Deletes the trip of the grid's current row, as Upravit edits it.
                // The grid is reloaded only when the delete reports success.
                dgvSeznam_CellClick(null, new DataGridViewCellEventArgs(1, dgvSeznam.CurrentCellAddress.Y));
                // If DeletePolozka returns false, the grid is not reloaded and no message is shown
                // here.
                if (Databaze.DeletePolozka(this.miID_Polozka))
                {
                    // After a successful delete the reload looks for the deleted ID, finds no row,
                    // and leaves the current cell where rebinding puts it.
                    NacistData();
                }
            }
        }

        /// <summary>
        /// Button entry point for deleting; the confirmation and the row lookup are in
        /// SmazatPolozku.
        /// </summary>
        private void buttonSmazat_Click(object sender, EventArgs e)
        {
            SmazatPolozku();

        }



        /// <summary>
        /// Also called directly with a null sender by edit, delete and PDF export. It uses only
        /// e.RowIndex and ignores the column, so clicking any cell of a row selects that row's
        /// trip.
        /// </summary>
        private void dgvSeznam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //z dgv si nactu ID polozky
            if (dgvSeznam.Rows.Count == 0)
            {
                // With no rows the ID becomes 0, and that 0 is what edit, delete and the PDF
                // report then use.
                miID_Polozka = 0;
                return;
            }

            // Example: a header click gives RowIndex -1. With the current row at 3 the ID comes
            // from row 3; with no current cell, Y is -1 and Math.Max turns it into row 0.
            int xRadek = e.RowIndex;
            if (xRadek < 0)
            {
                // A negative row index comes from a header click. The grid's current row is taken,
                // or row 0, which exists because the empty-grid case has already returned above.
                xRadek = Math.Max(dgvSeznam.CurrentCellAddress.Y, 0); //radek 0 je vzdy
            }

            // The hidden column 0 must hold text that parses as an integer; Int32.Parse throws
            // otherwise.
            miID_Polozka = Int32.Parse(dgvSeznam.Rows[xRadek].Cells[0].Value.ToString());
        }


        /// <summary>
        /// Opens the form for the ID set by the preceding CellClick; double-clicking the header
        /// area reuses the current row's ID.
        /// </summary>
        private void dgvSeznam_DoubleClick(object sender, EventArgs e)
        {
            //aktivace upravy polozky
            OtevriDetailForm();

        }

        /// <summary>
        /// The search is run only by this button, not while typing.
        /// </summary>
        private void buttonVyhledat_Click(object sender, EventArgs e)
        {
            string sNazev = textBoxVychledat.Text;
            // The search text is taken without trimming, so leading or trailing spaces are part of
            // it.
            NacistDataVyhledat(sNazev);
        }



        /// <summary>
        /// Hides this window instead of closing it, then shows FormLogin modally; nothing in this
        /// method shows this window again after the dialog returns.
        /// </summary>
        private void menuPrihlaseni_Click(object sender, EventArgs e)
        {
            // Hiding keeps this form and its grid alive while the login dialog is open.
            this.Hide();
            FormLogin vLogin = new FormLogin();
            vLogin.FormBorderStyle = FormBorderStyle.FixedDialog;
            vLogin.StartPosition = FormStartPosition.CenterScreen;
            vLogin.ShowDialog();


        }

        /// <summary>
        /// Reachable only when the menu item is visible, which NastaveniStart allows for rights
        /// value 2. Close is requested first, then FormUser is shown modally from this handler.
        /// </summary>
        private void menuSeznamUzivatelu_Click(object sender, EventArgs e)
        {
            {
                this.Close();
                FormUser vFormUser = new FormUser();
                vFormUser.FormBorderStyle = FormBorderStyle.FixedDialog;
                vFormUser.StartPosition = FormStartPosition.CenterScreen;
                vFormUser.ShowDialog();


            }
        }

        /// <summary>
        /// This window is already the trip list, so the item only reports that and reloads nothing.
        /// </summary>
        private void menuSeznamVylet_Click(object sender, EventArgs e)
        {

            MessageBox.Show("Již jste v seznamu výletů"
                    , cConstant.gsNazevAplikace
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same exit sequence as menuUkoncit_Click; a change to one should be made in both.
        /// </summary>
        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            // Zavře celou aplikaci
            Application.Exit();
            // Under Mono, Application.Exit from a modal window leaves Program.Main's loop waiting.
            Environment.Exit(0);
        }

        /// <summary>
        /// Menu version of buttonZavrit_Click, with the same two exit calls.
        /// </summary>
        private void menuUkoncit_Click(object sender, EventArgs e)
        {
            Application.Exit();
            // Under Mono, Application.Exit from a modal window leaves Program.Main's loop waiting.
            Environment.Exit(0);
        }





        /// <summary>
        /// The help window is modal, so this list cannot be used until it is closed.
        /// </summary>
        private void menuManual_Click(object sender, EventArgs e)
        {
            FormNapoveda vNapoveda = new FormNapoveda();
            vNapoveda.FormBorderStyle = FormBorderStyle.FixedDialog;
            vNapoveda.StartPosition = FormStartPosition.CenterScreen;

            vNapoveda.ShowDialog();
        }

        /// <summary>
        /// Same modal pattern as the help window.
        /// </summary>
        private void menuAbout_Click(object sender, EventArgs e)
        {
            FormAbout vAbout = new FormAbout();
            vAbout.FormBorderStyle = FormBorderStyle.FixedDialog;
            vAbout.StartPosition = FormStartPosition.CenterScreen;

            vAbout.ShowDialog();
        }


        /// <summary>
        /// Builds a PDF report for the trip of the grid's current row and writes it to the desktop
        /// as Zprava_Vyletu_&lt;ID&gt;.pdf. For ID 5 the file is Zprava_Vyletu_5.pdf. An existing
        /// file with the same name is overwritten because FileMode.Create is used.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Získání detailů polozky
            dgvSeznam_CellClick(null, new DataGridViewCellEventArgs(1, dgvSeznam.CurrentCellAddress.Y));
            // The ID comes from the CellClick call just above, so the report covers the current
            // row. With an empty grid that ID is 0, and GetPolozka receives 0.
            Polozka polozka = Databaze.GetPolozka(this.miID_Polozka);

            // Vytvoření PDF dokumentu
            iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 25f, 25f, 25f, 25f);

            // Vystup je uložen na plochu
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Path.Combine adds the separator between the desktop folder and the file name.
            string filePath = System.IO.Path.Combine(desktopPath, "Zprava_Vyletu_" + this.miID_Polozka.ToString() + ".pdf");

            // The stream is opened before the document and is closed in the finally block below,
            // after the document.
            FileStream souborPDF = new FileStream(filePath, FileMode.Create);
            // GetInstance binds the writer to the document and the stream; it must come before
            // Open, and content can be added only after Open.
            iTextSharp.text.pdf.PdfWriter.GetInstance(pdfDoc, souborPDF);
            pdfDoc.Open();

            // Nejdříve registruj poskytovatele kódování
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

            iTextSharp.text.Font titleFont;
            iTextSharp.text.Font headerFont;
            iTextSharp.text.Font normalFont;
            iTextSharp.text.Font tableHeaderFont;
            iTextSharp.text.Font footerFont;

            // Nejprve vytvořím BaseFont s potřebným znakový kódováním
            iTextSharp.text.pdf.BaseFont baseFont;
            // First tries Helvetica with the Windows-1250 code page, which covers Czech letters
            // such as č and ř. If creating that font throws, Identity-H is tried with the same
            // font name, and any exception there is not caught here.
            try
            {
                // Zkouším použít Windows-1250
                baseFont =
                    iTextSharp.text.pdf.BaseFont.CreateFont(
                            "Helvetica"
                            , "Cp1250"
                            , false);
            }
            catch
            {
                // Fallback na Identity-H
                baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(
                    "Helvetica",
                    iTextSharp.text.pdf.BaseFont.IDENTITY_H,
                    false);
            }

            // Pak vytvořím fonty
            titleFont = new iTextSharp.text.Font(
                        baseFont,
                        18,
                        iTextSharp.text.Font.BOLD,
                        iTextSharp.text.BaseColor.DarkGray);
            // Font sizes step down: title 18, section headers 12, table headers 11 in white for
            // the dark header cells, body text 10, and footer 8 in italics. All of them share the
            // one base font, so they share its encoding.
            headerFont = new iTextSharp.text.Font(
                             baseFont,
                             12,
                             iTextSharp.text.Font.BOLD,
                             iTextSharp.text.BaseColor.Black);
            normalFont = new iTextSharp.text.Font(
                             baseFont,
                             10,
                             iTextSharp.text.Font.NORMAL,
                             iTextSharp.text.BaseColor.Black);
            tableHeaderFont = new iTextSharp.text.Font(
                                  baseFont,
                                  11,
                                  iTextSharp.text.Font.BOLD,
                                  iTextSharp.text.BaseColor.White);
            footerFont = new iTextSharp.text.Font(
                             baseFont,
                             8,
                             iTextSharp.text.Font.ITALIC,
                             iTextSharp.text.BaseColor.Gray);

            // Every content step is inside this try. On an exception a message box appears and the
            // method returns, but the finally block still closes the document and the stream
            // first, so neither the success message nor the preview follows a failure.
            try
            {
                // Nadpis
                iTextSharp.text.Paragraph title = new iTextSharp.text.Paragraph("ZPRÁVA O VÝLETU", titleFont);
                title.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                title.SpacingAfter = 8f;
                title.SpacingBefore = 5f;
                // SpacingBefore and SpacingAfter are in points and add space above and below the
                // title.
                pdfDoc.Add(title);

                // Vodorovná linka pod nadpisem
                iTextSharp.text.pdf.draw.LineSeparator line =
                    new iTextSharp.text.pdf.draw.LineSeparator(1f, 60f,
                        iTextSharp.text.BaseColor.DarkGray,
                        iTextSharp.text.Element.ALIGN_CENTER, -5f);
                pdfDoc.Add(new iTextSharp.text.Chunk(line));

                // A paragraph holding one space adds a blank line under the separator.
                pdfDoc.Add(new iTextSharp.text.Paragraph(" "));

                // Popis
                iTextSharp.text.pdf.PdfPTable infoTable = new iTextSharp.text.pdf.PdfPTable(1);
                // A one-column table as wide as the page; its three cells get a light, white,
                // light background in turn, so the rows show as bands.
                infoTable.WidthPercentage = 100;
                infoTable.SpacingAfter = 10f;
                infoTable.SpacingBefore = 5f;

                iTextSharp.text.pdf.PdfPCell descriptionCell = new iTextSharp.text.pdf.PdfPCell();
                descriptionCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                descriptionCell.Padding = 6f;
                // The same light background is used for the first and third cells, with white
                // between them.
                descriptionCell.BackgroundColor = new iTextSharp.text.BaseColor(248, 249, 250);

                iTextSharp.text.Paragraph descriptionPara = new iTextSharp.text.Paragraph();
                descriptionPara.Add(new iTextSharp.text.Chunk("Popis výletu: ", headerFont));
                // Only null is replaced by "Není zadán"; an empty string prints as an empty value
                // after the label.
                string popisText = polozka.Popis != null ? polozka.Popis.ToString() : "Není zadán";
                descriptionPara.Add(new iTextSharp.text.Chunk(popisText, normalFont));
                descriptionPara.SpacingAfter = 2f;

                descriptionCell.AddElement(descriptionPara);
                infoTable.AddCell(descriptionCell);

                // Termin
                iTextSharp.text.pdf.PdfPCell dateCell = new iTextSharp.text.pdf.PdfPCell();
                dateCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                dateCell.Padding = 6f;
                dateCell.BackgroundColor = iTextSharp.text.BaseColor.White;

                iTextSharp.text.Paragraph datePara = new iTextSharp.text.Paragraph();
                datePara.Add(new iTextSharp.text.Chunk("Termín výletu: ", headerFont));
                // Same null rule as for Popis; a non-null Termin prints as its ToString result.
                string terminText = polozka.Termin != null ? polozka.Termin.ToString() : "Není zadán";
                datePara.Add(new iTextSharp.text.Chunk(terminText, normalFont));
                datePara.SpacingAfter = 2f;

                dateCell.AddElement(datePara);
                infoTable.AddCell(dateCell);

                // Lokalita
                iTextSharp.text.pdf.PdfPCell locationCell = new iTextSharp.text.pdf.PdfPCell();
                locationCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                locationCell.Padding = 6f;
                locationCell.BackgroundColor = new iTextSharp.text.BaseColor(248, 249, 250);

                iTextSharp.text.Paragraph locationPara = new iTextSharp.text.Paragraph();
                locationPara.Add(new iTextSharp.text.Chunk("Lokalita výletu: ", headerFont));
                // Same null rule, with the wording "Není zadána".
                string lokaceText = polozka.Lokace != null ? polozka.Lokace.ToString() : "Není zadána";
                locationPara.Add(new iTextSharp.text.Chunk(lokaceText, normalFont));
                locationPara.SpacingAfter = 2f;

                locationCell.AddElement(locationPara);
                infoTable.AddCell(locationCell);

                // The table is added as a whole after its three cells are filled.
                pdfDoc.Add(infoTable);

                // Fotodokumentace
                iTextSharp.text.Paragraph photosTitle = new iTextSharp.text.Paragraph("FOTOGRAFIE Z VÝLETU", headerFont);
                photosTitle.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
                photosTitle.SpacingAfter = 6f;
                photosTitle.SpacingBefore = 8f;
                pdfDoc.Add(photosTitle);

                // Tenká linka pod nadpisem fotografií
                iTextSharp.text.pdf.draw.LineSeparator photoDivider =
                    new iTextSharp.text.pdf.draw.LineSeparator(0.5f, 100f,
                        iTextSharp.text.BaseColor.LightGray,
                        iTextSharp.text.Element.ALIGN_LEFT, -2f);
                // This divider spans 100 percent of the width, is 0.5 point thick and is
                // left-aligned, unlike the title line.
                pdfDoc.Add(new iTextSharp.text.Chunk(photoDivider));

                // Tabulka s fotografiemi
                DataTable photos = Databaze.GetSeznam_Fotky(this.miID_Polozka);
                // With no photo rows, a one-cell notice table replaces the two-column photo table.
                if (photos.Rows.Count > 0)
                {
                    // Vytvoříme tabulku pro fotky
                    iTextSharp.text.pdf.PdfPTable photoTable = new iTextSharp.text.pdf.PdfPTable(2);
                    photoTable.WidthPercentage = 100;
                    // Relative widths 1.2 : 0.8 give the description column 1.2 / 2.0 = 60 percent
                    // and the photo column 40 percent of the row.
                    photoTable.SetWidths(new float[] { 1.2f, 0.8f }); // Popis bude širší
                    photoTable.SpacingAfter = 8f;
                    photoTable.SpacingBefore = 5f;

                    // Záhlaví tabulky
                    iTextSharp.text.pdf.PdfPCell descHeaderCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("POPIS FOTOGRAFIE", tableHeaderFont));
                    descHeaderCell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_CENTER;
                    descHeaderCell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_MIDDLE;
                    descHeaderCell.Padding = 6f;
                    // The schedule table header uses the same dark colour, so both tables look
                    // alike.
                    descHeaderCell.BackgroundColor = new iTextSharp.text.BaseColor(52, 73, 94);
                    descHeaderCell.Border = iTextSharp.text.Rectangle.BOX;
                    descHeaderCell.BorderWidth = 1f;
                    descHeaderCell.BorderColor = iTextSharp.text.BaseColor.White;
                    // The two header cells are added first, so they fill the first row of the
                    // two-column table.
                    photoTable.AddCell(descHeaderCell);

                    iTextSharp.text.pdf.PdfPCell imgHeaderCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("FOTOGRAFIE", tableHeaderFont));
                    imgHeaderCell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_CENTER;
                    imgHeaderCell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_MIDDLE;
                    imgHeaderCell.Padding = 6f;
                    imgHeaderCell.BackgroundColor = new iTextSharp.text.BaseColor(52, 73, 94);
                    imgHeaderCell.Border = iTextSharp.text.Rectangle.BOX;
                    imgHeaderCell.BorderWidth = 1f;
                    imgHeaderCell.BorderColor = iTextSharp.text.BaseColor.White;
                    photoTable.AddCell(imgHeaderCell);

                    // Projdu fotky a přidám je do tabulky
                    for (int i = 0; i < photos.Rows.Count; i++)
                    {
                        // Buňka s popisem
                        string popisFoto = photos.Rows[i]["Popis"] != null ? photos.Rows[i]["Popis"].ToString() : "";
                        // A database null arrives as DBNull, which is not null; its ToString is
                        // empty, so it also ends up as "Bez popisu".
                        if (string.IsNullOrEmpty(popisFoto)) { popisFoto = "Bez popisu"; }

                        iTextSharp.text.pdf.PdfPCell descCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(popisFoto, normalFont));
                        descCell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_LEFT;
                        descCell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_TOP;
                        descCell.Padding = 5f;
                        descCell.Border = iTextSharp.text.Rectangle.BOX;
                        descCell.BorderWidth = 0.5f;
                        descCell.BorderColor = new iTextSharp.text.BaseColor(220, 220, 220);
                        // Both cells of a photo row get a minimum height of 90 points, so a row
                        // with a short text and no image keeps that height.
                        descCell.MinimumHeight = 90f;

                        // Alternující šedé pozadí pro lepší čitelnost
                        if (i % 2 == 1)
                            descCell.BackgroundColor = new iTextSharp.text.BaseColor(250, 250, 250);
                        else
                            descCell.BackgroundColor = iTextSharp.text.BaseColor.White;

                        // The description cell goes in before the image cell, which keeps the text
                        // in the left column.
                        photoTable.AddCell(descCell);

                        // Buňka s fotkou
                        iTextSharp.text.pdf.PdfPCell imgCell = new iTextSharp.text.pdf.PdfPCell();
                        imgCell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_CENTER;
                        imgCell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_MIDDLE;
                        imgCell.Padding = 4f;
                        imgCell.Border = iTextSharp.text.Rectangle.BOX;
                        imgCell.BorderWidth = 0.5f;
                        imgCell.BorderColor = new iTextSharp.text.BaseColor(220, 220, 220);
                        // The same minimum height as the description cell, so a row's cells match.
                        imgCell.MinimumHeight = 90f;

                        // Alternující šedé pozadí pro lepší čitelnost
                        if (i % 2 == 1)
                            imgCell.BackgroundColor = new iTextSharp.text.BaseColor(250, 250, 250);
                        else
                            imgCell.BackgroundColor = iTextSharp.text.BaseColor.White;

                        // Image errors are caught per row. A failure writes a message into that
                        // cell and to the debug output, and the loop goes on with the next photo.
                        try
                        {
                            // An empty Path, a DBNull Path, or a path to a file that does not
                            // exist gives the "Obrázek nenalezen" text instead of an image.
                            string fotoPath = photos.Rows[i]["Path"] != null ? photos.Rows[i]["Path"].ToString() : "";
                            if (!string.IsNullOrEmpty(fotoPath) && System.IO.File.Exists(fotoPath))
                            {
                                // Načti obrázek
                                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(fotoPath);

                                // Nastav maximální velikost
                                float maxWidth = 85f;
                                // The limit of 85 points in each direction leaves room for the
                                // cell padding of 4 points on each side.
                                float maxHeight = 85f;

                                // Škáluj obrázek
                                if (img.Width > maxWidth || img.Height > maxHeight)
                                {
                                    // Only images larger than the limit are scaled, and the aspect
                                    // ratio is kept. Example: 400 × 200 becomes 85 × 42.5, while
                                    // 60 × 40 keeps its size.
                                    img.ScaleToFit(maxWidth, maxHeight);
                                }

                                // Elements added through AddElement take their alignment from the
                                // element, so the image's own Alignment centres it in the cell.
                                img.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                                img.BorderWidth = 1f;
                                img.BorderColor = iTextSharp.text.BaseColor.LightGray;

                                // Adding the image as an element keeps its scaled size instead of
                                // stretching it to the cell.
                                imgCell.AddElement(img);
                            }
                            else
                            {
                                // The fallback text is centred like the image would be.
                                iTextSharp.text.Paragraph noImgPara = new iTextSharp.text.Paragraph("Obrázek nenalezen", normalFont);
                                noImgPara.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                                imgCell.AddElement(noImgPara);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The cell shows a general message, and the exception text goes only
                            // to the debug output.
                            iTextSharp.text.Paragraph errorPara = new iTextSharp.text.Paragraph("Chyba při načítání obrázku", normalFont);
                            errorPara.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                            imgCell.AddElement(errorPara);
                            System.Diagnostics.Debug.WriteLine("Error loading image: " + ex.Message);
                        }

                        // The image cell is added in every case: with an image, with the "not
                        // found" text or with the error text.
                        photoTable.AddCell(imgCell);
                    }

                    // Added after the loop, so every row is in the table before it is placed.
                    pdfDoc.Add(photoTable);
                }
                else
                {
                    // Žádné fotografie
                    iTextSharp.text.pdf.PdfPTable noPhotosTable = new iTextSharp.text.pdf.PdfPTable(1);
                    noPhotosTable.WidthPercentage = 100;
                    noPhotosTable.SpacingAfter = 10f;
                    noPhotosTable.SpacingBefore = 5f;

                    iTextSharp.text.pdf.PdfPCell noPhotosCell = new iTextSharp.text.pdf.PdfPCell();
                    noPhotosCell.Border = iTextSharp.text.Rectangle.BOX;
                    noPhotosCell.BorderWidth = 1f;
                    noPhotosCell.BorderColor = new iTextSharp.text.BaseColor(220, 220, 220);
                    noPhotosCell.Padding = 10f;
                    noPhotosCell.BackgroundColor = new iTextSharp.text.BaseColor(249, 249, 249);

                    iTextSharp.text.Paragraph noPhotosPara = new iTextSharp.text.Paragraph("K tomuto výletu nejsou přiloženy žádné fotografie.", normalFont);
                    noPhotosPara.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                    noPhotosCell.AddElement(noPhotosPara);

                    noPhotosTable.AddCell(noPhotosCell);
                    // The notice table uses the same spacing as the info table.
                    pdfDoc.Add(noPhotosTable);
                }

                // Harmonogram
                iTextSharp.text.Paragraph scheduleTitle = new iTextSharp.text.Paragraph("HARMONOGRAM VÝLETU", headerFont);
                scheduleTitle.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
                scheduleTitle.SpacingAfter = 6f;
                scheduleTitle.SpacingBefore = 8f;
                pdfDoc.Add(scheduleTitle);

                // Další tenká linka pod nadpisem harmonogramu
                iTextSharp.text.pdf.draw.LineSeparator scheduleDivider =
                    new iTextSharp.text.pdf.draw.LineSeparator(0.5f, 100f,
                        iTextSharp.text.BaseColor.LightGray,
                        iTextSharp.text.Element.ALIGN_LEFT, -2f);
                pdfDoc.Add(new iTextSharp.text.Chunk(scheduleDivider));

                // Získám data harmonogramu
                DataTable harmonogram = Databaze.GetSeznam_Harmonogram(this.miID_Polozka);
                // Same rule as for photos: with no rows, a notice table replaces the two-column
                // table.
                if (harmonogram.Rows.Count > 0)
                {
                    // Vytvořím tabulku pro harmonogram
                    iTextSharp.text.pdf.PdfPTable scheduleTable = new iTextSharp.text.pdf.PdfPTable(2);
                    scheduleTable.WidthPercentage = 100;
                    // Relative widths 0.3 : 1.7 give the date column 0.3 / 2.0 = 15 percent and
                    // the description 85 percent.
                    scheduleTable.SetWidths(new float[] { 0.3f, 1.7f }); // Datum je užší než popis
                    scheduleTable.SpacingAfter = 8f;
                    scheduleTable.SpacingBefore = 5f;

                    // Záhlaví
                    iTextSharp.text.pdf.PdfPCell dateHeaderCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("TERMÍN A ČAS", tableHeaderFont));
                    dateHeaderCell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_CENTER;
                    dateHeaderCell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_MIDDLE;
                    dateHeaderCell.Padding = 6f;
                    dateHeaderCell.BackgroundColor = new iTextSharp.text.BaseColor(52, 73, 94);
                    dateHeaderCell.Border = iTextSharp.text.Rectangle.BOX;
                    dateHeaderCell.BorderWidth = 1f;
                    dateHeaderCell.BorderColor = iTextSharp.text.BaseColor.White;
                    scheduleTable.AddCell(dateHeaderCell);

                    iTextSharp.text.pdf.PdfPCell descHeaderCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("POPIS", tableHeaderFont));
                    descHeaderCell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_CENTER;
                    descHeaderCell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_MIDDLE;
                    descHeaderCell.Padding = 6f;
                    descHeaderCell.BackgroundColor = new iTextSharp.text.BaseColor(52, 73, 94);
                    descHeaderCell.Border = iTextSharp.text.Rectangle.BOX;
                    descHeaderCell.BorderWidth = 1f;
                    descHeaderCell.BorderColor = iTextSharp.text.BaseColor.White;
                    scheduleTable.AddCell(descHeaderCell);

                    // Řádky
                    for (int i = 0; i < harmonogram.Rows.Count; i++)
                    {
                        // Buňka s datem
                        string terminCasText = harmonogram.Rows[i]["Termin_cas"] != null ? harmonogram.Rows[i]["Termin_cas"].ToString() : "";
                        // A DBNull or empty time value prints as "---".
                        if (string.IsNullOrEmpty(terminCasText)) { terminCasText = "---"; }

                        iTextSharp.text.pdf.PdfPCell termCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(terminCasText, normalFont));
                        termCell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_CENTER;
                        termCell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_MIDDLE;
                        termCell.Padding = 5f;
                        termCell.Border = iTextSharp.text.Rectangle.BOX;
                        termCell.BorderWidth = 0.5f;
                        termCell.BorderColor = new iTextSharp.text.BaseColor(220, 220, 220);

                        // Buňka s popisem
                        string popisRadku = harmonogram.Rows[i]["Popis"] != null ? harmonogram.Rows[i]["Popis"].ToString() : "";
                        // An empty or DBNull description prints as "Bez popisu", as for photos.
                        if (string.IsNullOrEmpty(popisRadku)) { popisRadku = "Bez popisu"; }

                        iTextSharp.text.pdf.PdfPCell descCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(popisRadku, normalFont));
                        descCell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_LEFT;
                        descCell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_MIDDLE;
                        descCell.Padding = 5f;
                        descCell.Border = iTextSharp.text.Rectangle.BOX;
                        descCell.BorderWidth = 0.5f;
                        descCell.BorderColor = new iTextSharp.text.BaseColor(220, 220, 220);

                        // Alternující šedé pozadí pro lepší čitelnost
                        if (i % 2 == 1)
                        {
                            // Odd rows (i = 1, 3, …) shade both cells, so the first data row under
                            // the header is white.
                            termCell.BackgroundColor = new iTextSharp.text.BaseColor(250, 250, 250);
                            descCell.BackgroundColor = new iTextSharp.text.BaseColor(250, 250, 250);
                        }
                        else
                        {
                            termCell.BackgroundColor = iTextSharp.text.BaseColor.White;
                            descCell.BackgroundColor = iTextSharp.text.BaseColor.White;
                        }

                        // The date cell is added before the description, which fills one table row
                        // left to right.
                        scheduleTable.AddCell(termCell);
                        scheduleTable.AddCell(descCell);
                    }

                    pdfDoc.Add(scheduleTable);
                }
                else
                {
                    iTextSharp.text.pdf.PdfPTable noScheduleTable = new iTextSharp.text.pdf.PdfPTable(1);
                    noScheduleTable.WidthPercentage = 100;
                    noScheduleTable.SpacingAfter = 10f;
                    noScheduleTable.SpacingBefore = 5f;

                    iTextSharp.text.pdf.PdfPCell noScheduleCell = new iTextSharp.text.pdf.PdfPCell();
                    noScheduleCell.Border = iTextSharp.text.Rectangle.BOX;
                    noScheduleCell.BorderWidth = 1f;
                    noScheduleCell.BorderColor = new iTextSharp.text.BaseColor(220, 220, 220);
                    noScheduleCell.Padding = 10f;
                    noScheduleCell.BackgroundColor = new iTextSharp.text.BaseColor(249, 249, 249);

                    iTextSharp.text.Paragraph noScheduleText = new iTextSharp.text.Paragraph("K tomuto výletu není vytvořen harmonogram.", normalFont);
                    noScheduleText.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                    noScheduleCell.AddElement(noScheduleText);

                    noScheduleTable.AddCell(noScheduleCell);
                    pdfDoc.Add(noScheduleTable);
                }

                // A one-space paragraph separates the schedule from the footer line.
                pdfDoc.Add(new iTextSharp.text.Paragraph(" "));

                // Závěrečná dělící linka před patičkou
                iTextSharp.text.pdf.draw.LineSeparator footerDivider =
                    new iTextSharp.text.pdf.draw.LineSeparator(1f, 80f,
                        iTextSharp.text.BaseColor.LightGray,
                        iTextSharp.text.Element.ALIGN_CENTER, -5f);
                // The footer line spans 80 percent of the width and is centred.
                pdfDoc.Add(new iTextSharp.text.Chunk(footerDivider));

                // Patička
                DateTime now = DateTime.Now;
                // The Czech culture makes the month appear as a Czech word; day and year are
                // numbers.
                string datum = now.ToString("dd. MMMM yyyy", new System.Globalization.CultureInfo("cs-CZ"));
                // HH gives 24-hour time, for example 14:05.
                string cas = now.ToString("HH:mm", new System.Globalization.CultureInfo("cs-CZ"));

                iTextSharp.text.Paragraph footerText =
                    new iTextSharp.text.Paragraph($"Zpráva vygenerována dne {datum} v {cas}",
                    footerFont);
                footerText.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                footerText.SpacingBefore = 5f;
                // The footer holds the local time when the report was built, not the trip's date.
                pdfDoc.Add(footerText);

                iTextSharp.text.Paragraph footerText2 =
                    new iTextSharp.text.Paragraph(
                            "Vygenerováno aplikací Výletníci 1.0"
                            , footerFont);
                footerText2.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                footerText2.SpacingBefore = 2f;
                // The second footer line is fixed text.
                pdfDoc.Add(footerText2);
            }
            catch (Exception ex)
            {
                // The exception text is shown to the user; return skips the success message and
                // the preview, after the finally block has run.
                MessageBox.Show("Chyba při vytváření PDF: " + ex.Message,
                    cConstant.gsNazevAplikace,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Vždy zavolám Close() v tomto jednoduchém ale určitém modelu, abych předešel zamykání souboru
                pdfDoc.Close();
                // The writer leaves the file open, so it is closed here and the next report can replace it.
                souborPDF.Close();
            }

            // Reached only when all content was written without an exception and both closes have
            // run.
            MessageBox.Show("Závěrečná zpráva byla úspěšně vytvořena a uložena na plochu.",
                   cConstant.gsNazevAplikace,
                    MessageBoxButtons.OK,
                   MessageBoxIcon.Information);


            try
            {
                // The preview opens the file that was just written; a failure here only warns, and
                // the PDF stays on the desktop.
                FormReport vForm = new FormReport();
                vForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                vForm.StartPosition = FormStartPosition.CenterScreen;
                // The path is passed before ShowDialog, so the form has it when it opens.
                vForm.PDFFile = filePath;
                vForm.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Chyba při otevírání náhledu: " + ex.Message,
                       cConstant.gsNazevAplikace,
                        MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
            }

        }


        /// <summary>
        /// Despite the name, this menu item is labelled "Export do HTML".
        /// </summary>
        private void menuExportZpravy_Click(object sender, EventArgs e)
        {
            // Writes every trip, not only the rows of the last search.
            VytvoreniSouboruHTML();
        }


        /// <summary>
        /// Labelled "Export do CSV" in the menu.
        /// </summary>
        private void menuGenerovaniZpravy_Click(object sender, EventArgs e)
        {
            // Vytvoří CSV soubor z tabulky Polozka

            VytvoreniSouboruCSV();

        }

        /// <summary>
        /// Exports all trips, not the search result, with one row per trip separated by semicolons.
        /// There is no header row. A value holding a semicolon, a quote or a line break is quoted.
        /// </summary>
        private void VytvoreniSouboruCSV()
        {

            // Holds the chosen path for writing and for the final message.
            string nazevSouboru = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV files (*.csv)|*.csv";
            // Cancelling the dialog writes nothing and shows no message.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                nazevSouboru = saveFileDialog.FileName;
                // vytvorit soubor

                StreamWriter sw = new StreamWriter(nazevSouboru, false, System.Text.Encoding.UTF8);

                // Získám data polozky
                DataTable ot = Databaze.GetSeznam_Polozka();

                // One line per row of the full trip table, in the order Databaze returns them.
                for (int i = 0; i < ot.Rows.Count; i++)
                {
                    // Zapíšu data do souboru
                    string nazev = ot.Rows[i]["Nazev"].ToString();
                    // Each column is read by name, so the table must contain all six columns.
                    string lokace = ot.Rows[i]["Lokace"].ToString();
                    string popis = ot.Rows[i]["Popis"].ToString();
                    string termin = ot.Rows[i]["Termin"].ToString();
                    string vstupne = ot.Rows[i]["Vstupne"].ToString();
                    string webove_stranky = ot.Rows[i]["Webove_Stranky"].ToString();
                    // Each value goes through HodnotaCSV. Example: Nazev "Hrad; zámek" and Lokace
                    // "Praha" start the line as "Hrad; zámek";Praha; and the next value follows.
                    sw.WriteLine(HodnotaCSV(nazev) + ";" + HodnotaCSV(lokace) + ";" + HodnotaCSV(popis) + ";" + HodnotaCSV(termin) + ";" + HodnotaCSV(vstupne) + ";" + HodnotaCSV(webove_stranky));

                }

                // Flush and Close write out the buffered text. Encoding.UTF8 also puts a byte
                // order mark at the start of the file.
                sw.Flush();
                sw.Close();

                // The message repeats the full chosen path.
                MessageBox.Show($"Soubor byl uložen do {nazevSouboru}"
                        , cConstant.gsNazevAplikace
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }


        /// <summary>
        /// Writes all trips into one HTML page, each as a numbered h1 heading with h2 labels and p
        /// paragraphs. Every text value is HTML-encoded, and the web address becomes a link only
        /// when JeOdkazWebu accepts it.
        /// </summary>
        private void VytvoreniSouboruHTML()
        {
            // zápis do html souboru 
            string nazevSouboru = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "HTML files (*.html)|*.html";
            // Cancelling the dialog writes nothing and shows no message.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                nazevSouboru = saveFileDialog.FileName;
                // vytvorit soubor

                StreamWriter sw = new StreamWriter(nazevSouboru, false, System.Text.Encoding.UTF8);

                // načtu data projektu
                DataTable ot = Databaze.GetSeznam_Polozka();


                // vytvorit HTML soubor

                sw.WriteLine(@"<html>");
                sw.WriteLine(@"<head>");
                sw.WriteLine(@"<title>Seznam výletů</title>");
                sw.WriteLine(@"</head>");
                sw.WriteLine(@"<body>");
                // Each trip gets its own block, numbered from 1.
                for (int i = 0; i < ot.Rows.Count; i++)
                {
                    {
                        // vyber z listu informace
                        string sNazev = System.Net.WebUtility.HtmlEncode(ot.Rows[i]["Nazev"].ToString());
                        string sLokace = System.Net.WebUtility.HtmlEncode(ot.Rows[i]["Lokace"].ToString());
                        string sPopis = System.Net.WebUtility.HtmlEncode(ot.Rows[i]["Popis"].ToString());
                        string sTermin = System.Net.WebUtility.HtmlEncode(ot.Rows[i]["Termin"].ToString());
                        string sVstupne = System.Net.WebUtility.HtmlEncode(ot.Rows[i]["Vstupne"].ToString());
                        // Kept unencoded here; its encoded form is made on the next line.
                        string sWeboveStranky = ot.Rows[i]["Webove_Stranky"].ToString();
                        // The raw address is kept in sWeboveStranky only to test whether it is a link.
                        // Both the href and the visible text use the encoded form, so quotes in
                        // the value cannot break the attribute.
                        string sOdkazText = System.Net.WebUtility.HtmlEncode(sWeboveStranky);

                        sw.WriteLine(@"<h1>");
                        // i + 1 makes the numbering start at 1, so the third row gets "Název
                        // výletu 3:".
                        sw.WriteLine($"Název výletu {i + 1}:");
                        sw.WriteLine(@"</h1>");
                        sw.WriteLine(@"<h2>");
                        sw.WriteLine($"{sNazev}");
                        sw.WriteLine(@"</h2>");
                        sw.WriteLine(@"<h2>");
                        sw.WriteLine("Lokace:");
                        sw.WriteLine(@"</h2>");
                        sw.WriteLine(@"<p>");
                        sw.WriteLine($"{sLokace}");
                        sw.WriteLine(@"</p>");
                        sw.WriteLine(@"<h2>");
                        sw.WriteLine("Popis:");
                        sw.WriteLine(@"</h2>");
                        sw.WriteLine(@"<p>");
                        sw.WriteLine($"{sPopis}");
                        sw.WriteLine(@"</p>");
                        sw.WriteLine(@"<h2>");
                        sw.WriteLine("Termín:");
                        sw.WriteLine(@"</h2>");
                        sw.WriteLine(@"<p>");
                        sw.WriteLine($"{sTermin}");
                        sw.WriteLine(@"</p>");
                        sw.WriteLine(@"<h2>");
                        sw.WriteLine("Vstupné:");
                        sw.WriteLine(@"</h2>");
                        sw.WriteLine(@"<p>");
                        sw.WriteLine($"{sVstupne}");
                        sw.WriteLine(@"</p>");
                        sw.WriteLine(@"<h2>");
                        sw.WriteLine("Webové stránky:");
                        sw.WriteLine(@"</h2>");
                        sw.WriteLine(@"<p>");
                        if (JeOdkazWebu(sWeboveStranky))
                        {
                            // An address without a scheme gets http://, so it does not point at a local file.
                            string sOdkaz = sWeboveStranky.Contains(':') ? sOdkazText : "http://" + sOdkazText;
                            sw.WriteLine($"<a href=\"{sOdkaz}\" target=\"_blank\">{sOdkazText}</a>");
                        }
                        else
                        {
                            // Any other value, including an empty one or a mailto or ftp address,
                            // is printed as encoded text only.
                            sw.WriteLine($"{sOdkazText}");
                        }
                        sw.WriteLine(@"</p>");
                    }

                }

                // Like the CSV export, the file is UTF-8 with a byte order mark.
                sw.Flush();
                sw.Close();

                MessageBox.Show($"Soubor byl uložen do {nazevSouboru}"
                        , cConstant.gsNazevAplikace
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }




        private static bool JeOdkazWebu(string sAdresa)
        {
            // Only absolute forms are tried here; relative text falls through to the check below.
            if (Uri.TryCreate(sAdresa, UriKind.Absolute, out Uri uri))
            {
                return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
            }
            // adresa bez schematu (napr. www.neco.cz); prázdná adresa odkazem není
            return sAdresa != "" && !sAdresa.Contains(':');
        }

        /// <summary>
        /// One CSV value: a value holding a semicolon, a quote or a line break is put in quotes,
        /// with its quotes doubled.
        /// </summary>
        private static string HodnotaCSV(string sHodnota)
        {
            // Only semicolon, double quote, CR and LF force quoting; a comma needs none, because
            // the separator is a semicolon.
            if (sHodnota.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0)
            {
                // Example: Praha has no special character and is returned unchanged.
                return sHodnota;
            }
            // Example: Say "Hi" becomes "Say ""Hi""", with inner quotes doubled and the whole
            // value wrapped in quotes; a line break inside stays in the quoted value.
            return "\"" + sHodnota.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

/// <summary>
/// Clean up any resources being used.
/// </summary>
/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
protected override void Dispose (bool disposing) {
    // InitializeComponent never assigns components, so it stays null here and this branch is
    // skipped.
    if (disposing && components != null) {
        components.Dispose();
    }
    // base.Dispose also disposes the form's child controls, the grid and menu included.
    base.Dispose(disposing);
}

#region Windows Form Designer generated code

/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent() {
    this.ButtonPridat = new System.Windows.Forms.Button();
    this.buttonUpravit = new System.Windows.Forms.Button();
    this.buttonSmazat = new System.Windows.Forms.Button();
    this.buttonVyhledat = new System.Windows.Forms.Button();
    this.textBoxVychledat = new System.Windows.Forms.TextBox();
    this.dgvSeznam = new System.Windows.Forms.DataGridView();
    this.button1 = new System.Windows.Forms.Button();
    this.buttonZavrit = new System.Windows.Forms.Button();
    this.aplikaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.menuPrihlaseni = new System.Windows.Forms.ToolStripMenuItem();
    this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
    this.menuUkoncit = new System.Windows.Forms.ToolStripMenuItem();
    this.seznamyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.menuSeznamUzivatelu = new System.Windows.Forms.ToolStripMenuItem();
    this.menuSeznamVylet = new System.Windows.Forms.ToolStripMenuItem();
    this.menuStrip = new System.Windows.Forms.MenuStrip();
    this.exportyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.menuExportZpravy = new System.Windows.Forms.ToolStripMenuItem();
    this.menuGenerovaniZpravy = new System.Windows.Forms.ToolStripMenuItem();
    this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.menuManual = new System.Windows.Forms.ToolStripMenuItem();
    this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
    this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
    ((System.ComponentModel.ISupportInitialize)(this.dgvSeznam)).BeginInit();
    this.menuStrip.SuspendLayout();
    this.SuspendLayout();
    //
    // ButtonPridat
    //
    this.ButtonPridat.BackColor = System.Drawing.Color.CornflowerBlue;
    this.ButtonPridat.Location = new System.Drawing.Point(15, 42);
    this.ButtonPridat.Name = "ButtonPridat";
    this.ButtonPridat.Size = new System.Drawing.Size(100, 38);
    this.ButtonPridat.TabIndex = 1;
    this.ButtonPridat.Text = "Přidat výlet";
    this.ButtonPridat.UseVisualStyleBackColor = false;
    this.ButtonPridat.Click += new System.EventHandler(this.ButtonPridat_Click);
    //
    // buttonUpravit
    //
    this.buttonUpravit.BackColor = System.Drawing.Color.SpringGreen;
    this.buttonUpravit.Location = new System.Drawing.Point(132, 42);
    this.buttonUpravit.Name = "buttonUpravit";
    this.buttonUpravit.Size = new System.Drawing.Size(100, 38);
    this.buttonUpravit.TabIndex = 2;
    this.buttonUpravit.Text = "Upravit výlet";
    this.buttonUpravit.UseVisualStyleBackColor = false;
    this.buttonUpravit.Click += new System.EventHandler(this.buttonUpravit_Click);
    //
    // buttonSmazat
    //
    this.buttonSmazat.BackColor = System.Drawing.Color.DarkOrange;
    this.buttonSmazat.Location = new System.Drawing.Point(249, 42);
    this.buttonSmazat.Name = "buttonSmazat";
    this.buttonSmazat.Size = new System.Drawing.Size(100, 38);
    this.buttonSmazat.TabIndex = 3;
    this.buttonSmazat.Text = "Smazat výlet";
    this.buttonSmazat.UseVisualStyleBackColor = false;
    this.buttonSmazat.Click += new System.EventHandler(this.buttonSmazat_Click);
    //
    // buttonVyhledat
    //
    this.buttonVyhledat.Location = new System.Drawing.Point(514, 42);
    this.buttonVyhledat.Name = "buttonVyhledat";
    this.buttonVyhledat.Size = new System.Drawing.Size(100, 38);
    this.buttonVyhledat.TabIndex = 4;
    this.buttonVyhledat.Text = "Vyhledat výlet";
    this.buttonVyhledat.UseVisualStyleBackColor = true;
    this.buttonVyhledat.Click += new System.EventHandler(this.buttonVyhledat_Click);
    //
    // textBoxVychledat
    //
    this.textBoxVychledat.Location = new System.Drawing.Point(370, 51);
    this.textBoxVychledat.Name = "textBoxVychledat";
    this.textBoxVychledat.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.textBoxVychledat.Size = new System.Drawing.Size(127, 23);
    this.textBoxVychledat.TabIndex = 5;
    //
    // dgvSeznam
    //
    this.dgvSeznam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
    this.dgvSeznam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.dgvSeznam.Location = new System.Drawing.Point(12, 96);
    this.dgvSeznam.Name = "dgvSeznam";
    this.dgvSeznam.Size = new System.Drawing.Size(902, 367);
    this.dgvSeznam.TabIndex = 6;
    this.dgvSeznam.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeznam_CellClick);
    this.dgvSeznam.DoubleClick += new System.EventHandler(this.dgvSeznam_DoubleClick);
    //
    // button1
    //
    this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.button1.Location = new System.Drawing.Point(674, 42);
    this.button1.Name = "button1";
    this.button1.Size = new System.Drawing.Size(100, 38);
    this.button1.TabIndex = 8;
    this.button1.Text = "Export do PDF";
    this.button1.UseVisualStyleBackColor = true;
    this.button1.Click += new System.EventHandler(this.button1_Click);
    //
    // buttonZavrit
    //
    this.buttonZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.buttonZavrit.BackColor = System.Drawing.Color.Red;
    this.buttonZavrit.Location = new System.Drawing.Point(814, 42);
    this.buttonZavrit.Name = "buttonZavrit";
    this.buttonZavrit.Size = new System.Drawing.Size(100, 38);
    this.buttonZavrit.TabIndex = 10;
    this.buttonZavrit.Text = "Zavřít";
    this.buttonZavrit.UseVisualStyleBackColor = false;
    this.buttonZavrit.Click += new System.EventHandler(this.buttonZavrit_Click);
    //
    // aplikaceToolStripMenuItem
    //
    this.aplikaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPrihlaseni,
            this.toolStripSeparator1,
            this.menuUkoncit});
    this.aplikaceToolStripMenuItem.Name = "aplikaceToolStripMenuItem";
    this.aplikaceToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
    this.aplikaceToolStripMenuItem.Text = "Aplikace";
    //
    // menuPrihlaseni
    //
    this.menuPrihlaseni.Name = "menuPrihlaseni";
    this.menuPrihlaseni.Size = new System.Drawing.Size(180, 22);
    this.menuPrihlaseni.Text = "Odhlásit se";
    this.menuPrihlaseni.Click += new System.EventHandler(this.menuPrihlaseni_Click);
    //
    // toolStripSeparator1
    //
    this.toolStripSeparator1.Name = "toolStripSeparator1";
    this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
    //
    // menuUkoncit
    //
    this.menuUkoncit.Name = "menuUkoncit";
    this.menuUkoncit.Size = new System.Drawing.Size(180, 22);
    this.menuUkoncit.Text = "Ukončit";
    this.menuUkoncit.Click += new System.EventHandler(this.menuUkoncit_Click);
    //
    // seznamyToolStripMenuItem
    //
    this.seznamyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSeznamUzivatelu,
            this.menuSeznamVylet});
    this.seznamyToolStripMenuItem.Name = "seznamyToolStripMenuItem";
    this.seznamyToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
    this.seznamyToolStripMenuItem.Text = "Seznamy";
    //
    // menuSeznamUzivatelu
    //
    this.menuSeznamUzivatelu.Name = "menuSeznamUzivatelu";
    this.menuSeznamUzivatelu.Size = new System.Drawing.Size(180, 22);
    this.menuSeznamUzivatelu.Text = "Seznam uživatelů";
    this.menuSeznamUzivatelu.Click += new System.EventHandler(this.menuSeznamUzivatelu_Click);
    //
    // menuSeznamVylet
    //
    this.menuSeznamVylet.Name = "menuSeznamVylet";
    this.menuSeznamVylet.Size = new System.Drawing.Size(180, 22);
    this.menuSeznamVylet.Text = "Seznam výletů";
    this.menuSeznamVylet.Click += new System.EventHandler(this.menuSeznamVylet_Click);
    //
    // menuStrip
    //
    this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aplikaceToolStripMenuItem,
            this.seznamyToolStripMenuItem,
            this.exportyToolStripMenuItem,
            this.nápovědaToolStripMenuItem});
    this.menuStrip.Location = new System.Drawing.Point(0, 0);
    this.menuStrip.Name = "menuStrip";
    this.menuStrip.Size = new System.Drawing.Size(926, 24);
    this.menuStrip.TabIndex = 9;
    this.menuStrip.Text = "menuStrip1";
    //
    // exportyToolStripMenuItem
    //
    this.exportyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExportZpravy,
            this.menuGenerovaniZpravy});
    this.exportyToolStripMenuItem.Name = "exportyToolStripMenuItem";
    this.exportyToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
    this.exportyToolStripMenuItem.Text = "Exporty";
    //
    // menuExportZpravy
    //
    this.menuExportZpravy.Name = "menuExportZpravy";
    this.menuExportZpravy.Size = new System.Drawing.Size(180, 22);
    this.menuExportZpravy.Text = "Export do HTML";
    this.menuExportZpravy.Click += new System.EventHandler(this.menuExportZpravy_Click);
    //
    // menuGenerovaniZpravy
    //
    this.menuGenerovaniZpravy.Name = "menuGenerovaniZpravy";
    this.menuGenerovaniZpravy.Size = new System.Drawing.Size(180, 22);
    this.menuGenerovaniZpravy.Text = "Export do CSV";
    this.menuGenerovaniZpravy.Click += new System.EventHandler(this.menuGenerovaniZpravy_Click);
    //
    // nápovědaToolStripMenuItem
    //
    this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuManual,
            this.toolStripSeparator2,
            this.menuAbout});
    this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
    this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
    this.nápovědaToolStripMenuItem.Text = "Nápověda";
    //
    // menuManual
    //
    this.menuManual.Name = "menuManual";
    this.menuManual.Size = new System.Drawing.Size(166, 22);
    this.menuManual.Text = "Manuál k aplikaci";
    this.menuManual.Click += new System.EventHandler(this.menuManual_Click);
    //
    // toolStripSeparator2
    //
    this.toolStripSeparator2.Name = "toolStripSeparator2";
    this.toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
    //
    // menuAbout
    //
    this.menuAbout.Name = "menuAbout";
    this.menuAbout.Size = new System.Drawing.Size(166, 22);
    this.menuAbout.Text = "O aplikaci";
    this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
    //
    // seznamVyletu
    //
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(926, 474);
    this.Controls.Add(this.buttonZavrit);
    this.Controls.Add(this.button1);
    this.Controls.Add(this.dgvSeznam);
    this.Controls.Add(this.textBoxVychledat);
    this.Controls.Add(this.buttonVyhledat);
    this.Controls.Add(this.buttonSmazat);
    this.Controls.Add(this.buttonUpravit);
    this.Controls.Add(this.ButtonPridat);
    this.Controls.Add(this.menuStrip);
    this.MainMenuStrip = this.menuStrip;
    this.Name = "seznamVyletu";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "Seznam turistických výletů";
    this.Load += new System.EventHandler(this.seznamVyletu_Load);
    ((System.ComponentModel.ISupportInitialize)(this.dgvSeznam)).EndInit();
    this.menuStrip.ResumeLayout(false);
    this.menuStrip.PerformLayout();
    this.ResumeLayout(false);
    this.PerformLayout();
}

#endregion
    }
}
