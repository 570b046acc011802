namespace BP_Turist
{
    partial class FormObrazek
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonZavrit;
        private System.Windows.Forms.PictureBox pcbMain;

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
            pcbMain = new PictureBox();
            buttonZavrit = new Button();
            ((System.ComponentModel.ISupportInitialize)pcbMain).BeginInit();
            SuspendLayout();
            // 
            // pcbMain
            // 
            pcbMain.Location = new Point(12, 12);
            pcbMain.Name = "pcbMain";
            pcbMain.Size = new Size(454, 291);
            pcbMain.TabIndex = 0;
            pcbMain.TabStop = false;
            // 
            // buttonZavrit
            // 
            buttonZavrit.BackColor = Color.Red;
            buttonZavrit.Location = new Point(390, 309);
            buttonZavrit.Name = "buttonZavrit";
            buttonZavrit.Size = new Size(77, 41);
            buttonZavrit.TabIndex = 24;
            buttonZavrit.Text = "Zavřít";
            buttonZavrit.UseVisualStyleBackColor = false;
            buttonZavrit.Click += buttonZavrit_Click;
            // 
            // FormObrazek
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(479, 362);
            Controls.Add(buttonZavrit);
            Controls.Add(pcbMain);
            Name = "FormObrazek";
            Text = "FormObrazek";
            Load += FormObrazek_Load;
            ((System.ComponentModel.ISupportInitialize)pcbMain).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
