using System;
using System.Windows.Forms;

namespace DuneRemoteController
{
    /// <summary>
    /// The small window shown while the network is scanned.
    /// </summary>
    public partial class ScanNetwork : Form
    {
        public ScanNetwork()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The scan runs on the UI thread, so the bar is repainted at once.
        /// </summary>
        public void SetProgressBar(int value)
        {
            progressBar.Value = value;
            Refresh();
        }
    }
}
