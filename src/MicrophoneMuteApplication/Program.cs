/*
 * Runs MainForm's message loop on an STA thread, as WinForms and COM require.
 */
using System;
using System.Windows.Forms;

namespace MicrophoneMuteApplication
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
