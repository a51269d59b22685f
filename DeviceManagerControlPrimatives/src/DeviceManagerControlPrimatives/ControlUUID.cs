/*
 * Wraps a string fixed at construction; Value returns a copy, and throws if that string is null.
 */
using System;

namespace DeviceManagerControlPrimatives
{
    public class ControlUUID
    {
        private String mValue;
        public ControlUUID(String iValue)
        {
            mValue = iValue;
        }
        public String Value
        {
            get
            {
                return(String.Copy(mValue));
            }
        }
 
    }
}
