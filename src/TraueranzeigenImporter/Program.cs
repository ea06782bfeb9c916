using System;
using System.Windows.Forms;

namespace TraueranzeigenImporter
{
    /// <summary>
    /// Start of the second program, TraueranzeigenImporter: the ZIP import window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ImportZipForm());
        }
    }
}
