namespace BP_Turist;

partial class FormAbout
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
        buttonZavrit = new System.Windows.Forms.Button();
        label1 = new System.Windows.Forms.Label();
        label2 = new System.Windows.Forms.Label();
        label3 = new System.Windows.Forms.Label();
        label4 = new System.Windows.Forms.Label();
        SuspendLayout();
        // 
        // buttonZavrit
        // 
        buttonZavrit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        buttonZavrit.BackColor = System.Drawing.Color.Red;
        buttonZavrit.Location = new System.Drawing.Point(146, 119);
        buttonZavrit.Name = "buttonZavrit";
        buttonZavrit.Size = new System.Drawing.Size(82, 39);
        buttonZavrit.TabIndex = 4;
        buttonZavrit.Text = "Zavřít";
        buttonZavrit.UseVisualStyleBackColor = false;
        buttonZavrit.Click += buttonZavrit_Click;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(12, 10);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(100, 15);
        label1.TabIndex = 5;
        label1.Text = "Aplikace Výletníci";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(12, 35);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(52, 15);
        label2.TabIndex = 6;
        label2.Text = "Verze 1.0";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(12, 60);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(88, 15);
        label3.TabIndex = 7;
        label3.Text = "© Jan Novák 2025";
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(12, 85);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(139, 15);
        label4.TabIndex = 8;
        label4.Text = "Všechna práva vyhrazena";
        // 
        // FormAbout
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(240, 169);
        Controls.Add(label4);
        Controls.Add(label3);
        Controls.Add(label2);
        Controls.Add(label1);
        Controls.Add(buttonZavrit);
        Name = "FormAbout";
        Text = "FormAbout";
        Load += FormAbout_Load;
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Button buttonZavrit;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
}
