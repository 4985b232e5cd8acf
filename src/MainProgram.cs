using System;
using System.Windows.Forms;
namespace PocketAllegro
{
    /// <summary>
    /// Entry point. The application runs for as long as the main form stays open.
    /// </summary>
    static class MainProgram
    {

        /// <summary>
        // Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Haupt-Dialog starten
            // Main-Form starten
           Application.Run(new frmMain());
        }
    }
}
