using System;

namespace DeviceManagerControlPrimatives
{
    public class MNetworkID
    {    
        public enum ENetworkID 
        {
            eSecurityMode=0x30,
            eNIDNibbleMask=0xF,
            eSecurityByteMask=0x3F,
            eNIDSz=7
        };

        private byte[] mValue;

        /// <summary>
        /// Compares two objects as network IDs
        /// </summary>
        /// <param name="iLObj">Left Side Object</param>
        /// <param name="iRObj">RightSide Object</param>
        /// <returns></returns>
        public static new Boolean Equals(object iLObj, object iRObj)
        {
            // Compares references, and an argument that is not an MNetworkID counts as null.
            return ((object)(iLObj as MNetworkID) == (object)(iRObj as MNetworkID));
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
                    // MNetworkID has no == overload, so this is true only for the same instance.
                    return(iObj as MNetworkID == this);
                }
            }
            return (false);
        }
    }
}
