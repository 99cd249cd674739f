using System;
using System.Windows.Forms;

namespace ColorsFinder
{
    static class Program
    {
        /// <summary>
        /// The program's entry point. The first argument, if any, is a picture to load.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain(args));
        }
    }
}
