/*
 * Shows the error messages queued in ErrorQueue in a read-only box, lets the user clear them, and
 * edits the repeated-error limit kept in StorageData. The owner passes in its errors button and
 * that button's original color. Clearing always restores that color, and closing restores it when
 * no errors remain. formOpen is set only by openErrorForm and closeErrorForm, so callers should
 * open and close through them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DorviTec
{
    public class errorsDisplay : Form
    {
        private IContainer components;
        private Button button_clearErrors;
        private Label label_maxNumRepeatedErrors_;
        private TextBox textBox_maxNumRepeatedErrors;
        private TextBox textBox_DisplayErrorsForm;
        private Button button_errors;
        private Color originalButtonColor;
        private bool formOpen;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button_clearErrors = new System.Windows.Forms.Button();
            this.label_maxNumRepeatedErrors_ = new System.Windows.Forms.Label();
            this.textBox_maxNumRepeatedErrors = new System.Windows.Forms.TextBox();
            this.textBox_DisplayErrorsForm = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button_clearErrors
            // 
            this.button_clearErrors.Location = new System.Drawing.Point(351, 356);
            this.button_clearErrors.Name = "button_clearErrors";
            this.button_clearErrors.Size = new System.Drawing.Size(121, 23);
            this.button_clearErrors.TabIndex = 0;
            this.button_clearErrors.Text = "CLEAR ERRORS";
            this.button_clearErrors.UseVisualStyleBackColor = true;
            this.button_clearErrors.Click += new System.EventHandler(this.button_clearErrors_Click);
            // 
            // label_maxNumRepeatedErrors_
            // 
            this.label_maxNumRepeatedErrors_.AutoSize = true;
            this.label_maxNumRepeatedErrors_.Location = new System.Drawing.Point(12, 22);
            this.label_maxNumRepeatedErrors_.Name = "label_maxNumRepeatedErrors_";
            this.label_maxNumRepeatedErrors_.Size = new System.Drawing.Size(239, 13);
            this.label_maxNumRepeatedErrors_.TabIndex = 1;
            this.label_maxNumRepeatedErrors_.Text = "MAXIMUM NUMBER OF REPEATED ERRORS:";
            // 
            // textBox_maxNumRepeatedErrors
            // 
            this.textBox_maxNumRepeatedErrors.Location = new System.Drawing.Point(257, 19);
            this.textBox_maxNumRepeatedErrors.Name = "textBox_maxNumRepeatedErrors";
            this.textBox_maxNumRepeatedErrors.Size = new System.Drawing.Size(59, 20);
            this.textBox_maxNumRepeatedErrors.TabIndex = 2;
            this.textBox_maxNumRepeatedErrors.Text = "5";
            this.textBox_maxNumRepeatedErrors.TextChanged += new System.EventHandler(this.textBox_maxNumRepeatedErrors_TextChanged);
            // 
            // textBox_DisplayErrorsForm
            // 
            this.textBox_DisplayErrorsForm.BackColor = System.Drawing.Color.White;
            this.textBox_DisplayErrorsForm.HideSelection = false;
            this.textBox_DisplayErrorsForm.Location = new System.Drawing.Point(15, 60);
            this.textBox_DisplayErrorsForm.Multiline = true;
            this.textBox_DisplayErrorsForm.Name = "textBox_DisplayErrorsForm";
            this.textBox_DisplayErrorsForm.ReadOnly = true;
            this.textBox_DisplayErrorsForm.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_DisplayErrorsForm.Size = new System.Drawing.Size(820, 290);
            this.textBox_DisplayErrorsForm.TabIndex = 3;
            // 
            // errorsDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 391);
            this.Controls.Add(this.textBox_DisplayErrorsForm);
            this.Controls.Add(this.textBox_maxNumRepeatedErrors);
            this.Controls.Add(this.label_maxNumRepeatedErrors_);
            this.Controls.Add(this.button_clearErrors);
            this.Name = "errorsDisplay";
            this.Text = "errorsDisplay";
            this.Load += new System.EventHandler(this.errorsDisplay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public errorsDisplay(Button button_errors, Color originalButtonColor)
        {
            InitializeComponent();
            this.button_errors = button_errors;
            this.originalButtonColor = originalButtonColor;
            this.textBox_DisplayErrorsForm.Text = "";
            // If the stored value differs from the designer default of 5, this assignment raises
            // TextChanged, which passes the same text back to StorageData.
            this.textBox_maxNumRepeatedErrors.Text = "" + StorageData.MaximumNumberOfReocurringErrorMessages;

        }

        private void button_clearErrors_Click(object sender, EventArgs e)
        {
            ErrorQueue.ClearErrorAray();
            button_errors.BackColor = originalButtonColor;
            button_clearErrors.UseVisualStyleBackColor = true;
            textBox_DisplayErrorsForm.Text = "";

        }

        public bool IsErrorsFormOpen()
        {
            return formOpen;
        }

       public void openErrorForm()
       {
            formOpen = true;
            this.Show();
        }

       public void closeErrorForm()
       {
            formOpen = false;
            this.Close();
            // The errors button is reset only when the queue is empty and its color was changed;
            // otherwise it keeps signalling pending errors.
            if ((ErrorQueue.getAnyErrors() == false) && (button_errors.BackColor != this.originalButtonColor))
            {
                button_clearErrors.UseVisualStyleBackColor = true;
                button_errors.BackColor = this.originalButtonColor;
            }
        }

        public void populateTextBox()
        {
             string[] errors = ErrorQueue.GetErrorsList();
             string[] errorDisplayLines = textBox_DisplayErrorsForm.Lines;
             
            // The refresh is keyed on count alone: with 3 errors queued and 3 lines shown, nothing
            // is rewritten even if the messages differ.
            if(errors.Length != textBox_DisplayErrorsForm.Lines.Length)
            {
                for (int i = 0; i < errors.Length + 1; i = i + 1)
                {
                textBox_DisplayErrorsForm.Text = textBox_DisplayErrorsForm.Text + "\r\n";
                }
                textBox_DisplayErrorsForm.Lines = errors;
            }
        }

        private void errorsDisplay_Load(object sender, EventArgs e)
        {

        }

        private void textBox_maxNumRepeatedErrors_TextChanged(object sender, EventArgs e)
        {
            // Every edit, including empty or partial text, is passed as-is; any parsing is left to
            // StorageData.
            string sentData = this.textBox_maxNumRepeatedErrors.Text;
            StorageData.set_Max_num_repeatedErrors(sentData);
        }
    }
}
