using Microsoft.Web.WebView2.WinForms;

namespace BP_Turist
{
    partial class FormNapoveda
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
            webViewNapoveda = new WebView2();
            ((System.ComponentModel.ISupportInitialize)webViewNapoveda).BeginInit();
            SuspendLayout();
            // 
            // buttonZavrit
            // 
            buttonZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonZavrit.BackColor = Color.Red;
            buttonZavrit.Location = new Point(685, 388);
            buttonZavrit.Name = "buttonZavrit";
            buttonZavrit.Size = new Size(103, 50);
            buttonZavrit.TabIndex = 4;
            buttonZavrit.Text = "Zavřít";
            buttonZavrit.UseVisualStyleBackColor = false;
            buttonZavrit.Click += buttonZavrit_Click;
            // 
            // webViewNapoveda
            // 
            webViewNapoveda.AllowExternalDrop = true;
            webViewNapoveda.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webViewNapoveda.CreationProperties = null;
            webViewNapoveda.DefaultBackgroundColor = Color.White;
            webViewNapoveda.Location = new Point(12, 12);
            webViewNapoveda.Name = "webViewNapoveda";
            webViewNapoveda.Size = new Size(776, 370);
            webViewNapoveda.TabIndex = 5;
            webViewNapoveda.ZoomFactor = 1D;
            // 
            // FormNapoveda
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(webViewNapoveda);
            Controls.Add(buttonZavrit);
            Name = "FormNapoveda";
            Text = "FormNapoveda";
            Load += FormNapoveda_Load;
            ((System.ComponentModel.ISupportInitialize)webViewNapoveda).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private WebView2 webViewNapoveda;

        private Button buttonZavrit;
    }
}
