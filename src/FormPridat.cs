/*
 * Edits one trip record (Polozka) and builds a PDF report of it. When the caller sets IDPolozka to
 * a non-zero key before the form loads, the record is read through Databaze into moPolozka and
 * copied into the controls; with key 0 the controls start empty. Saving checks the input, copies
 * the controls back into moPolozka, passes it to Databaze.SavePolozka and, on success, takes the
 * key from moPolozka.ID and sets the OK flag. The photo, video, attachment and schedule buttons
 * open modal dialogs keyed by the same miIDPolozka. The export reads the record, its photos and
 * its schedule from the database again by IDPolozka, so edits not yet saved do not appear in the
 * PDF; the file is written to the desktop and then shown in FormReport.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System.Diagnostics;
using Microsoft.Web.WebView2.WinForms;
using Font = iTextSharp.text.Font;
using Rectangle = iTextSharp.text.Rectangle;

namespace BP_Turist
{
    public partial class FormPridat : Form
    {
        /// <summary>
        /// Key of the record to edit; 0 means a new record. It must be set before Load runs,
        /// because Load is the only place that reads the record, and after a successful save it
        /// holds the ID carried by the saved object.
        /// </summary>
        public int IDPolozka
        {
            get { return miIDPolozka; }
            set { miIDPolozka = value; }
        }
        /// <summary>
        /// Becomes true only after Databaze.SavePolozka reports success; closing through Zrušit or
        /// failing validation leaves it at its previous value, false for a fresh form.
        /// </summary>
        public bool OKClicked
        {
            get { return mbOKClicked; }
            set { mbOKClicked = value; }
        }

        

		/// <summary>
		/// Working copy of the record. It stays a fresh instance for key 0, is replaced by the
		/// database copy for an existing key, is filled by SetData and is the object handed to
		/// SavePolozka.
		/// </summary>
		Polozka moPolozka = new Polozka();
		int miIDPolozka = 0;
        bool mbOKClicked = false;        
                       
        /// <summary>
        /// ShowInTaskbar is turned off so the form does not get its own taskbar button next to the
        /// window that opened it.
        /// </summary>
        public FormPridat()
        {
            InitializeComponent();
            ShowInTaskbar = false;
        }

        /// <summary>
        /// With key 0 nothing is loaded and the controls keep their designer defaults; otherwise
        /// the record is read first and then copied into the controls, in that order, since
        /// SetItems reads moPolozka. NastaveniStart runs in both cases.
        /// </summary>
        private void FormPridat_Load(object sender, EventArgs e)
        {
            if (miIDPolozka == 0)
            {
                
            }
            else
            {
                //Pokud ano tak Čtení dat z DB do FORM
                NacistData();
                SetItems();
            }
            NastaveniStart();
        }

        /// <summary>
        /// Runs from Load, so the title set here replaces the designer title before the window is
        /// first shown. Enter triggers the save button and Esc the cancel button.
        /// </summary>
        private void NastaveniStart()
        {
            Text = "Detail výletu";
            MinimizeBox = false;
            MaximizeBox = false;
            AcceptButton = button1;
            CancelButton = buttonZrusit;
        }

		
        /// <summary>
        /// Replaces moPolozka with whatever Databaze.GetPolozka returns for the current key. It
        /// returns true whenever that call returns without throwing, and Load does not use the
        /// result.
        /// </summary>
        bool NacistData()
		{
            bool bRunFunction = false;
            moPolozka = Databaze.GetPolozka(miIDPolozka);
            bRunFunction = true;
            return bRunFunction;
        }
        /// <summary>
        /// Reverse of SetData: the same six fields go from moPolozka into the controls. A new field
        /// has to be added to both methods to survive a load and save round trip.
        /// </summary>
        void SetItems()
        {
			
			txtNazev.Text = moPolozka.Nazev;
			txtLokace.Text = moPolozka.Lokace;
			richtxtPopis.Text = moPolozka.Popis;
            txtTermin.Text = moPolozka.Termin;
            txtVstupne.Text = moPolozka.Vstupne;
            txtWeboveStranky.Text = moPolozka.Webove_Stranky;
        }

        /// <summary>
        /// Besides the six visible fields, this also writes ID_Uzivatel from cG.gciID_Uzivatel,
        /// which has no control on this form, so every save overwrites the stored value with that
        /// one.
        /// </summary>
        void SetData()
        {
            moPolozka.Nazev = txtNazev.Text;
            moPolozka.Lokace = txtLokace.Text;
            moPolozka.Popis = richtxtPopis.Text;
            moPolozka.Termin = txtTermin.Text;
            moPolozka.ID_Uzivatel = cG.gciID_Uzivatel;
            moPolozka.Vstupne = txtVstupne.Text;
            moPolozka.Webove_Stranky = txtWeboveStranky.Text;
        }

        /// <summary>
        /// Order is validate, copy, persist. If validation fails or SavePolozka returns false, the
        /// form stays open with the user's input intact; it closes only after a successful save.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (KontrolaDat())
            {
                SetData();
                if (UlozitData())
                {
                    MessageBox.Show("Uložení proběhlo v pořádku", cConstant.gsNazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The flag is a plain field, so setting it after Close still takes effect;
                    // UlozitData has already set the same field on success.
                    this.Close();
                    OKClicked = true;
                }
            }
        }

        /// <summary>
        /// Returns the result of SavePolozka. Only on success is miIDPolozka taken from
        /// moPolozka.ID, so for a new record IDPolozka afterwards reports whatever ID the saved
        /// object carries.
        /// </summary>
        private bool UlozitData()
        {
            bool bRunFunction = false;
            bRunFunction = Databaze.SavePolozka(moPolozka);
            if (bRunFunction)
            {
                //Nastaveni Klice na hodnotu prvku objektu moPolozka
                miIDPolozka = moPolozka.ID;
                mbOKClicked = true;
            }

            return bRunFunction;
        }


        

        /// <summary>
        /// The only rule is a non-empty name. The comparison is with "" exactly, so a name of only
        /// spaces passes. On failure the warning is shown and focus returns to the name box so the
        /// user can correct it directly.
        /// </summary>
        bool KontrolaDat()
        {
            bool bRunFunction = false;
            string sNazev = "";
            
			sNazev = txtNazev.Text;
			if (sNazev== "")
			{
				MessageBox.Show("Není vyplněno název položky", cConstant.gsNazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtNazev.Focus();
				bRunFunction = false;				
			}
			else
			{
				bRunFunction = true;
			}
			
            
            
                        
            return bRunFunction;
        }

        private void textBoxWeb_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each child dialog gets the current key as ID_Vylet and is shown modally, fixed-size and
        /// centred. For a record that has not been saved yet, that key is 0.
        /// </summary>
        private void buttonFotky_Click(object sender, EventArgs e)
        {
            FormFotky oForm = new FormFotky();
            oForm.ID_Vylet = miIDPolozka;
            oForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            oForm.StartPosition = FormStartPosition.CenterScreen;
            oForm.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the photo button, for videos.
        /// </summary>
        private void buttonVideo_Click(object sender, EventArgs e)
        {
            FormVidea oForm = new FormVidea();
            oForm.ID_Vylet = miIDPolozka;
            oForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            oForm.StartPosition = FormStartPosition.CenterScreen;
            oForm.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the photo button, for the schedule.
        /// </summary>
        private void buttonHarmonogram_Click(object sender, EventArgs e)
        {
            FormHarmonogram oForm = new FormHarmonogram();
            oForm.ID_Vylet = miIDPolozka;
            oForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            oForm.StartPosition = FormStartPosition.CenterScreen;
            oForm.ShowDialog();
        }


        /// <summary>
        /// Same pattern as the photo button, for attachments.
        /// </summary>
        private void buttonPrilohy_Click_1(object sender, EventArgs e)
        {
            FormPrilohy oForm = new FormPrilohy();
            oForm.ID_Vylet = miIDPolozka;
            oForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            oForm.StartPosition = FormStartPosition.CenterScreen;
            oForm.ShowDialog();
        }
        /// <summary>
        /// Closes without calling SetData or saving, so edits in the controls are discarded.
        /// </summary>
        private void buttonZrusit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the report only from database data for IDPolozka. The target is the desktop file
        /// Zprava_Vyletu_&lt;ID&gt;.pdf, for example Zprava_Vyletu_12.pdf for key 12, and
        /// FileMode.Create overwrites an earlier export of the same record.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            var dataPolozka = Databaze.GetPolozka(IDPolozka);

            // A4 page with 25-point margins on all four sides.
            Document document = new Document(PageSize.A4, 25, 25, 25, 25);

            // Použít uživatelskou plochu místo MyDocuments
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string cestaPDF = Path.Combine(desktopPath, "Zprava_Vyletu_" + IDPolozka + ".pdf");
            FileStream souborPDF = new FileStream(cestaPDF, FileMode.Create);
            // The writer must be attached before Open so that content added to the document is
            // streamed into souborPDF.
            PdfWriter.GetInstance(document, souborPDF);
            document.Open();

            // Registrace poskytovatele kódování pro správné zobrazení češtiny
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            // Základní fonty s jasně definovanými parametry kódování
            BaseFont baseFont;

            // Používáme konkrétní kódování která podporují češtinu
            try
            {
                // Cp1250 je standardní kódování pro středoevropské jazyky včetně češtiny
                baseFont = BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1250", BaseFont.NOT_EMBEDDED);
            }
            catch
            {
                // Zálohová možnost s Identity-H kódováním
                baseFont = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
            }

            // Nastavení fontů s použitím správného BaseFont
            Font titleFont = new Font(baseFont, 18, iTextSharp.text.Font.BOLD, BaseColor.DarkGray);
            // All five fonts are built on the same baseFont, so whichever encoding succeeded above
            // applies to every piece of text in the report.
            Font headerFont = new Font(baseFont, 12, iTextSharp.text.Font.BOLD, BaseColor.Black);
            Font contentFont = new Font(baseFont, 10, iTextSharp.text.Font.NORMAL, BaseColor.Black);
            Font headerTableFont = new Font(baseFont, 11, iTextSharp.text.Font.BOLD, BaseColor.White);
            Font footerFont = new Font(baseFont, 8, iTextSharp.text.Font.ITALIC, BaseColor.Gray);

            // Any exception while building the content shows an error and returns, which skips the
            // success message and the preview; the finally block below still runs first.
            try
            {
                // ===== TITULNÍ ČÁST =====
                // Nadpis výpisu
                Paragraph title = new Paragraph("ZPRÁVA O VÝLETU", titleFont);
                title.Alignment = Element.ALIGN_CENTER;
                title.SpacingAfter = 8f;
                title.SpacingBefore = 5f;
                document.Add(title);

                // Čára pod nadpisem
                LineSeparator line = new LineSeparator(1f, 60, BaseColor.DarkGray, Element.ALIGN_CENTER, -5);
                document.Add(new Chunk(line));
                // A paragraph holding a single space acts as a blank line below the separator.
                document.Add(new Paragraph(" "));

                // Základní informace o výletu v tabulce
                PdfPTable dataTable = new PdfPTable(1);
                dataTable.WidthPercentage = 100;
                dataTable.SpacingAfter = 10f;
                dataTable.SpacingBefore = 5f;

                // Popis výletu
                PdfPCell cell1 = new PdfPCell();
                cell1.Border = Rectangle.NO_BORDER;
                cell1.Padding = 6f;
                cell1.BackgroundColor = new BaseColor(248, 249, 250);
                Paragraph p1 = new Paragraph();
                p1.Add(new Chunk("Popis výletu: ", headerFont));
                // A null Popis falls back to the placeholder, but an empty string is printed as
                // empty; the photo and schedule loops below use IsNullOrEmpty instead and also
                // replace empty values.
                string popis = dataPolozka.Popis?.ToString() ?? "Není zadán";
                p1.Add(new Chunk(popis, contentFont));
                p1.SpacingAfter = 2f;
                cell1.AddElement(p1);
                dataTable.AddCell(cell1);

                // Termín výletu
                PdfPCell cell2 = new PdfPCell();
                cell2.Border = Rectangle.NO_BORDER;
                cell2.Padding = 6f;
                cell2.BackgroundColor = BaseColor.White;
                Paragraph p2 = new Paragraph();
                p2.Add(new Chunk("Termín výletu: ", headerFont));
                string termin = dataPolozka.Termin?.ToString() ?? "Není zadán";
                p2.Add(new Chunk(termin, contentFont));
                p2.SpacingAfter = 2f;
                cell2.AddElement(p2);
                dataTable.AddCell(cell2);

                // Lokalita výletu
                PdfPCell cell3 = new PdfPCell();
                cell3.Border = Rectangle.NO_BORDER;
                cell3.Padding = 6f;
                cell3.BackgroundColor = new BaseColor(248, 249, 250);
                Paragraph p3 = new Paragraph();
                p3.Add(new Chunk("Lokalita výletu: ", headerFont));
                string lokalita = dataPolozka.Lokace?.ToString() ?? "Není zadána";
                p3.Add(new Chunk(lokalita, contentFont));
                p3.SpacingAfter = 2f;
                cell3.AddElement(p3);
                dataTable.AddCell(cell3);

                document.Add(dataTable);

                // ===== SEKCE FOTOGRAFIÍ =====
                Paragraph photoTitle = new Paragraph("FOTOGRAFIE Z VÝLETU", headerFont);
                photoTitle.Alignment = Element.ALIGN_LEFT;
                photoTitle.SpacingAfter = 6f;
                photoTitle.SpacingBefore = 8f;
                document.Add(photoTitle);

                LineSeparator photoLine = new LineSeparator(0.5f, 100, BaseColor.LightGray, Element.ALIGN_LEFT, -2);
                document.Add(new Chunk(photoLine));

                // Získáme data o fotografiích
                DataTable fotkyData = Databaze.GetSeznam_Fotky(IDPolozka);

                // With no photo rows, a single bordered cell with a message replaces the table, so
                // the section heading is never left empty.
                if (fotkyData.Rows.Count > 0)
                {
                    // Vytvoření tabulky pro fotografie - zvětšené pro lepší zobrazení obrázků
                    PdfPTable photoTable = new PdfPTable(2);
                    photoTable.WidthPercentage = 100;
                    // Relative widths 1.2 : 0.8 give the description column 60% and the image
                    // column 40% of the page width.
                    photoTable.SetWidths(new float[] { 1.2f, 0.8f }); // Upraveny šířky sloupců pro lepší vyvážení
                    photoTable.SpacingAfter = 8f;
                    photoTable.SpacingBefore = 5f;

                    // Záhlaví tabulky
                    PdfPCell headerCell1 = new PdfPCell(new Phrase("POPIS FOTOGRAFIE", headerTableFont));
                    headerCell1.HorizontalAlignment = Element.ALIGN_CENTER;
                    headerCell1.VerticalAlignment = Element.ALIGN_MIDDLE; // Svislé centrování záhlaví
                    headerCell1.Padding = 6f;
                    headerCell1.BackgroundColor = new BaseColor(52, 73, 94);
                    headerCell1.Border = Rectangle.BOX;
                    headerCell1.BorderWidth = 1f;
                    headerCell1.BorderColor = BaseColor.White;
                    photoTable.AddCell(headerCell1);

                    PdfPCell headerCell2 = new PdfPCell(new Phrase("FOTOGRAFIE", headerTableFont));
                    headerCell2.HorizontalAlignment = Element.ALIGN_CENTER;
                    headerCell2.VerticalAlignment = Element.ALIGN_MIDDLE; // Svislé centrování záhlaví
                    headerCell2.Padding = 6f;
                    headerCell2.BackgroundColor = new BaseColor(52, 73, 94);
                    headerCell2.Border = Rectangle.BOX;
                    headerCell2.BorderWidth = 1f;
                    headerCell2.BorderColor = BaseColor.White;
                    photoTable.AddCell(headerCell2);

                    // Přidání řádků s fotografiemi
                    for (int i = 0; i < fotkyData.Rows.Count; i++)
                    {
                        // Buňka s popisem fotografie
                        string popisFoto = fotkyData.Rows[i]["Popis"]?.ToString();
                        if (string.IsNullOrEmpty(popisFoto))
                        {
                            popisFoto = "Bez popisu";
                        }

                        PdfPCell popisCell = new PdfPCell(new Phrase(popisFoto, contentFont));
                        popisCell.HorizontalAlignment = Element.ALIGN_LEFT;
                        popisCell.VerticalAlignment = Element.ALIGN_TOP; // Popisek zarovnán nahoru
                        popisCell.Padding = 5f;
                        popisCell.Border = Rectangle.BOX;
                        popisCell.BorderWidth = 0.5f;
                        popisCell.BorderColor = new BaseColor(220, 220, 220);
                        popisCell.MinimumHeight = 90f; // Zvětšená minimální výška buňky pro větší obrázky

                        // The index is zero-based, so the second, fourth and later even-numbered
                        // rows get the grey background; the image cell below repeats the same test
                        // so both cells of a row match.
                        if (i % 2 == 1)
                        {
                            popisCell.BackgroundColor = new BaseColor(250, 250, 250);
                        }
                        else
                        {
                            popisCell.BackgroundColor = BaseColor.White;
                        }

                        photoTable.AddCell(popisCell);

                        // Buňka s obrázkem
                        PdfPCell obrazekCell = new PdfPCell();
                        obrazekCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        obrazekCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        obrazekCell.Padding = 4f;
                        obrazekCell.Border = Rectangle.BOX;
                        obrazekCell.BorderWidth = 0.5f;
                        obrazekCell.BorderColor = new BaseColor(220, 220, 220);
                        obrazekCell.MinimumHeight = 90f; // Zvětšená minimální výška buňky pro větší obrázky
                        // Střídání barev řádků
                        if (i % 2 == 1)
                        {
                            obrazekCell.BackgroundColor = new BaseColor(250, 250, 250);
                        }
                        else
                        {
                            obrazekCell.BackgroundColor = BaseColor.White;
                        }

                        // Each image has its own try block, so one unreadable file only changes
                        // its own cell and does not abort the whole export.
                        try
                        {
                            string imagePath = fotkyData.Rows[i]["Path"]?.ToString();
                            // An empty path or a file that does not exist on disk produces the
                            // "not found" text instead of an image.
                            if (!string.IsNullOrEmpty(imagePath) && File.Exists(imagePath))
                            {
                                iTextSharp.text.Image pdfImage = iTextSharp.text.Image.GetInstance(imagePath);

                                // Nastavíme velikost obrázku
                                float obrazekWidth = 85f;
                                float obrazekHeight = 85f;

                                // Zachování poměru stran 
                                if (pdfImage.Width > obrazekWidth || pdfImage.Height > obrazekHeight)
                                {
                                    // Only images larger than 85 points in either direction are
                                    // shrunk, keeping the aspect ratio: 200×100 becomes 85×42.5,
                                    // while 60×40 keeps its own size.
                                    pdfImage.ScaleToFit(obrazekWidth, obrazekHeight);
                                }

                                pdfImage.Alignment = Element.ALIGN_CENTER;
                                pdfImage.BorderWidth = 1f;
                                pdfImage.BorderColor = BaseColor.LightGray;
                                obrazekCell.AddElement(pdfImage);
                            }
                            else
                            {
                                Paragraph notFound = new Paragraph("Obrázek nenalezen", contentFont);
                                notFound.Alignment = Element.ALIGN_CENTER;
                                obrazekCell.AddElement(notFound);
                            }
                        }
                        catch (Exception ex)
                        {
                            Paragraph errorMessage = new Paragraph("Chyba při načítání obrázku", contentFont);
                            errorMessage.Alignment = Element.ALIGN_CENTER;
                            obrazekCell.AddElement(errorMessage);
                            // The error text goes only to the debug output; the user sees just the
                            // message in the cell.
                            System.Diagnostics.Debug.WriteLine("Error loading image: " + ex.Message);
                        }

                        // The image cell is added in every case, including errors, so each row
                        // keeps exactly two cells and the columns stay aligned.
                        photoTable.AddCell(obrazekCell);
                    }

                    document.Add(photoTable);
                }
                else
                {
                    // Pokud nejsou žádné fotografie, zobrazíme informativní zprávu
                    PdfPTable noPhotoTable = new PdfPTable(1);
                    noPhotoTable.WidthPercentage = 100;
                    noPhotoTable.SpacingAfter = 10f;
                    noPhotoTable.SpacingBefore = 5f;

                    PdfPCell noPhotoCell = new PdfPCell();
                    noPhotoCell.Border = Rectangle.BOX;
                    noPhotoCell.BorderWidth = 1f;
                    noPhotoCell.BorderColor = new BaseColor(220, 220, 220);
                    noPhotoCell.Padding = 10f;
                    noPhotoCell.BackgroundColor = new BaseColor(249, 249, 249);

                    Paragraph noPhotoText = new Paragraph("K tomuto výletu nejsou přiloženy žádné fotografie.", contentFont);
                    noPhotoText.Alignment = Element.ALIGN_CENTER;
                    noPhotoCell.AddElement(noPhotoText);

                    noPhotoTable.AddCell(noPhotoCell);
                    document.Add(noPhotoTable);
                }

                // ===== SEKCE HARMONOGRAMU =====
                Paragraph harmonogramTitle = new Paragraph("HARMONOGRAM VÝLETU", headerFont);
                harmonogramTitle.Alignment = Element.ALIGN_LEFT;
                harmonogramTitle.SpacingAfter = 6f;
                harmonogramTitle.SpacingBefore = 8f;
                document.Add(harmonogramTitle);

                LineSeparator harmonogramLine = new LineSeparator(0.5f, 100, BaseColor.LightGray, Element.ALIGN_LEFT, -2);
                document.Add(new Chunk(harmonogramLine));

                // Získáme data z harmonogramu
                DataTable harmonogramData = Databaze.GetSeznam_Harmonogram(IDPolozka);

                // Same structure as the photo section: a two-column table when rows exist,
                // otherwise a single message cell.
                if (harmonogramData.Rows.Count > 0)
                {
                    // Vytvoření tabulky pro harmonogram
                    PdfPTable harmonogramTable = new PdfPTable(2);
                    harmonogramTable.WidthPercentage = 100;
                    // Relative widths 0.3 : 1.7 give the time column 15% and the description
                    // column 85%.
                    harmonogramTable.SetWidths(new float[] { 0.3f, 1.7f }); // Šířka sloupců - popis širší
                    harmonogramTable.SpacingAfter = 8f;
                    harmonogramTable.SpacingBefore = 5f;

                    // Záhlaví tabulky
                    PdfPCell headerCell1 = new PdfPCell(new Phrase("TERMÍN A ČAS", headerTableFont));
                    headerCell1.HorizontalAlignment = Element.ALIGN_CENTER;
                    headerCell1.VerticalAlignment = Element.ALIGN_MIDDLE;
                    headerCell1.Padding = 6f;
                    headerCell1.BackgroundColor = new BaseColor(52, 73, 94);
                    headerCell1.Border = Rectangle.BOX;
                    headerCell1.BorderWidth = 1f;
                    headerCell1.BorderColor = BaseColor.White;
                    harmonogramTable.AddCell(headerCell1);

                    PdfPCell headerCell2 = new PdfPCell(new Phrase("POPIS", headerTableFont));
                    headerCell2.HorizontalAlignment = Element.ALIGN_CENTER;
                    headerCell2.VerticalAlignment = Element.ALIGN_MIDDLE;
                    headerCell2.Padding = 6f;
                    headerCell2.BackgroundColor = new BaseColor(52, 73, 94);
                    headerCell2.Border = Rectangle.BOX;
                    headerCell2.BorderWidth = 1f;
                    headerCell2.BorderColor = BaseColor.White;
                    harmonogramTable.AddCell(headerCell2);

                    // Data harmonogramu
                    for (int i = 0; i < harmonogramData.Rows.Count; i++)
                    {
                        // Buňka s termínem a časem
                        string terminCas = harmonogramData.Rows[i]["Termin_cas"]?.ToString();
                        if (string.IsNullOrEmpty(terminCas))
                        {
                            terminCas = "---";
                        }

                        PdfPCell terminCell = new PdfPCell(new Phrase(terminCas, contentFont));
                        terminCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        terminCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        terminCell.Padding = 5f;
                        terminCell.Border = Rectangle.BOX;
                        terminCell.BorderWidth = 0.5f;
                        terminCell.BorderColor = new BaseColor(220, 220, 220);

                        // Buňka s popisem
                        string popisHarm = harmonogramData.Rows[i]["Popis"]?.ToString();
                        if (string.IsNullOrEmpty(popisHarm))
                        {
                            popisHarm = "Bez popisu";
                        }

                        PdfPCell popisCell = new PdfPCell(new Phrase(popisHarm, contentFont));
                        popisCell.HorizontalAlignment = Element.ALIGN_LEFT;
                        popisCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        popisCell.Padding = 5f;
                        popisCell.Border = Rectangle.BOX;
                        popisCell.BorderWidth = 0.5f;
                        popisCell.BorderColor = new BaseColor(220, 220, 220);

                        // Střídání barev řádků
                        if (i % 2 == 1)
                        {
                            // Both cells of a row get the same shade, alternating by zero-based
                            // index as in the photo table.
                            terminCell.BackgroundColor = new BaseColor(250, 250, 250);
                            popisCell.BackgroundColor = new BaseColor(250, 250, 250);
                        }
                        else
                        {
                            terminCell.BackgroundColor = BaseColor.White;
                            popisCell.BackgroundColor = BaseColor.White;
                        }

                        // Cells are added time first and description second, matching the header
                        // order; swapping them would put each value under the wrong header.
                        harmonogramTable.AddCell(terminCell);
                        harmonogramTable.AddCell(popisCell);
                    }

                    document.Add(harmonogramTable);
                }
                else
                {
                    // Pokud není harmonogram, zobrazíme informativní zprávu
                    PdfPTable noHarmonogramTable = new PdfPTable(1);
                    noHarmonogramTable.WidthPercentage = 100;
                    noHarmonogramTable.SpacingAfter = 10f;
                    noHarmonogramTable.SpacingBefore = 5f;

                    PdfPCell noHarmonogramCell = new PdfPCell();
                    noHarmonogramCell.Border = Rectangle.BOX;
                    noHarmonogramCell.BorderWidth = 1f;
                    noHarmonogramCell.BorderColor = new BaseColor(220, 220, 220);
                    noHarmonogramCell.Padding = 10f;
                    noHarmonogramCell.BackgroundColor = new BaseColor(249, 249, 249);

                    Paragraph noHarmonogramText = new Paragraph("K tomuto výletu není vytvořen harmonogram.", contentFont);
                    noHarmonogramText.Alignment = Element.ALIGN_CENTER;
                    noHarmonogramCell.AddElement(noHarmonogramText);

                    noHarmonogramTable.AddCell(noHarmonogramCell);
                    document.Add(noHarmonogramTable);
                }

                // ===== ZÁPATÍ DOKUMENTU =====
                // Prázdný řádek před čárou
                document.Add(new Paragraph(" "));

                // Linka v zápatí
                LineSeparator footerLine = new LineSeparator(1f, 80, BaseColor.LightGray, Element.ALIGN_CENTER, -5);
                document.Add(new Chunk(footerLine));

                // Datum a čas generování zprávy
                DateTime now = DateTime.Now;
                // The cs-CZ culture makes the month name Czech and written out in full; the time
                // uses a 24-hour clock.
                string datum = now.ToString("dd. MMMM yyyy", new System.Globalization.CultureInfo("cs-CZ"));
                string cas = now.ToString("HH:mm", new System.Globalization.CultureInfo("cs-CZ"));

                Paragraph footer = new Paragraph($"Zpráva vygenerována dne {datum} v {cas}", footerFont);
                footer.Alignment = Element.ALIGN_CENTER;
                footer.SpacingBefore = 5f;
                document.Add(footer);

                // Informace o aplikaci, která zprávu vytvořila
                Paragraph author = new Paragraph("Vygenerováno aplikací Výletníci 1.0", footerFont);
                author.Alignment = Element.ALIGN_CENTER;
                author.SpacingBefore = 2f;
                document.Add(author);
            }
            catch (Exception ex)
            {
                // Returning from inside the catch still runs the finally block, so the document
                // and file are closed before the method exits.
                MessageBox.Show("Chyba při vytváření PDF: " + ex.Message, cConstant.gsNazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Closing the document in finally flushes the writer; the writer leaves the FileStream
                // open, so it is closed too and the file is released even when building the content
                // throws.
                document.Close();
                souborPDF.Close();
            }

            // Reached only when no exception occurred while building the content, so at this point
            // the file has been written and closed.
            MessageBox.Show("Závěrečná zpráva byla úspěšně vytvořena a uložena na plochu.", cConstant.gsNazevAplikace,
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The preview has its own try block: a failure to open it shows only a warning, and
            // the PDF already saved on the desktop is kept.
            try
            {
                var oForm = new FormReport();
                oForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                oForm.StartPosition = FormStartPosition.CenterScreen;
                // The preview receives the full path of the file just written, the same cestaPDF
                // used for the FileStream.
                oForm.PDFFile = cestaPDF;
                oForm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Chyba při otevírání náhledu: " + ex.Message, cConstant.gsNazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
