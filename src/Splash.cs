using System;
using System.Windows.Forms;

namespace TimeTrax_2_3
{
    /// <summary>
    /// Shows the program's name at start and closes itself when its timer ticks. The tray icon
    /// lives on without it.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
            this.Show();
            closeTimer.Start();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            closeTimer.Stop();
            this.Close();
        }
    }
}
