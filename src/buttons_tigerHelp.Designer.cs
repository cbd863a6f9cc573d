namespace DorviTec
{
    partial class buttons_tigerHelp
    {
        #region Windows Form Designer generated code
        System.ComponentModel.IContainer components;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_tiger = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_tiger);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(40, 79);
            this.panel1.TabIndex = 0;
            // 
            // button_tiger
            // 
            this.button_tiger.BackgroundImage = global::DorviTec.Properties.Resources.tiger_pic1;
            this.button_tiger.Location = new System.Drawing.Point(3, 3);
            this.button_tiger.Name = "button_tiger";
            this.button_tiger.Size = new System.Drawing.Size(35, 35);
            this.button_tiger.TabIndex = 0;
            this.button_tiger.UseVisualStyleBackColor = true;
            this.button_tiger.Click += new System.EventHandler(this.button_tiger_Click);
            // 
            // buttons_tigerHelp
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.panel1);
            this.Name = "buttons_tigerHelp";
            this.Text = "buttons_tigerHelp";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_tiger;
    }
}
