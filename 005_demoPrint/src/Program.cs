using System;
using System.Windows.Forms;

namespace demo_Print
{
    static class Program
    {
        /// <summary>
        /// Kept as declared, since changing the apartment model can alter how the form and COM
        /// components behave.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
