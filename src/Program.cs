/*
 * Starts the Windows Forms application with a single main window: the reduced form when the first
 * argument is exactly "reduzido", otherwise the default form.
 */
using System;
using System.Windows.Forms;

namespace Publicacao
{
    static class Program
    {
        /// <summary>
        /// Opens FormDefault, or FormDefaultReduzido when started with the argument "reduzido".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Equals here is ordinal and case-sensitive, so "Reduzido" opens FormDefault; any
            // further arguments are ignored.
            if (args.Length > 0 && args[0].Equals("reduzido"))
            {
                Application.Run(new FormDefaultReduzido());
            }
            else
            {
                Application.Run(new FormDefault());
            }
        }
    }
}
