namespace BP_Turist
{
    partial class FormReport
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
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            webViewReport = new Microsoft.Web.WebView2.WinForms.WebView2();
            buttonZavrit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)webViewReport).BeginInit();
            SuspendLayout();
            // 
            // webViewReport
            // 
            webViewReport.AllowExternalDrop = true;
            webViewReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            webViewReport.CreationProperties = null;
            webViewReport.DefaultBackgroundColor = System.Drawing.Color.White;
            webViewReport.Location = new System.Drawing.Point(12, 12);
            webViewReport.Name = "webViewReport";
            webViewReport.Size = new System.Drawing.Size(776, 374);
            webViewReport.TabIndex = 0;
            webViewReport.ZoomFactor = 1D;
            // 
            // buttonZavrit
            // 
            buttonZavrit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonZavrit.BackColor = System.Drawing.Color.Red;
            buttonZavrit.Location = new System.Drawing.Point(708, 400);
            buttonZavrit.Name = "buttonZavrit";
            buttonZavrit.Size = new System.Drawing.Size(80, 38);
            buttonZavrit.TabIndex = 12;
            buttonZavrit.Text = "Zavřít";
            buttonZavrit.UseVisualStyleBackColor = false;
            buttonZavrit.Click += new System.EventHandler(buttonZavrit_Click);
            // 
            // FormReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(buttonZavrit);
            Controls.Add(webViewReport);
            Name = "FormReport";
            Text = "FormReport";
            Load += new System.EventHandler(FormReport_Load);
            ((System.ComponentModel.ISupportInitialize)webViewReport).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Microsoft.Web.WebView2.WinForms.WebView2 webViewReport;
        private System.Windows.Forms.Button buttonZavrit;
    }
}
