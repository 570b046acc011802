namespace BP_Turist
{
    partial class FormVidea
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonZavrit = new System.Windows.Forms.Button();
            this.buttonSmazat = new System.Windows.Forms.Button();
            this.buttonPridat = new System.Windows.Forms.Button();
            this.dgvSeznam = new System.Windows.Forms.DataGridView();
            this.buttonPrehrat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeznam)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonZavrit
            // 
            this.buttonZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZavrit.BackColor = System.Drawing.Color.Red;
            this.buttonZavrit.Location = new System.Drawing.Point(685, 12);
            this.buttonZavrit.Name = "buttonZavrit";
            this.buttonZavrit.Size = new System.Drawing.Size(103, 50);
            this.buttonZavrit.TabIndex = 7;
            this.buttonZavrit.Text = "Zavřít okno";
            this.buttonZavrit.UseVisualStyleBackColor = false;
            this.buttonZavrit.Click += new System.EventHandler(this.buttonZavrit_Click);
            // 
            // buttonSmazat
            // 
            this.buttonSmazat.BackColor = System.Drawing.Color.DarkOrange;
            this.buttonSmazat.Location = new System.Drawing.Point(146, 12);
            this.buttonSmazat.Name = "buttonSmazat";
            this.buttonSmazat.Size = new System.Drawing.Size(103, 50);
            this.buttonSmazat.TabIndex = 6;
            this.buttonSmazat.Text = "Smazat";
            this.buttonSmazat.UseVisualStyleBackColor = false;
            this.buttonSmazat.Click += new System.EventHandler(this.buttonSmazat_Click);
            // 
            // buttonPridat
            // 
            this.buttonPridat.BackColor = System.Drawing.Color.CornflowerBlue;
            this.buttonPridat.Location = new System.Drawing.Point(12, 12);
            this.buttonPridat.Name = "buttonPridat";
            this.buttonPridat.Size = new System.Drawing.Size(103, 50);
            this.buttonPridat.TabIndex = 5;
            this.buttonPridat.Text = "Přidat";
            this.buttonPridat.UseVisualStyleBackColor = false;
            this.buttonPridat.Click += new System.EventHandler(this.buttonPridat_Click);
            // 
            // dgvSeznam
            // 
            this.dgvSeznam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeznam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeznam.Location = new System.Drawing.Point(12, 77);
            this.dgvSeznam.Name = "dgvSeznam";
            this.dgvSeznam.Size = new System.Drawing.Size(776, 361);
            this.dgvSeznam.TabIndex = 4;
            this.dgvSeznam.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeznam_CellClick);
            // 
            // buttonPrehrat
            // 
            this.buttonPrehrat.Location = new System.Drawing.Point(409, 12);
            this.buttonPrehrat.Name = "buttonPrehrat";
            this.buttonPrehrat.Size = new System.Drawing.Size(103, 50);
            this.buttonPrehrat.TabIndex = 8;
            this.buttonPrehrat.Text = "Přehrát video";
            this.buttonPrehrat.UseVisualStyleBackColor = true;
            this.buttonPrehrat.Click += new System.EventHandler(this.buttonPrehrat_Click);
            // 
            // FormVidea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.buttonPrehrat);
            this.Controls.Add(this.buttonZavrit);
            this.Controls.Add(this.buttonSmazat);
            this.Controls.Add(this.buttonPridat);
            this.Controls.Add(this.dgvSeznam);
            this.Name = "FormVidea";
            this.Text = "Videa výletu";
            this.Load += new System.EventHandler(this.FormVidea_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeznam)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Button buttonZavrit;
        private Button buttonSmazat;
        private Button buttonPridat;
        private DataGridView dgvSeznam;
        private Button buttonPrehrat;
    }
}
