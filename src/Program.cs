/*
 * Runs show_text_frm as the application's main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace texts_db
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new show_text_frm());
        }
    }
}
