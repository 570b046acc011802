namespace BP_Turist;

partial class FormDetailUser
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
        button1 = new System.Windows.Forms.Button();
        txtPrijmeni = new System.Windows.Forms.TextBox();
        label4 = new System.Windows.Forms.Label();
        txtJmeno = new System.Windows.Forms.TextBox();
        label3 = new System.Windows.Forms.Label();
        txtHeslo = new System.Windows.Forms.TextBox();
        label2 = new System.Windows.Forms.Label();
        txtLogin = new System.Windows.Forms.TextBox();
        label1 = new System.Windows.Forms.Label();
        buttonZavrit = new System.Windows.Forms.Button();
        label5 = new System.Windows.Forms.Label();
        rdbUser = new System.Windows.Forms.RadioButton();
        rdbPower = new System.Windows.Forms.RadioButton();
        rdbAdmin = new System.Windows.Forms.RadioButton();
        SuspendLayout();
        // 
        // button1
        // 
        button1.BackColor = System.Drawing.Color.SpringGreen;
        button1.Location = new System.Drawing.Point(11, 340);
        button1.Name = "button1";
        button1.Size = new System.Drawing.Size(100, 41);
        button1.TabIndex = 12;
        button1.Text = "Uložit";
        button1.UseVisualStyleBackColor = false;
        button1.Click += button1_Click;
        // 
        // txtPrijmeni
        // 
        txtPrijmeni.Location = new System.Drawing.Point(12, 207);
        txtPrijmeni.Name = "txtPrijmeni";
        txtPrijmeni.Size = new System.Drawing.Size(267, 23);
        txtPrijmeni.TabIndex = 7;
        txtPrijmeni.TextChanged += txtPrijmeni_TextChanged;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(12, 189);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(51, 15);
        label4.TabIndex = 6;
        label4.Text = "Příjmení";
        // 
        // txtJmeno
        // 
        txtJmeno.Location = new System.Drawing.Point(11, 149);
        txtJmeno.Name = "txtJmeno";
        txtJmeno.Size = new System.Drawing.Size(267, 23);
        txtJmeno.TabIndex = 5;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(11, 131);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(42, 15);
        label3.TabIndex = 4;
        label3.Text = "Jméno";
        // 
        // txtHeslo
        // 
        txtHeslo.Location = new System.Drawing.Point(11, 90);
        txtHeslo.Name = "txtHeslo";
        txtHeslo.Size = new System.Drawing.Size(267, 23);
        txtHeslo.TabIndex = 3;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(11, 72);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(37, 15);
        label2.TabIndex = 2;
        label2.Text = "Heslo";
        // 
        // txtLogin
        // 
        txtLogin.Location = new System.Drawing.Point(12, 30);
        txtLogin.Name = "txtLogin";
        txtLogin.Size = new System.Drawing.Size(267, 23);
        txtLogin.TabIndex = 1;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(12, 12);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(37, 15);
        label1.TabIndex = 0;
        label1.Text = "Login";
        // 
        // buttonZavrit
        // 
        buttonZavrit.BackColor = System.Drawing.Color.Red;
        buttonZavrit.Location = new System.Drawing.Point(179, 340);
        buttonZavrit.Name = "buttonZavrit";
        buttonZavrit.Size = new System.Drawing.Size(100, 41);
        buttonZavrit.TabIndex = 13;
        buttonZavrit.Text = "Zavřít";
        buttonZavrit.UseVisualStyleBackColor = false;
        buttonZavrit.Click += buttonZavrit_Click;
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Location = new System.Drawing.Point(11, 247);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(36, 15);
        label5.TabIndex = 8;
        label5.Text = "Práva";
        // 
        // rdbUser
        // 
        rdbUser.AutoSize = true;
        rdbUser.Location = new System.Drawing.Point(19, 265);
        rdbUser.Name = "rdbUser";
        rdbUser.Size = new System.Drawing.Size(66, 19);
        rdbUser.TabIndex = 9;
        rdbUser.TabStop = true;
        rdbUser.Text = "Uživatel";
        rdbUser.UseVisualStyleBackColor = true;
        // 
        // rdbPower
        // 
        rdbPower.AutoSize = true;
        rdbPower.Location = new System.Drawing.Point(19, 290);
        rdbPower.Name = "rdbPower";
        rdbPower.Size = new System.Drawing.Size(83, 19);
        rdbPower.TabIndex = 10;
        rdbPower.TabStop = true;
        rdbPower.Text = "Power user";
        rdbPower.UseVisualStyleBackColor = true;
        // 
        // rdbAdmin
        // 
        rdbAdmin.AutoSize = true;
        rdbAdmin.Location = new System.Drawing.Point(19, 315);
        rdbAdmin.Name = "rdbAdmin";
        rdbAdmin.Size = new System.Drawing.Size(61, 19);
        rdbAdmin.TabIndex = 11;
        rdbAdmin.TabStop = true;
        rdbAdmin.Text = "Admin";
        rdbAdmin.UseVisualStyleBackColor = true;
        // 
        // FormDetailUser
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(289, 392);
        Controls.Add(rdbAdmin);
        Controls.Add(rdbPower);
        Controls.Add(rdbUser);
        Controls.Add(label5);
        Controls.Add(buttonZavrit);
        Controls.Add(txtPrijmeni);
        Controls.Add(label4);
        Controls.Add(txtJmeno);
        Controls.Add(label3);
        Controls.Add(txtHeslo);
        Controls.Add(label2);
        Controls.Add(txtLogin);
        Controls.Add(label1);
        Controls.Add(button1);
        MaximizeBox = false;
        Name = "FormDetailUser";
        Text = "FormDetailUser";
        Load += FormDetailUser_Load;
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.TextBox txtPrijmeni;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtJmeno;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtHeslo;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtLogin;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button buttonZavrit;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.RadioButton rdbUser;
    private System.Windows.Forms.RadioButton rdbPower;
    private System.Windows.Forms.RadioButton rdbAdmin;
}
