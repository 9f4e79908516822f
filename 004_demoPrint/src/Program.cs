using System;
using System.Windows.Forms;

namespace demo_Print
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // The form holds the one zp_sdk wrapper and the port state.
            Application.Run(new DataMatrix());
        }
    }
}
