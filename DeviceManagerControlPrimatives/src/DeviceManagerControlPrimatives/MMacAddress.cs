using System;

namespace DeviceManagerControlPrimatives
{
    public class MMacAddress
    {
        
        // This is the MAC address of an Telnolix device.
        public enum EMacAddress
        {
            eMacAddressSz = 6
        };

        /// <summary>
        /// Used to verify whether a given MAC address is a multicast or
        /// non multicast address.
        /// </summary>
        /// <returns>True if the MAC address is a multicast address.</returns>
        public Boolean IsMulticast()
        {
            // The lowest bit of the first octet is the IEEE 802 group bit. For example a first
            // byte of 0x01 or 0xFF gives true, and 0x00 gives false.
            if ((mValue[0] & 0x01) == 0x01)
            {
                return(true);
            }
            else
            {
                return(false);
            }
        }

        /// <summary>
        /// Compares two objects as MAC addresses
        /// </summary>
        /// <param name="iLObj">Left Side Object</param>
        /// <param name="iRObj">RightSide Object</param>
        /// <returns></returns>
        public static new Boolean Equals(object iLObj, object iRObj)
        {
            // Compares references, not the address bytes.
            return ((object)(iLObj as MMacAddress) == (object)(iRObj as MMacAddress));
        }

        /// <summary>
        /// Overload the equals operator
        /// </summary>
        /// <param name="iObj">Object to compare to this one.</param>
        /// <returns></returns>
        public override Boolean Equals (Object iObj)
        {
            if(iObj != null)
            {
                if(this.GetType() == iObj.GetType())
                {
                    // No == overload exists, so only the same instance matches.
                    return(iObj as MMacAddress == this);
                }
            }
            return (false);
        }
        private byte[] mValue;
    }
}
