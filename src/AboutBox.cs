using System;
using System.Reflection;
using System.Windows.Forms;

namespace DuneRemoteController
{
    /// <summary>
    /// Shows the program's name and the assembly's version.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            lblProductName.Text = Application.ProductName;
            lblVersion.Text = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }
    }
}
