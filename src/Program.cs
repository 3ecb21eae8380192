using System;
using System.Windows.Forms;

namespace mivaria
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The only argument taken is -debug, which turns
        /// on the debug log.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            GlobalVariables.debugMode = Array.IndexOf(args, "-debug") >= 0;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
