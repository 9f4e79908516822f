namespace demo_rfcom_wince
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// The entry thread runs in a single-threaded apartment, which Form2's file dialog needs, and
        /// shows Form1.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
