/*
 * Starts the program by running Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace esc_print
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
