namespace BP_Turist
{
    partial class FormPridat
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
            label1 = new System.Windows.Forms.Label();
            txtNazev = new System.Windows.Forms.TextBox();
            txtLokace = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txtTermin = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtVstupne = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtWeboveStranky = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            richtxtPopis = new System.Windows.Forms.RichTextBox();
            label7 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            buttonFotky = new System.Windows.Forms.Button();
            buttonPrilohy = new System.Windows.Forms.Button();
            buttonVideo = new System.Windows.Forms.Button();
            buttonHarmonogram = new System.Windows.Forms.Button();
            buttonZrusit = new System.Windows.Forms.Button();
            buttonExport = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 15);
            label1.TabIndex = 0;
            label1.Text = "Název výletu";
            // 
            // txtNazev
            // 
            txtNazev.Location = new System.Drawing.Point(12, 27);
            txtNazev.Name = "txtNazev";
            txtNazev.Size = new System.Drawing.Size(267, 23);
            txtNazev.TabIndex = 1;
            // 
            // txtLokace
            // 
            txtLokace.Location = new System.Drawing.Point(12, 84);
            txtLokace.Name = "txtLokace";
            txtLokace.Size = new System.Drawing.Size(267, 23);
            txtLokace.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 66);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(83, 15);
            label2.TabIndex = 2;
            label2.Text = "Lokalita výletu";
            // 
            // txtTermin
            // 
            txtTermin.Location = new System.Drawing.Point(12, 142);
            txtTermin.Name = "txtTermin";
            txtTermin.Size = new System.Drawing.Size(267, 23);
            txtTermin.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 124);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(79, 15);
            label3.TabIndex = 4;
            label3.Text = "Termín výletu";
            // 
            // txtVstupne
            // 
            txtVstupne.Location = new System.Drawing.Point(12, 198);
            txtVstupne.Name = "txtVstupne";
            txtVstupne.Size = new System.Drawing.Size(267, 23);
            txtVstupne.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 180);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(50, 15);
            label4.TabIndex = 6;
            label4.Text = "Vstupné";
            // 
            // txtWeboveStranky
            // 
            txtWeboveStranky.Location = new System.Drawing.Point(12, 258);
            txtWeboveStranky.Name = "txtWeboveStranky";
            txtWeboveStranky.Size = new System.Drawing.Size(267, 23);
            txtWeboveStranky.TabIndex = 9;
            txtWeboveStranky.TextChanged += textBoxWeb_TextChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 240);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(91, 15);
            label5.TabIndex = 8;
            label5.Text = "Webové stránky";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(297, 5);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(71, 15);
            label6.TabIndex = 10;
            label6.Text = "Popis výletu";
            // 
            // richtxtPopis
            // 
            richtxtPopis.Location = new System.Drawing.Point(297, 23);
            richtxtPopis.Name = "richtxtPopis";
            richtxtPopis.Size = new System.Drawing.Size(330, 184);
            richtxtPopis.TabIndex = 11;
            richtxtPopis.Text = "";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(297, 218);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(44, 15);
            label7.TabIndex = 13;
            label7.Text = "Přílohy";
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.SpringGreen;
            button1.Location = new System.Drawing.Point(9, 291);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(77, 41);
            button1.TabIndex = 17;
            button1.Text = "Uložit";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // buttonFotky
            // 
            buttonFotky.Location = new System.Drawing.Point(297, 236);
            buttonFotky.Name = "buttonFotky";
            buttonFotky.Size = new System.Drawing.Size(71, 45);
            buttonFotky.TabIndex = 18;
            buttonFotky.Text = "Fotky";
            buttonFotky.UseVisualStyleBackColor = true;
            buttonFotky.Click += buttonFotky_Click;
            // 
            // buttonPrilohy
            // 
            buttonPrilohy.Location = new System.Drawing.Point(451, 236);
            buttonPrilohy.Name = "buttonPrilohy";
            buttonPrilohy.Size = new System.Drawing.Size(71, 45);
            buttonPrilohy.TabIndex = 20;
            buttonPrilohy.Text = "Přílohy";
            buttonPrilohy.UseVisualStyleBackColor = true;
            buttonPrilohy.Click += buttonPrilohy_Click_1;
            // 
            // buttonVideo
            // 
            buttonVideo.Location = new System.Drawing.Point(374, 236);
            buttonVideo.Name = "buttonVideo";
            buttonVideo.Size = new System.Drawing.Size(71, 45);
            buttonVideo.TabIndex = 21;
            buttonVideo.Text = "Videa";
            buttonVideo.UseVisualStyleBackColor = true;
            buttonVideo.Click += buttonVideo_Click;
            // 
            // buttonHarmonogram
            // 
            buttonHarmonogram.Location = new System.Drawing.Point(528, 236);
            buttonHarmonogram.Name = "buttonHarmonogram";
            buttonHarmonogram.Size = new System.Drawing.Size(99, 45);
            buttonHarmonogram.TabIndex = 22;
            buttonHarmonogram.Text = "Harmonogram";
            buttonHarmonogram.UseVisualStyleBackColor = true;
            buttonHarmonogram.Click += buttonHarmonogram_Click;
            // 
            // buttonZrusit
            // 
            buttonZrusit.BackColor = System.Drawing.Color.Red;
            buttonZrusit.Location = new System.Drawing.Point(550, 291);
            buttonZrusit.Name = "buttonZrusit";
            buttonZrusit.Size = new System.Drawing.Size(77, 41);
            buttonZrusit.TabIndex = 23;
            buttonZrusit.Text = "Zrušit";
            buttonZrusit.UseVisualStyleBackColor = false;
            buttonZrusit.Click += buttonZrusit_Click;
            // 
            // buttonExport
            // 
            buttonExport.BackColor = System.Drawing.Color.LightSkyBlue;
            buttonExport.Location = new System.Drawing.Point(406, 291);
            buttonExport.Name = "buttonExport";
            buttonExport.Size = new System.Drawing.Size(93, 41);
            buttonExport.TabIndex = 24;
            buttonExport.Text = "Export do PDF";
            buttonExport.UseVisualStyleBackColor = false;
            buttonExport.Click += buttonExport_Click;
            // 
            // FormPridat
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(637, 344);
            Controls.Add(buttonExport);
            Controls.Add(buttonZrusit);
            Controls.Add(buttonHarmonogram);
            Controls.Add(buttonVideo);
            Controls.Add(buttonPrilohy);
            Controls.Add(buttonFotky);
            Controls.Add(button1);
            Controls.Add(label7);
            Controls.Add(richtxtPopis);
            Controls.Add(label6);
            Controls.Add(txtWeboveStranky);
            Controls.Add(label5);
            Controls.Add(txtVstupne);
            Controls.Add(label4);
            Controls.Add(txtTermin);
            Controls.Add(label3);
            Controls.Add(txtLokace);
            Controls.Add(label2);
            Controls.Add(txtNazev);
            Controls.Add(label1);
            Name = "FormPridat";
            Text = "Editace turistického výletu";
            Load += FormPridat_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNazev;
        private System.Windows.Forms.TextBox txtLokace;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTermin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVstupne;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtWeboveStranky;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox richtxtPopis;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonFotky;
        private System.Windows.Forms.Button buttonPrilohy;
        private System.Windows.Forms.Button buttonVideo;
        private System.Windows.Forms.Button buttonHarmonogram;
        private System.Windows.Forms.Button buttonZrusit;
        private System.Windows.Forms.Button buttonExport;
    }
}
