/*
 * Window whose version label shows Application.ProductVersion, set right after the designer
 * layout.
 */
using System;
using System.Windows.Forms;

namespace upg
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            label2.Text = "Версия: " + Application.ProductVersion;
        }
    }
}
