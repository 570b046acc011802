/*
 * Shows a fixed about window, sets its title when it loads and closes when its button is clicked.
 */
using System;
using System.Windows.Forms;

namespace BP_Turist;

public partial class FormAbout : Form
{
    public FormAbout()
    {
        InitializeComponent();
    }

    private void buttonZavrit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void FormAbout_Load(object sender, EventArgs e)
    {
        Text = "O aplikaci";
    }
}
