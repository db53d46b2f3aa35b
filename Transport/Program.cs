using System;
using System.Windows.Forms;

namespace Transport
{
    static class Program
    {
        /// <summary>
        /// The key is checked first: without it the lock dialog is shown and the program ends
        /// without the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!tiny_lock.Check_TinyLock_Exists())
            {
                tiny_lock.CheckLock();
                return;
            }
            Application.Run(new masterform());
            tiny_lock.DisconnectFromTinyLock();
        }
    }
}
