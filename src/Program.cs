/*
 * Runs FormMain on an STA thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Event_Monitor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
