namespace BP_Turist
{
    partial class FormPridatFotky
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
            buttonZrusit = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            buttonVybratFotku = new System.Windows.Forms.Button();
            buttonUlozit = new System.Windows.Forms.Button();
            txtPath = new System.Windows.Forms.TextBox();
            txtPopis = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // buttonZrusit
            // 
            buttonZrusit.BackColor = System.Drawing.Color.Red;
            buttonZrusit.Location = new System.Drawing.Point(176, 118);
            buttonZrusit.Name = "buttonZrusit";
            buttonZrusit.Size = new System.Drawing.Size(93, 44);
            buttonZrusit.TabIndex = 13;
            buttonZrusit.Text = "Zrušit";
            buttonZrusit.UseVisualStyleBackColor = false;
            buttonZrusit.Click += new System.EventHandler(buttonZrusit_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 66);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(87, 15);
            label2.TabIndex = 12;
            label2.Text = "Path k souboru";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(36, 15);
            label1.TabIndex = 11;
            label1.Text = "Popis";
            // 
            // buttonVybratFotku
            // 
            buttonVybratFotku.Location = new System.Drawing.Point(237, 84);
            buttonVybratFotku.Name = "buttonVybratFotku";
            buttonVybratFotku.Size = new System.Drawing.Size(32, 23);
            buttonVybratFotku.TabIndex = 10;
            buttonVybratFotku.Text = "...";
            buttonVybratFotku.UseVisualStyleBackColor = true;
            buttonVybratFotku.Click += new System.EventHandler(buttonVybratFotku_Click);
            // 
            // buttonUlozit
            // 
            buttonUlozit.BackColor = System.Drawing.Color.SpringGreen;
            buttonUlozit.Location = new System.Drawing.Point(12, 118);
            buttonUlozit.Name = "buttonUlozit";
            buttonUlozit.Size = new System.Drawing.Size(93, 44);
            buttonUlozit.TabIndex = 9;
            buttonUlozit.Text = "Uložit";
            buttonUlozit.UseVisualStyleBackColor = false;
            buttonUlozit.Click += new System.EventHandler(buttonUlozit_Click);
            // 
            // txtPath
            // 
            txtPath.Location = new System.Drawing.Point(12, 84);
            txtPath.Name = "txtPath";
            txtPath.Size = new System.Drawing.Size(209, 23);
            txtPath.TabIndex = 8;
            // 
            // txtPopis
            // 
            txtPopis.Location = new System.Drawing.Point(12, 27);
            txtPopis.Name = "txtPopis";
            txtPopis.Size = new System.Drawing.Size(257, 23);
            txtPopis.TabIndex = 7;
            // 
            // FormPridatFotky
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(277, 174);
            Controls.Add(buttonZrusit);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(buttonVybratFotku);
            Controls.Add(buttonUlozit);
            Controls.Add(txtPath);
            Controls.Add(txtPopis);
            MaximizeBox = false;
            Name = "FormPridatFotky";
            Text = "FormPridatFotky";
            Load += new System.EventHandler(FormPridatFotky_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button buttonZrusit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonVybratFotku;
        private System.Windows.Forms.Button buttonUlozit;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.TextBox txtPopis;
    }
}
