namespace BP_Turist
{
    partial class FormPrilohy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            buttonZavrit = new System.Windows.Forms.Button();
            buttonSmazat = new System.Windows.Forms.Button();
            buttonPridat = new System.Windows.Forms.Button();
            dgvSeznam = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)dgvSeznam).BeginInit();
            SuspendLayout();
            // 
            // buttonZavrit
            // 
            buttonZavrit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonZavrit.BackColor = System.Drawing.Color.Red;
            buttonZavrit.Location = new System.Drawing.Point(685, 12);
            buttonZavrit.Name = "buttonZavrit";
            buttonZavrit.Size = new System.Drawing.Size(103, 50);
            buttonZavrit.TabIndex = 7;
            buttonZavrit.Text = "Zavřít okno";
            buttonZavrit.UseVisualStyleBackColor = false;
            buttonZavrit.Click += new System.EventHandler(buttonZavrit_Click);
            // 
            // buttonSmazat
            // 
            buttonSmazat.BackColor = System.Drawing.Color.DarkOrange;
            buttonSmazat.Location = new System.Drawing.Point(146, 12);
            buttonSmazat.Name = "buttonSmazat";
            buttonSmazat.Size = new System.Drawing.Size(103, 50);
            buttonSmazat.TabIndex = 6;
            buttonSmazat.Text = "Smazat";
            buttonSmazat.UseVisualStyleBackColor = false;
            buttonSmazat.Click += new System.EventHandler(buttonSmazat_Click);
            // 
            // buttonPridat
            // 
            buttonPridat.BackColor = System.Drawing.Color.CornflowerBlue;
            buttonPridat.Location = new System.Drawing.Point(12, 12);
            buttonPridat.Name = "buttonPridat";
            buttonPridat.Size = new System.Drawing.Size(103, 50);
            buttonPridat.TabIndex = 5;
            buttonPridat.Text = "Přidat";
            buttonPridat.UseVisualStyleBackColor = false;
            buttonPridat.Click += new System.EventHandler(buttonPridat_Click);
            // 
            // dgvSeznam
            // 
            dgvSeznam.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvSeznam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSeznam.Location = new System.Drawing.Point(12, 77);
            dgvSeznam.Name = "dgvSeznam";
            dgvSeznam.Size = new System.Drawing.Size(776, 361);
            dgvSeznam.TabIndex = 4;
            dgvSeznam.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvSeznam_CellClick);
            // 
            // FormPrilohy
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(buttonZavrit);
            Controls.Add(buttonSmazat);
            Controls.Add(buttonPridat);
            Controls.Add(dgvSeznam);
            Name = "FormPrilohy";
            Text = "Přílohy výletu";
            Load += new System.EventHandler(FormPrilohy_Load);
            ((System.ComponentModel.ISupportInitialize)dgvSeznam).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonZavrit;
        private System.Windows.Forms.Button buttonSmazat;
        private System.Windows.Forms.Button buttonPridat;
        private System.Windows.Forms.DataGridView dgvSeznam;
    }
}
