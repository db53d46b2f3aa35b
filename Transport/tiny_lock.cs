/*
 * Looks for an attached TINY hardware lock through one shared static control and, when none
 * answers, shows a modal notice and exits the application.
 */
using System.Windows.Forms;

namespace Transport
{
    class tiny_lock
    {
        private static TINYLib.TinyPlusCtrl TinyPlusCrtl1 = new TINYLib.TinyPlusCtrlClass();

        public static bool Check_TinyLock_Exists()
        {
        //Our pin code should be inside the two double quotes below
        string pin1 = "PIN_CODE_1_PLACEHOLDER";
        string pin2 = "PIN_CODE_2_PLACEHOLDER";

TINYLib.TinyClass TinyObject = new TINYLib.TinyClass();


    // Only a return of 0 counts as found; any other code makes the check fail.
    int retval = TinyPlusCrtl1.FindFirstTPlus("PRODUCT_CODE_PLACEHOLDER", pin1, pin2);
    if (retval == 0)
    {
        return true;
    }


    else
    {
        return false;
    }
       
}

        public static void DisconnectFromTinyLock()
        {
            TinyPlusCrtl1.DisconnectFromTPlus();
        }
        public static void CheckLock()
        {
            if (!Check_TinyLock_Exists())
            {
                locknotfound locknotfoundframe = new locknotfound();
                // ShowDialog blocks, so the exit is requested only after the user closes the
                // notice.
                locknotfoundframe.ShowDialog();
                Application.Exit();
                return;
            }
        }
    }
}
