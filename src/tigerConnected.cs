/*
 * Gives a panel two buttons: one connects and disconnects the TIGER board through the shared
 * Communication object, and the other resets the loaded project. The connect button's Text doubles
 * as the connection state, using the labels CONNECT, DISCONNECT and RECONNECT. The constructor
 * connects once and starts a BackgroundWorker that, every 300 ms, invokes watchHardware on the UI
 * thread. watchHardware drops the label back to CONNECT when the board vanishes and retries
 * connecting while the label says CONNECT. The watcher leaves the RECONNECT label alone, so a
 * disconnect made by the user holds.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Timers;
using System.Threading;

namespace DorviTec
{
    public class tigerConnected : System.Windows.Forms.Panel
    {
        p_userProject Proj_Panel;
        System.Windows.Forms.ProgressBar progressBar;

        Communication tiger;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_connectToHardware;
        private System.Windows.Forms.Button button_resetApplication;
        private System.ComponentModel.BackgroundWorker backgroundWorker_watchTigerUSBConnection;


        /// <summary>
        /// Proj_Panel may arrive null, as it does from Form1, and be supplied later through
        /// setProj_panelObject. The label is not changed after the ConnectToHardware call here; the
        /// watcher's first pass sees CONNECT, calls it again, and switches to DISCONNECT if that
        /// returns true.
        /// </summary>
        public tigerConnected(
            Communication tiger,
            System.Windows.Forms.ProgressBar progressBar,
            p_userProject Proj_Panel)
        {
            InitializeComponent();

            //Basic setup
            this.tiger = tiger;
            this.progressBar = progressBar;
            this.Proj_Panel = Proj_Panel;
            
            //initialize tiger hardware
            tiger.ConnectToHardware();
            startbackgroundWorker_watchTigerUSBConnection();
        }


        private void button_connectToHardware_Click(object sender, EventArgs e)
        {
            if (tiger == null)
            {
                ErrorQueue.ErrorHandler("TIGER object has not be instantiated yet.", true); return;
            }


            // Each branch first asks IsHardwareStillConnected. If the board is already in the
            // state the label offers, it only corrects the label, e.g. CONNECT with a board
            // already attached becomes DISCONNECT without a new connect.
            if (button_connectToHardware.Text.Equals("CONNECT TO USB HARDWARE"))
            {
                if (tiger.IsHardwareStillConnected() == false)
                {
                    bool didIHardwareConnect = tiger.ConnectToHardware();
                    if (didIHardwareConnect == true)
                    {
                        button_connectToHardware.Text = "DISCONNECT USB HARDWARE";
                    }
                }
                else
                {
                    if (tiger.IsHardwareStillConnected() == false)
                    {
                        button_connectToHardware.Text = "CONNECT TO USB HARDWARE";
                    }
                    else
                    {
                        button_connectToHardware.Text = "DISCONNECT USB HARDWARE";
                    }
                }
            }



            else if (button_connectToHardware.Text.Equals("DISCONNECT USB HARDWARE"))
            {
                if (tiger.IsHardwareStillConnected() == true)
                {
                    bool didIHardwareDisconnect = tiger.DisconnectFromHardware();
                    // A successful disconnect moves to the "RECONNECT" label, which the watcher
                    // leaves alone, so the board stays disconnected until the user clicks again.
                    if (didIHardwareDisconnect == true)
                    {
                        button_connectToHardware.Text = "RECONNECT TO USB HARDWARE";
                    }
                }
                else
                {
                    button_connectToHardware.Text = "CONNECT TO USB HARDWARE";
                }
            }


            else if (button_connectToHardware.Text.Equals("RECONNECT TO USB HARDWARE"))
            {

                if (tiger.IsHardwareStillConnected() == false)
                {
                    bool didIHardwareConnect = tiger.ConnectToHardware();
                    if (didIHardwareConnect == true)
                    {
                        button_connectToHardware.Text = "DISCONNECT USB HARDWARE";
                    }
                }
                else
                {
                    if (tiger.IsHardwareStillConnected() == false)
                    {
                        button_connectToHardware.Text = "CONNECT TO USB HARDWARE";
                    }
                    else
                    {
                        button_connectToHardware.Text = "DISCONNECT USB HARDWARE";
                    }
                }
            }

        }
       
        /// <summary>
        /// Asks for confirmation, then hands the reset to Proj_Panel.Initialize__project; with no
        /// project set, it logs an error without showing a message box.
        /// </summary>
        private void button_resetApplication_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Entire Application is about to be Reset.", "", MessageBoxButtons.OKCancel);
            if (result.ToString() == "Cancel") return;


            if (tiger == null)
            {
                ErrorQueue.ErrorHandler("TIGER object has not be instantiated yet.", true); return;
            }


            if (Proj_Panel != null)
            {
                Proj_Panel.Initialize__project();
            }
            else
            {
                ErrorQueue.ErrorHandler("Can not reset Application becase no project has been loaded.", false); return;
            }
        }

        public void setProj_panelObject(p_userProject Proj_Panel)
        {
            this.Proj_Panel = Proj_Panel;
        }

        /// <summary>
        /// Endless loop; each pass waits in Invoke for the UI-thread check, then sleeps 300 ms.
        /// </summary>
        private void backgroundWorker_watchTigerUSBConnection_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                backgroundWorker__watchTigerUSBConnection();
                Thread.Sleep(300);
            }
        }

        private delegate void Delegate_button_connectToHardware_backgroundWorker_watchTigerUSBConnection();
        private void startbackgroundWorker_watchTigerUSBConnection()
        {
            if (!backgroundWorker_watchTigerUSBConnection.IsBusy)
            {
                backgroundWorker_watchTigerUSBConnection.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Invoke blocks this worker until the UI thread has run the check, so passes never
        /// overlap. Until the button is on the window there is no thread to invoke on, and the
        /// watch waits for the next pass.
        /// </summary>
        public void backgroundWorker__watchTigerUSBConnection() // background worker thread communicating to form 1
        {
            if (button_connectToHardware.IsHandleCreated)
                button_connectToHardware.Invoke(new Delegate_button_connectToHardware_backgroundWorker_watchTigerUSBConnection(backgroundWorker__watchTigerUSBConnection_watch));
        }

        public void backgroundWorker__watchTigerUSBConnection_watch()
        {
            watchHardware();
        }


        /// <summary>
        /// Two checks run in order within one pass. A DISCONNECT label with the board gone drops to
        /// CONNECT, and then a CONNECT label triggers a connect attempt, so a lost board is retried
        /// at once and every 300 ms after that.
        /// </summary>
        private void watchHardware()
        {
            if (tiger != null)
            {
                if (button_connectToHardware.Text.Equals("DISCONNECT USB HARDWARE") && tiger.IsHardwareStillConnected() == false)
                {
                    button_connectToHardware.Text = "CONNECT TO USB HARDWARE";
                }


                if (button_connectToHardware.Text.Equals("CONNECT TO USB HARDWARE"))
                {
                    bool didIHardwareConnect = tiger.ConnectToHardware();
                    if (didIHardwareConnect == true)
                    {
                        button_connectToHardware.Text = "DISCONNECT USB HARDWARE";
                    }
                }
            }
        }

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_resetApplication = new System.Windows.Forms.Button();
            this.button_connectToHardware = new System.Windows.Forms.Button();
            this.backgroundWorker_watchTigerUSBConnection = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_resetApplication);
            this.panel1.Controls.Add(this.button_connectToHardware);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 79);
            this.panel1.TabIndex = 0;
            // 
            // button_resetApplication
            // 
            this.button_resetApplication.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_resetApplication.Location = new System.Drawing.Point(3, 41);
            this.button_resetApplication.Name = "button_resetApplication";
            this.button_resetApplication.Size = new System.Drawing.Size(95, 35);
            this.button_resetApplication.TabIndex = 1;
            this.button_resetApplication.Text = "RESET THIS APPLICATION";
            this.button_resetApplication.UseVisualStyleBackColor = true;
            this.button_resetApplication.Click += new System.EventHandler(this.button_resetApplication_Click);
            // 
            // button_connectToHardware
            // 
            this.button_connectToHardware.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_connectToHardware.Location = new System.Drawing.Point(3, 3);
            this.button_connectToHardware.Name = "button_connectToHardware";
            this.button_connectToHardware.Size = new System.Drawing.Size(95, 35);
            this.button_connectToHardware.TabIndex = 0;
            this.button_connectToHardware.Text = "CONNECT TO USB HARDWARE";
            this.button_connectToHardware.UseVisualStyleBackColor = true;
            this.button_connectToHardware.Click += new System.EventHandler(this.button_connectToHardware_Click);
            // 
            // backgroundWorker_watchTigerUSBConnection
            // 
            this.backgroundWorker_watchTigerUSBConnection.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_watchTigerUSBConnection_DoWork);
            // 
            // tigerConnected
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.panel1);
            this.Name = "tigerConnected";
            this.Text = "tigerConnected";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
