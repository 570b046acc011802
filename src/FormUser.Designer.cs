namespace BP_Turist
{
    partial class FormUser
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
            this.dgvSeznam = new System.Windows.Forms.DataGridView();
            this.buttonSmazat = new System.Windows.Forms.Button();
            this.buttonUpravit = new System.Windows.Forms.Button();
            this.ButtonPridat = new System.Windows.Forms.Button();
            this.buttonZavrit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeznam)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSeznam
            // 
            this.dgvSeznam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeznam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeznam.Location = new System.Drawing.Point(12, 71);
            this.dgvSeznam.Name = "dgvSeznam";
            this.dgvSeznam.Size = new System.Drawing.Size(776, 367);
            this.dgvSeznam.TabIndex = 10;
            this.dgvSeznam.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeznam_CellClick);
            this.dgvSeznam.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeznam_CellDoubleClick);
            // 
            // buttonSmazat
            // 
            this.buttonSmazat.BackColor = System.Drawing.Color.DarkOrange;
            this.buttonSmazat.Location = new System.Drawing.Point(303, 12);
            this.buttonSmazat.Name = "buttonSmazat";
            this.buttonSmazat.Size = new System.Drawing.Size(120, 42);
            this.buttonSmazat.TabIndex = 9;
            this.buttonSmazat.Text = "Smazat uživatele";
            this.buttonSmazat.UseVisualStyleBackColor = false;
            this.buttonSmazat.Click += new System.EventHandler(this.buttonSmazat_Click);
            // 
            // buttonUpravit
            // 
            this.buttonUpravit.BackColor = System.Drawing.Color.SpringGreen;
            this.buttonUpravit.Location = new System.Drawing.Point(155, 12);
            this.buttonUpravit.Name = "buttonUpravit";
            this.buttonUpravit.Size = new System.Drawing.Size(120, 42);
            this.buttonUpravit.TabIndex = 8;
            this.buttonUpravit.Text = "Upravit uživatele";
            this.buttonUpravit.UseVisualStyleBackColor = false;
            this.buttonUpravit.Click += new System.EventHandler(this.buttonUpravit_Click);
            // 
            // ButtonPridat
            // 
            this.ButtonPridat.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ButtonPridat.Location = new System.Drawing.Point(13, 12);
            this.ButtonPridat.Name = "ButtonPridat";
            this.ButtonPridat.Size = new System.Drawing.Size(120, 42);
            this.ButtonPridat.TabIndex = 7;
            this.ButtonPridat.Text = "Přidat uživatele";
            this.ButtonPridat.UseVisualStyleBackColor = false;
            this.ButtonPridat.Click += new System.EventHandler(this.ButtonPridat_Click);
            // 
            // buttonZavrit
            // 
            this.buttonZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZavrit.BackColor = System.Drawing.Color.Red;
            this.buttonZavrit.Location = new System.Drawing.Point(708, 12);
            this.buttonZavrit.Name = "buttonZavrit";
            this.buttonZavrit.Size = new System.Drawing.Size(80, 42);
            this.buttonZavrit.TabIndex = 11;
            this.buttonZavrit.Text = "Zavřít";
            this.buttonZavrit.UseVisualStyleBackColor = false;
            this.buttonZavrit.Click += new System.EventHandler(this.buttonZavrit_Click);
            // 
            // FormUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.buttonZavrit);
            this.Controls.Add(this.dgvSeznam);
            this.Controls.Add(this.buttonSmazat);
            this.Controls.Add(this.buttonUpravit);
            this.Controls.Add(this.ButtonPridat);
            this.Name = "FormUser";
            this.Text = "FormUser";
            this.Load += new System.EventHandler(this.FormUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeznam)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DataGridView dgvSeznam;
        private Button buttonSmazat;
        private Button buttonUpravit;
        private Button ButtonPridat;
        private Button buttonZavrit;
    }
}
