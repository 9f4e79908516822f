namespace demo_rfcom_wince
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// The entry thread runs in a multithreaded apartment and shows Form1.
        /// </summary>
        [MTAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
