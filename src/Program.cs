/*
 * Starts the application by running the Main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace XMLApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
