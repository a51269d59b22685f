/*
 * Starts the application: enables visual styles and runs Form1 on an STA thread until it closes.
 */
namespace device_manager
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Runs the main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
