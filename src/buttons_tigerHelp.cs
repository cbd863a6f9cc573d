using System;
using System.Windows.Forms;

namespace DorviTec
{
    public partial class buttons_tigerHelp : Panel
    {
        Communication tiger;
        /// <summary>
        /// The one direct-control window. Null until the TIGER button first opens it.
        /// </summary>
        Form lowLevelGUIForm;

        // The progress bar is taken like the other panels take it; the TIGER button does not use it.
        public buttons_tigerHelp(Communication tiger, ProgressBar progressBar)
        {
            InitializeComponent();
            this.tiger = tiger;
        }

        //*************TIGER direct control*****************************************************
        private void button_tiger_Click(object sender, EventArgs e)
        {
            // Opens at most one direct-control window. If one is already open, the existing
            // window is brought forward.
            if (lowLevelGUIForm == null || lowLevelGUIForm.IsDisposed)
            {
                LowLevelGUI lowLevelGUI = new LowLevelGUI(tiger);
                lowLevelGUIForm = new Form();
                lowLevelGUIForm.Text = lowLevelGUI.Text;
                lowLevelGUIForm.ClientSize = lowLevelGUI.ClientSize;
                lowLevelGUI.Dock = DockStyle.Fill;
                lowLevelGUIForm.Controls.Add(lowLevelGUI);
                lowLevelGUIForm.Show();
                lowLevelGUIForm.BringToFront();
            }
            else
            {
                lowLevelGUIForm.BringToFront();
            }
        }

        //**************************************************************************************

    }
}
