using System;
using System.Windows.Forms;

namespace WordListDuplicateRemover {
    /// <summary>
    /// Entry point; the single main form owns all state and reads and writes the settings file
    /// itself.
    /// </summary>
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
         {
            // Visual styles must be enabled before any control is created for them to apply.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new MainForm());
        }

    }
}
