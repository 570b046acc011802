namespace BP_Turist
{
    partial class FormLogin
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
            label1 = new Label();
            label2 = new Label();
            txtLogin = new TextBox();
            txtHeslo = new TextBox();
            buttonLogin = new Button();
            buttonZavrit = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.Size = new Size(37, 15);
            label1.TabIndex = 0;
            label1.Text = "Login";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 44);
            label2.Name = "label2";
            label2.Size = new Size(37, 15);
            label2.TabIndex = 1;
            label2.Text = "Heslo";
            // 
            // txtLogin
            // 
            txtLogin.Location = new Point(55, 9);
            txtLogin.Name = "txtLogin";
            txtLogin.Size = new Size(188, 23);
            txtLogin.TabIndex = 2;
            // 
            // txtHeslo
            // 
            txtHeslo.Location = new Point(55, 41);
            txtHeslo.Name = "txtHeslo";
            txtHeslo.Size = new Size(188, 23);
            txtHeslo.TabIndex = 3;
            // 
            // buttonLogin
            // 
            buttonLogin.BackColor = Color.SpringGreen;
            buttonLogin.Location = new Point(12, 79);
            buttonLogin.Name = "buttonLogin";
            buttonLogin.Size = new Size(82, 41);
            buttonLogin.TabIndex = 4;
            buttonLogin.Text = "Přihlásit";
            buttonLogin.UseVisualStyleBackColor = false;
            buttonLogin.Click += buttonLogin_Click;
            // 
            // buttonZavrit
            // 
            buttonZavrit.BackColor = Color.Red;
            buttonZavrit.Cursor = Cursors.SizeNS;
            buttonZavrit.Location = new Point(161, 79);
            buttonZavrit.Name = "buttonZavrit";
            buttonZavrit.Size = new Size(82, 41);
            buttonZavrit.TabIndex = 5;
            buttonZavrit.Text = "Zavřít";
            buttonZavrit.UseVisualStyleBackColor = false;
            buttonZavrit.Click += buttonZavrit_Click;
            // 
            // FormLogin
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(253, 132);
            Controls.Add(buttonZavrit);
            Controls.Add(buttonLogin);
            Controls.Add(txtHeslo);
            Controls.Add(txtLogin);
            Controls.Add(label2);
            Controls.Add(label1);
            MaximizeBox = false;
            Name = "FormLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FormLogin";
            Load += FormLogin_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private TextBox txtLogin;
        private TextBox txtHeslo;
        private Button buttonLogin;
        private Button buttonZavrit;
    }
}
