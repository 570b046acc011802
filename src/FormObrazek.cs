namespace BP_Turist
{
    public partial class FormObrazek : Form
    {
        /// <summary>
        /// Set by the caller before showing. When it is empty or names a missing file, no picture
        /// is shown.
        /// </summary>
        public string Path = "";

        public FormObrazek()
        {
            InitializeComponent();
        }

        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormObrazek_Load(object sender, EventArgs e)
        {            
            this.Text = "Detail obrázku";            
            // StretchImage fills the box and ignores the image's aspect ratio.
            pcbMain.SizeMode = PictureBoxSizeMode.StretchImage;

            // With no photo chosen or its file gone, the picture stays empty.
            if (!File.Exists(Path)) { return; }
            // A copy is shown, so the file is released at once and not kept locked.
            using (Image loObrazek = Image.FromFile(Path))
            {
                pcbMain.Image = new Bitmap(loObrazek);
            }
        }
    }
}
