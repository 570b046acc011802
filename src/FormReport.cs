/*
 * Shows the file named by PDFFile in a WebView2 control on load; the caller must set PDFFile to an
 * absolute path or URI first, since new Uri throws on an empty or relative string.
 */
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System;
using System.Windows.Forms;

namespace BP_Turist
{
    public partial class FormReport : Form
    {
        public string PDFFile = "";

        public FormReport()
        {
            InitializeComponent();
        }

        private void FormReport_Load(object sender, EventArgs e)
        {
            this.Text = "Report výletu";
            webViewReport.Source = new Uri(PDFFile);
        }

        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
