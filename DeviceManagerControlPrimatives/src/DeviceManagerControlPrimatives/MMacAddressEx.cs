/*
 * Holds a FILETIME timestamp that the constructor sets to the struct's default value and that
 * callers can only read.
 */
using System.Runtime.InteropServices;

namespace DeviceManagerControlPrimatives
{
    public class MMacAddressEx
    {
        public MMacAddressEx()
        {
            mTimeStamp = new System.Runtime.InteropServices.FILETIME();
        }
        public System.Runtime.InteropServices.FILETIME TimeStamp
        {
            get
            {
                // FILETIME is a struct, so callers receive a copy.
                return(mTimeStamp);
            }
        }
        private System.Runtime.InteropServices.FILETIME mTimeStamp;
        private MMacAddress mMacAddress;

    }
}
