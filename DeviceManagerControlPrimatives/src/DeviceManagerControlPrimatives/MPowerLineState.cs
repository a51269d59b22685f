namespace DeviceManagerControlPrimatives
{
    /// <summary>
    /// The power line state informationis a bit mask showing the current 60Hz or
    /// 50Hz or undtermined power line frequency that the BIU is detecting as well as
    /// the current zero crossing status.
    /// </summary>
    public class MPowerLineState
    {
        /// <summary>
        /// These enum numbers are the values reported to callers, not the raw bits.
        /// PowerLineCycleDetection maps bits 2 and 3 of the state byte onto them.
        /// </summary>
        public enum ELineCycleDetectionState : byte
        { 
            eZeroCrossingNotYetDetected=0,
        	eZeroCrossingDetected=1,
        	eZeroCrossingMissing=2,
            eLineCycleDetectionStateError=0xFF
        };

        public enum ELineFrequency : byte
        { 
            eUnknownFrequency=0,
            e50HzFrequency=0x50,
            /// <summary>
            /// 0x3 shifted left by 5 gives 0x60. Like 0x50 for 50Hz, this is not the raw bit
            /// pattern, which PowerLineFrequency translates.
            /// </summary>
            e60HzFrequency=(0x3<<5),
            eLineFrequencyError=0xFF
        };

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iValue"></param>
        public MPowerLineState(byte iValue)
        {
            mValue = iValue;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MPowerLineState()
        {
            mValue = 0;
        }

        /// <summary>
        /// The left object is changed in place and returned, so no new instance is made. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public static MPowerLineState op_Assign(MPowerLineState rLObj, MPowerLineState rRObj)
        {
            rLObj.mValue = rRObj.mValue;
            return (rLObj);
        }

        /// <summary>
        /// Property that interprets the value from the bit
        /// field returned by the 7550 for a power line cycle
        /// detection state.
        /// </summary>
        public ELineCycleDetectionState PowerLineCycleDetection
        {
            get
            {
                // Masking with 0xC keeps bits 2 and 3, so only 0, 4, 8 and 12 can occur. For
                // example 0x05 gives 4, zero crossing detected.
                switch(mValue & 0xC)
                {
                    case 0:
                    default:
                    return (ELineCycleDetectionState.eZeroCrossingNotYetDetected);
                    case (1<<2):
                    return (ELineCycleDetectionState.eZeroCrossingDetected);
                    case (2<<2):
                    return (ELineCycleDetectionState.eZeroCrossingMissing);
                    case (3<<2):
                    return (ELineCycleDetectionState.eLineCycleDetectionStateError);
                }
            }
        }

        /// <summary>
        /// Property that interprets the bit field organized 60/50/n for power line
        /// frequency detection information.
        /// </summary>
        public ELineFrequency PowerLineFrequency
        {
            get
            {
                // Masking with 0x3 keeps bits 0 and 1, so only 0 to 3 can occur. For example 0x05
                // gives 1, 50Hz.
                switch(mValue & 0x3)
                {
                    case 0:
                    default:
                    return (ELineFrequency.eUnknownFrequency);
                    case 1:
                    return (ELineFrequency.e50HzFrequency);
                    case 2:
                    return (ELineFrequency.e60HzFrequency);
                    case 3:
                    return (ELineFrequency.eLineFrequencyError);
                }
            }
        }

        /// <summary>
        /// Retrieves or sets the actual byte value of the power line state value.
        /// </summary>
        public byte Value
        {
            get
            {
                return(mValue);
            }
            set
            {
                mValue = value;
            }
        }

        /// <summary>
        /// Bits 4 to 7 are kept here but neither property reads them.
        /// </summary>
        byte mValue;
    }
}
