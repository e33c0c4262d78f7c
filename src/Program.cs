using System;
using System.Windows.Forms;

namespace TiffViewer {
    internal static class Program {
        /// <summary>
        /// The main entry point of the application.
        /// </summary>
        [STAThread]
        private static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
