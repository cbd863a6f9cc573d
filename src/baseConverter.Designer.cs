using System;
using System.Windows.Forms;

namespace DorviTec
{
    public class baseConverter : System.Windows.Forms.Panel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.TextBox textBox_baseConverter_Dec;
        private System.Windows.Forms.GroupBox groupBox_baseConverter;
        private System.Windows.Forms.TextBox textBox_baseConverter_Binary;
        private System.Windows.Forms.TextBox textBox_baseConverter_Hex;

        public baseConverter()
        {
            this.InitializeComponent();
        }

        public void setTextInDECbox(string text)
        {
            textBox_baseConverter_Dec.Text = text;
        }

        public string getTextinDECbox()
        {
            return textBox_baseConverter_Dec.Text;
        }


        private void groupBox4_MouseHover(object sender, EventArgs e)
        {
        }

        private void BaseConverter(string HEX_DEC_BIN)
        {
            Int64 num = 0;

            num = 0;

            if (HEX_DEC_BIN == "HEX")
            {
                try
                {
                    num = Convert.ToInt64(textBox_baseConverter_Hex.Text, 16);
                    string sBin = Convert.ToString(num, 2);
                    textBox_baseConverter_Hex.Text = textBox_baseConverter_Hex.Text.ToUpper();
                    textBox_baseConverter_Binary.Text = sBin;
                    textBox_baseConverter_Dec.Text = num.ToString();
                }
                catch 
                { 
                    textBox_baseConverter_Hex.Text = "Invalid HEX value";
                    Tools.timeDelay(500, "ms");
                    textBox_baseConverter_Hex.Text = "FF";
                }
            }
            else if (HEX_DEC_BIN == "DEC")
            {
                try
                {
                    num = Convert.ToInt64(textBox_baseConverter_Dec.Text, 10);
                    string sHex = Convert.ToString(num, 16);
                    string sBin = Convert.ToString(num, 2);
                    textBox_baseConverter_Hex.Text = sHex.ToUpper();
                    textBox_baseConverter_Binary.Text = sBin;
                    textBox_baseConverter_Dec.Text = num.ToString();
                }
                catch { 
                    textBox_baseConverter_Dec.Text = "Invalid DEC value";
                    Tools.timeDelay(500, "ms");
                    textBox_baseConverter_Dec.Text = "255";
                }
            }
            else
            {
                try
                {
                    num = Convert.ToInt64(textBox_baseConverter_Binary.Text, 2);
                    string sHex = Convert.ToString(num, 16);
                    string sBin = Convert.ToString(num, 2);
                    textBox_baseConverter_Hex.Text = sHex.ToUpper();
                    textBox_baseConverter_Binary.Text = sBin;
                    textBox_baseConverter_Dec.Text = num.ToString();
                }
                catch { 
                    textBox_baseConverter_Binary.Text = "Invalid BIN value";
                    Tools.timeDelay(500, "ms");
                    textBox_baseConverter_Binary.Text = "1111111111111111";
                }
            }

        }

        private void baseConverterKeyPress(object sender, KeyPressEventArgs e)
        {
            if (textBox_baseConverter_Hex.ContainsFocus == true)
            {
                if (e.KeyChar == (char)13)
                {
                    BaseConverter("HEX");
                }
            }
            if (textBox_baseConverter_Dec.ContainsFocus == true)
            {
                if (e.KeyChar == (char)13)
                {
                    BaseConverter("DEC");
                }
            }

            if (textBox_baseConverter_Binary.ContainsFocus == true)
            {
                if (e.KeyChar == (char)13)
                {
                    BaseConverter("BIN");
                }
            }
        }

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
            this.groupBox_baseConverter = new System.Windows.Forms.GroupBox();
            this.textBox_baseConverter_Binary = new System.Windows.Forms.TextBox();
            this.textBox_baseConverter_Hex = new System.Windows.Forms.TextBox();
            this.textBox_baseConverter_Dec = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.groupBox_baseConverter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox_baseConverter);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(120, 79);
            this.panel1.TabIndex = 0;
            // 
            // groupBox_baseConverter
            // 
            this.groupBox_baseConverter.Controls.Add(this.textBox_baseConverter_Binary);
            this.groupBox_baseConverter.Controls.Add(this.textBox_baseConverter_Hex);
            this.groupBox_baseConverter.Controls.Add(this.textBox_baseConverter_Dec);
            this.groupBox_baseConverter.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_baseConverter.Location = new System.Drawing.Point(3, 3);
            this.groupBox_baseConverter.Name = "groupBox_baseConverter";
            this.groupBox_baseConverter.Size = new System.Drawing.Size(114, 73);
            this.groupBox_baseConverter.TabIndex = 1;
            this.groupBox_baseConverter.TabStop = false;
            this.groupBox_baseConverter.Text = "BASE CONVERTER";
            this.groupBox_baseConverter.MouseHover += new System.EventHandler(this.groupBox4_MouseHover);
            // 
            // textBox_baseConverter_Binary
            // 
            this.textBox_baseConverter_Binary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_baseConverter_Binary.Location = new System.Drawing.Point(6, 52);
            this.textBox_baseConverter_Binary.Name = "textBox_baseConverter_Binary";
            this.textBox_baseConverter_Binary.Size = new System.Drawing.Size(102, 20);
            this.textBox_baseConverter_Binary.TabIndex = 2;
            this.textBox_baseConverter_Binary.Text = "1111111111111111";
            this.textBox_baseConverter_Binary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.baseConverterKeyPress);
            // 
            // textBox_baseConverter_Hex
            // 
            this.textBox_baseConverter_Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_baseConverter_Hex.Location = new System.Drawing.Point(6, 32);
            this.textBox_baseConverter_Hex.Name = "textBox_baseConverter_Hex";
            this.textBox_baseConverter_Hex.Size = new System.Drawing.Size(102, 20);
            this.textBox_baseConverter_Hex.TabIndex = 3;
            this.textBox_baseConverter_Hex.Text = "FF";
            this.textBox_baseConverter_Hex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.baseConverterKeyPress);
            // 
            // textBox_baseConverter_Dec
            // 
            this.textBox_baseConverter_Dec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_baseConverter_Dec.Location = new System.Drawing.Point(6, 12);
            this.textBox_baseConverter_Dec.Name = "textBox_baseConverter_Dec";
            this.textBox_baseConverter_Dec.Size = new System.Drawing.Size(102, 20);
            this.textBox_baseConverter_Dec.TabIndex = 1;
            this.textBox_baseConverter_Dec.Text = "255";
            this.textBox_baseConverter_Dec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.baseConverterKeyPress);
            // 
            // baseConverter
            // 
            this.ClientSize = new System.Drawing.Size(198, 154);
            this.Controls.Add(this.panel1);
            this.Name = "baseConverter";
            this.Text = "baseConverter";
            
            this.panel1.ResumeLayout(false);
            this.groupBox_baseConverter.ResumeLayout(false);
            this.groupBox_baseConverter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
