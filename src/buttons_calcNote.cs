/*
 * Two buttons start Notepad and Calculator from fixed paths under c:\windows\system32. Any
 * exception from starting either program is caught in the click handler and reported through
 * ErrorQueue.ErrorHandler, so a failed launch does not leave the handler.
 */
using System;
using System.Windows.Forms;
namespace DorviTec
{
    public partial class buttons_calcNote : Panel
    {
        public buttons_calcNote()
        {
            InitializeComponent();
        }

        //*************Notepad, Calculator******************************************************
        private void button_notepad_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("c:\\windows\\system32\\NOTEPAD.exe");
            }
            catch
            {
                // The bare catch takes every exception type, so a missing file and a refused
                // launch both produce this one fixed message.
                String temp = "Notepad function is not avalible.";
                ErrorQueue.ErrorHandler(temp, false);
            }

        }

        private void button_calc_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("c:\\windows\\system32\\calc.exe");
            }
            catch
            {
                String temp = "Calculator function is not avalible.";
                ErrorQueue.ErrorHandler(temp, false);
            }
        }

        //**************************************************************************************

    }
}
