/*
 * Builds display's controls: a panel holding the time label, the DUT power label and a checked
 * list of twenty rows, whose first ten rows the DVM refresh overwrites and whose last two are
 * looked up by text. It also wires the list's mouse, selection and check events and both workers'
 * DoWork handlers.
 */
namespace DorviTec
{
    partial class display
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_DUT_POWER_STATE = new System.Windows.Forms.Label();
            this.label_TIME = new System.Windows.Forms.Label();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.backgroundWorkerInForm1_tigerTools = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_verifyUpdateItemCheckState = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_DUT_POWER_STATE);
            this.panel1.Controls.Add(this.label_TIME);
            this.panel1.Controls.Add(this.checkedListBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(381, 79);
            this.panel1.TabIndex = 0;
            // 
            // label_DUT_POWER_STATE
            // 
            this.label_DUT_POWER_STATE.AutoSize = true;
            this.label_DUT_POWER_STATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DUT_POWER_STATE.Location = new System.Drawing.Point(1, 16);
            this.label_DUT_POWER_STATE.Name = "label_DUT_POWER_STATE";
            this.label_DUT_POWER_STATE.Size = new System.Drawing.Size(100, 13);
            this.label_DUT_POWER_STATE.TabIndex = 2;
            this.label_DUT_POWER_STATE.Text = "DUT POWERED";
            // 
            // label_TIME
            // 
            this.label_TIME.AutoSize = true;
            this.label_TIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TIME.Location = new System.Drawing.Point(1, 2);
            this.label_TIME.Name = "label_TIME";
            this.label_TIME.Size = new System.Drawing.Size(37, 13);
            this.label_TIME.TabIndex = 1;
            this.label_TIME.Text = "TIME";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CausesValidation = false;
            this.checkedListBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkedListBox1.Items.AddRange(new object[] {
            "3V/5V JMP",
            "DVM1",
            "DVM2",
            "DVM3",
            "CHIP OSC",
            "PIC OSC",
            "DAC",
            "PWR-3V",
            "PWR-5V",
            "DUT PWR",
            "LAB",
            "TI",
            "USER",
            "TEST",
            "SNOOP",
            "APPS",
            "FAIL",
            "CUSTOMER",
            "POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY",
            "REAL TIME DVM MONITOR"});
            this.checkedListBox1.Location = new System.Drawing.Point(3, 31);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.ScrollAlwaysVisible = true;
            this.checkedListBox1.Size = new System.Drawing.Size(375, 43);
            this.checkedListBox1.TabIndex = 0;
            this.checkedListBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkedListBox1_MouseClick);
            this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
            this.checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            // 
            // backgroundWorkerInForm1_tigerTools
            // 
            this.backgroundWorkerInForm1_tigerTools.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerInForm1_tigerTools_DoWork);
            // 
            // backgroundWorker_verifyUpdateItemCheckState
            // 
            this.backgroundWorker_verifyUpdateItemCheckState.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_verifyUpdateItemCheckState_DoWork);
            // 
            // display
            // 
            this.ClientSize = new System.Drawing.Size(393, 154);
            this.Controls.Add(this.panel1);
            this.Name = "display";
            this.Text = "DISPLAY";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Label label_TIME;
        private System.Windows.Forms.Label label_DUT_POWER_STATE;
        /// <summary>
        /// Started from the display constructor; each runs an endless loop, so neither worker ever
        /// completes.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerInForm1_tigerTools;
        private System.ComponentModel.BackgroundWorker backgroundWorker_verifyUpdateItemCheckState;
    }

    partial class buttons_calcNote
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_notepad;
        private System.Windows.Forms.Button button_calc;
    }


}
