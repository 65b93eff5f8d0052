using System;
using System.Windows.Forms;

namespace CalbeTro
{
    static class Program
    {
        /// <summary>
        /// The start: opens the import form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frmImport());
        }
    }
}
