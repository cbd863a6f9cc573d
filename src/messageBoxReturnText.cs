/*
 * Builds a small fixed-size dialog in code and shows it modally; ShowQuestionBox fills in the
 * question, clears the answer box, and hands back the typed text.
 */
using System.Windows.Forms;

namespace DorviTec
{
    /// <summary>
    /// A small modal box that asks a question and returns the text typed in (the pass-code box
    /// of the access levels). The text is masked; Cancel or closing the box returns "".
    /// </summary>
    public class messageBoxReturnText : Form
    {
        private Label label_question;
        private TextBox textBox_answer;
        private Button button_OK;
        private Button button_Cancel;

        public messageBoxReturnText()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows question and waits for OK or Cancel. The caller's expected answer is not shown
        /// nor used here: the caller compares what is returned.
        /// </summary>
        public string ShowQuestionBox(string question, string expectedAnswer)
        {
            this.label_question.Text = question;
            // Clears any earlier answer, so a reused instance never returns the last entry.
            this.textBox_answer.Text = "";
            // OK comes from button_OK or the Enter key (AcceptButton); Esc maps to Cancel through
            // CancelButton.
            if (this.ShowDialog() == DialogResult.OK)
            {
                return this.textBox_answer.Text;
            }
            return "";
        }

        private void InitializeComponent()
        {
            this.label_question = new System.Windows.Forms.Label();
            this.textBox_answer = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_question
            // 
            this.label_question.AutoSize = true;
            this.label_question.Location = new System.Drawing.Point(12, 15);
            this.label_question.Name = "label_question";
            this.label_question.Size = new System.Drawing.Size(120, 13);
            this.label_question.TabIndex = 0;
            // 
            // textBox_answer
            // 
            this.textBox_answer.Location = new System.Drawing.Point(15, 40);
            this.textBox_answer.Name = "textBox_answer";
            this.textBox_answer.PasswordChar = '*';
            this.textBox_answer.Size = new System.Drawing.Size(240, 20);
            this.textBox_answer.TabIndex = 1;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(99, 72);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(180, 72);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // messageBoxReturnText
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(270, 107);
            this.Controls.Add(this.label_question);
            this.Controls.Add(this.textBox_answer);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "messageBoxReturnText";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pass Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
