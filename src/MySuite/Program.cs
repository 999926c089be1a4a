/*
 * Starts the Windows Forms application on a single-threaded apartment and runs FinestraPrincipale
 * as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace MySuite
{
    static class MySuite
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FinestraPrincipale());
        }
    }
}
