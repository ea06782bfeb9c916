using System;
using ImportApp.DRAROVIO.Anzeigen.Business.Controller;

namespace ImportApp
{
    static class Program
    {
        /// <summary>
        /// The start: ImportToolController runs the start-up tests, loads the licence holders and
        /// opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new ImportToolController().Start();
        }
    }
}
