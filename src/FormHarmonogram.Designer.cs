namespace BP_Turist
{
    partial class FormHarmonogram
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            buttonZavrit = new Button();
            buttonSmazat = new Button();
            buttonPridat = new Button();
            dgvSeznam = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dgvSeznam).BeginInit();
            SuspendLayout();
            // 
            // buttonZavrit
            // 
            buttonZavrit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonZavrit.BackColor = Color.Red;
            buttonZavrit.Location = new Point(685, 12);
            buttonZavrit.Name = "buttonZavrit";
            buttonZavrit.Size = new Size(103, 50);
            buttonZavrit.TabIndex = 7;
            buttonZavrit.Text = "Zavřít okno";
            buttonZavrit.UseVisualStyleBackColor = false;
            buttonZavrit.Click += buttonZavrit_Click;
            // 
            // buttonSmazat
            // 
            buttonSmazat.BackColor = Color.DarkOrange;
            buttonSmazat.Location = new Point(146, 12);
            buttonSmazat.Name = "buttonSmazat";
            buttonSmazat.Size = new Size(103, 50);
            buttonSmazat.TabIndex = 6;
            buttonSmazat.Text = "Smazat";
            buttonSmazat.UseVisualStyleBackColor = false;
            buttonSmazat.Click += buttonSmazat_Click;
            // 
            // buttonPridat
            // 
            buttonPridat.BackColor = Color.CornflowerBlue;
            buttonPridat.Location = new Point(12, 12);
            buttonPridat.Name = "buttonPridat";
            buttonPridat.Size = new Size(103, 50);
            buttonPridat.TabIndex = 5;
            buttonPridat.Text = "Přidat";
            buttonPridat.UseVisualStyleBackColor = false;
            buttonPridat.Click += buttonPridat_Click;
            // 
            // dgvSeznam
            // 
            dgvSeznam.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvSeznam.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSeznam.Location = new Point(12, 77);
            dgvSeznam.Name = "dgvSeznam";
            dgvSeznam.Size = new Size(776, 361);
            dgvSeznam.TabIndex = 4;
            dgvSeznam.CellClick += dgvSeznam_CellClick;
            // 
            // FormHarmonogram
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(buttonZavrit);
            Controls.Add(buttonSmazat);
            Controls.Add(buttonPridat);
            Controls.Add(dgvSeznam);
            Name = "FormHarmonogram";
            Text = "Harmonogram výletu";
            Load += FormHarmonogram_Load;
            ((System.ComponentModel.ISupportInitialize)dgvSeznam).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Button buttonZavrit;
        private Button buttonSmazat;
        private Button buttonPridat;
        private DataGridView dgvSeznam;
    }
}
