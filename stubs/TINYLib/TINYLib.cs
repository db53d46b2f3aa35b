// Stands in for the TINYLib hardware licence key (TinyPlus) library. There is no key here:
// FindFirstTPlus always answers "not found" (a non-zero code), whatever it is given, and nothing
// can make it answer otherwise. DisconnectFromTPlus does nothing.
namespace TINYLib
{
    public interface TinyPlusCtrl
    {
        int FindFirstTPlus(string productCode, string pin1, string pin2);

        void DisconnectFromTPlus();
    }

    public class TinyPlusCtrlClass : TinyPlusCtrl
    {
        private const int KeyNotFound = 1;

        public int FindFirstTPlus(string productCode, string pin1, string pin2)
        {
            return KeyNotFound;
        }

        public void DisconnectFromTPlus()
        {
        }
    }

    public class TinyClass
    {
    }
}
