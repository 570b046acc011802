/*
 * Shows the help document, a file next to the executable named by cConstant.gsNapovedaPDF, in a
 * WebView2 control.
 */
namespace BP_Turist
{
    public partial class FormNapoveda : Form
    {
        public FormNapoveda()
        {
            InitializeComponent();
        }

        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormNapoveda_Load(object sender, EventArgs e)
        {
            this.Text = "Manuál k aplikaci";

            cG.gcsPathNapoveda = Application.StartupPath + "\\" + cConstant.gsNapovedaPDF;

            // The absolute path becomes a file Uri.
            webViewNapoveda.Source = new Uri(cG.gcsPathNapoveda);
        }
    }
}
