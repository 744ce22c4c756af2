using System;
using System.Windows.Forms;

namespace GalveRex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Run blocks until this form closes, and closing it ends the program.
            Application.Run(new Menuler1() );
        }
    }
}
