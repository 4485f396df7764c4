/*
 * Runs a StarFunTool form as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace WeldeLio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new StarFunTool());
        }
    }
}
