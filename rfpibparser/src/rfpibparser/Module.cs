/*
 * Reads and writes single bits, bytes and words at fixed byte offsets inside raw parameter-block
 * structures reached through pointers, and wraps calls that act on a parameter block held by a
 * CCParameterBlockAPI. The bit setters use either a masked XOR merge or an OR/AND pair, so only
 * the target bit changes and every other bit of the same byte or word is kept. The matching
 * getters test that one bit. The API wrappers read a 32-bit base address from offset 0 of the API
 * struct, the slot SetParameterBlock writes, and add a fixed offset to reach a section. Most of
 * them first call aaz and go on only when it returns 0, passing any other status back and turning
 * a helper's false or zero result into a code such as 8, 10 or 12.
 */
using System.Runtime.InteropServices;

namespace rfpibparser
{
    internal partial class Module
    {
        /// <summary>
        /// Tests bit 10 of the first 16-bit word of the performance parameters; masking with 0x400
        /// leaves either 0 or exactly 1024, so the comparison is true only when that bit is set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsPerformanceBit10Set(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters)
        {
            return (*(ushort*)apParameters & 0x400) == 1024;
        }

        /// <summary>
        /// Sets or clears bit 10 with a masked merge: (new ^ old) &amp; 0x400 keeps only the
        /// difference at bit 10, and XOR-ing that into old flips bit 10 only when it differs.
        /// Example: old 0x0403 with false gives difference 0x0400 and result 0x0003, and the other
        /// fifteen bits are untouched.
        /// </summary>
        public unsafe static void SetPerformanceBit10(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters, [MarshalAs(UnmanagedType.U1)] bool abOverideDefault)
        {
            *(short*)apParameters = (short)(*(ushort*)apParameters ^ ((uint)((abOverideDefault ? 1 : 0) << 10) ^ *(ushort*)apParameters) & 0x400);
        }

        /// <summary>
        /// Same single-bit test as for bit 10, using mask 0x800, so the masked value is either 0 or
        /// 2048.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsPerformanceBit11Set(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters)
        {
            return (*(ushort*)apParameters & 0x800) == 2048;
        }

        /// <summary>
        /// Same masked merge as SetPerformanceBit10, shifted to bit 11 with mask 0x800.
        /// </summary>
        public unsafe static void SetPerformanceBit11(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters, [MarshalAs(UnmanagedType.U1)] bool abOverideDefault)
        {
            *(short*)apParameters = (short)(*(ushort*)apParameters ^ ((uint)((abOverideDefault ? 1 : 0) << 11) ^ *(ushort*)apParameters) & 0x800);
        }

        /// <summary>
        /// Tests bit 12 of the first word: mask 0x1000, with the value 4096 when the bit is set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsPerformanceBit12Set(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters)
        {
            return (*(ushort*)apParameters & 0x1000) == 4096;
        }

        /// <summary>
        /// Masked merge for bit 12. With abEnable true on old 0x0000, the difference is 0x1000 and
        /// the word becomes 0x1000.
        /// </summary>
        public unsafe static void SetPerformanceBit12(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters, [MarshalAs(UnmanagedType.U1)] bool abEnable)
        {
            *(short*)apParameters = (short)(*(ushort*)apParameters ^ ((uint)((abEnable ? 1 : 0) << 12) ^ *(ushort*)apParameters) & 0x1000);
        }

        /// <summary>
        /// Masked merge for bit 8 of the first word, using mask 0x100; the other bits of the word
        /// are kept.
        /// </summary>
        public unsafe static void SetPerformanceBit8(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters, [MarshalAs(UnmanagedType.U1)] bool abEnable)
        {
            *(short*)apParameters = (short)(*(ushort*)apParameters ^ ((uint)((abEnable ? 1 : 0) << 8) ^ *(ushort*)apParameters) & 0x100);
        }

        /// <summary>
        /// Writes three consecutive bytes at offsets 34, 35 and 36 of the performance parameters,
        /// but only when all three arguments are nonzero.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool SetSoundCountThresholds(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters, byte aGoodSoundCountThreshold, byte aSoundCountThreshold_GoodSoundCountPass, byte aSoundCountThreshold_GoodSoundCountFail)
        {
            // Any zero argument falls through to return false with none of the three bytes
            // written, so a call never leaves the thresholds partly updated.
            if (aGoodSoundCountThreshold != 0)
            {
                if (aSoundCountThreshold_GoodSoundCountPass != 0)
                {
                    if (aSoundCountThreshold_GoodSoundCountFail != 0)
                    {
                        *((byte*)apParameters + 34) = aGoodSoundCountThreshold;
                        *((byte*)apParameters + 35) = aSoundCountThreshold_GoodSoundCountPass;
                        *((byte*)apParameters + 36) = aSoundCountThreshold_GoodSoundCountFail;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Tests bit 9 of the first word: mask 0x200, with the value 512 when the bit is set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsPerformanceBit9Set(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters)
        {
            return (*(ushort*)apParameters & 0x200) == 512;
        }

        /// <summary>
        /// Because &amp; binds tighter than ^, the expression is (flag &lt;&lt; 9) ^ (old &amp;
        /// 0x200) ^ old. XOR-ing old with its own bit 9 clears that bit, and the shifted flag then
        /// sets it again when abEnable is true. Example: old 0x0201 with false gives 0x0001, and
        /// old 0x0001 with true gives 0x0201.
        /// </summary>
        public unsafe static void SetPerformanceBit9(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters,
          [MarshalAs(UnmanagedType.U1)] bool abEnable)
        {
            *(short*)apParameters = (short)((uint)(abEnable ? 1 : 0) << 9 ^ *(ushort*)apParameters & 0x200 ^ *(ushort*)apParameters);
        }

        /// <summary>
        /// Tests bit 13 of the first word: mask 0x2000, with the value 8192 when the bit is set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsPerformanceBit13Set(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters)
        {
            return (*(ushort*)apParameters & 0x2000) == 8192;
        }

        /// <summary>
        /// Same clear-then-set XOR form as SetPerformanceBit9, applied to bit 13 with mask 0x2000.
        /// </summary>
        public unsafe static void SetPerformanceBit13(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters,
          [MarshalAs(UnmanagedType.U1)] bool abEnable)
        {
            *(short*)apParameters = (short)((uint)(abEnable ? 1 : 0) << 13 ^ *(ushort*)apParameters & 0x2000 ^ *(ushort*)apParameters);
        }

        /// <summary>
        /// Tests bit 14 of the first word: mask 0x4000, with the value 16384 when the bit is set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsPerformanceBit14Set(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters)
        {
            return (*(ushort*)apParameters & 0x4000) == 16384;
        }

        /// <summary>
        /// Same clear-then-set XOR form, applied to bit 14 with mask 0x4000.
        /// </summary>
        public unsafe static void SetPerformanceBit14(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters,
          [MarshalAs(UnmanagedType.U1)] bool abEnable)
        {
            *(short*)apParameters = (short)((uint)(abEnable ? 1 : 0) << 14 ^ *(ushort*)apParameters & 0x4000 ^ *(ushort*)apParameters);
        }

        /// <summary>
        /// Tests the top bit of the first word with mask 0x8000.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsPerformanceBit15Set(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters)
        {
            return (*(ushort*)apParameters & 0x8000) == 32768;
        }

        /// <summary>
        /// Keeps the low fifteen bits with &amp; 0x7FFF and ORs the flag into bit 15. Example: old
        /// 0x8123 with false gives 0x0123, and with true it gives 0x8123 again. The cast to short
        /// keeps the 16-bit pattern even when bit 15 is set.
        /// </summary>
        public unsafe static void SetPerformanceBit15(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters,
          [MarshalAs(UnmanagedType.U1)] bool abVal)
        {
            *(short*)apParameters = (short)((uint)(abVal ? 1 : 0) << 15 | *(ushort*)apParameters & 0x7FFF);
        }

        /// <summary>
        /// Reads the whole byte at offset 41 as a flag, so any nonzero value counts as set, not
        /// only 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsPerformanceByte41Set(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters)
        {
            return *((byte*)apParameters + 41) != 0;
        }

        /// <summary>
        /// Writes 1 or 0 to the byte at offset 41 and replaces whatever was there, so afterwards
        /// IsPerformanceByte41Set reflects abEnable exactly.
        /// </summary>
        public unsafe static void SetPerformanceByte41(
          CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* apParameters,
          [MarshalAs(UnmanagedType.U1)] bool abEnable)
        {
            *((sbyte*)apParameters + 41) = abEnable ? (sbyte)1 : (sbyte)0;
        }

        /// <summary>
        /// Replaces the low five bits of the report byte with the low five bits of aVal and keeps
        /// bits 5 to 7, using the masked merge with mask 31. Example: byte 0xE3 and aVal 0x0A give
        /// (0xE9 &amp; 31) ^ 0xE3 = 0xEA. Bits of aVal above bit 4 are dropped.
        /// </summary>
        public unsafe static void SetReportToHostLowBits(
          CCParameterBlock.CCLedEventBehaviorMap.tReportToHost* apReportToHost,
          byte aVal)
        {
            *(byte*)apReportToHost = (byte)((*(byte*)apReportToHost ^ aVal) & 31 ^ *(byte*)apReportToHost);
        }

        /// <summary>
        /// ORs in 32 to set bit 5, or ANDs with 223 (every bit but bit 5) to clear it; the other
        /// seven bits stay as they were.
        /// </summary>
        public unsafe static void SetReportToHostBit5(
          CCParameterBlock.CCLedEventBehaviorMap.tReportToHost* apReportToHost,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apReportToHost |= 32;
            }
            else
            {
                *(byte*)apReportToHost &= 223;
            }
        }

        /// <summary>
        /// Same OR/AND pair for bit 6, using 64 and its complement 191.
        /// </summary>
        public unsafe static void SetReportToHostBit6(
          CCParameterBlock.CCLedEventBehaviorMap.tReportToHost* apReportToHost,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apReportToHost |= 64;
            }
            else
            {
                *(byte*)apReportToHost &= 191;
            }
        }

        /// <summary>
        /// Same OR/AND pair for bit 7, using 128 and its complement 127.
        /// </summary>
        public unsafe static void SetReportToHostBit7(
          CCParameterBlock.CCLedEventBehaviorMap.tReportToHost* apReportToHost,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apReportToHost |= 128;
            }
            else
            {
                *(byte*)apReportToHost &= 127;
            }
        }

        /// <summary>
        /// Isolates bit 6 with mask 64 and shifts it down to bit 0 before the test, so the result
        /// is true only when that bit is set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsReportToHostBit6Set(
          CCParameterBlock.CCLedEventBehaviorMap.tReportToHost* apReportToHost)
        {
            return ((*(byte*)apReportToHost & 64) >> 6) != 0;
        }

        /// <summary>
        /// Shifting the unsigned byte right by seven leaves only bit 7, so a nonzero result means
        /// that bit is set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsReportToHostBit7Set(
          CCParameterBlock.CCLedEventBehaviorMap.tReportToHost* apReportToHost)
        {
            return *(byte*)apReportToHost >> 7 != 0;
        }

        /// <summary>
        /// Overwrites the whole first byte of the map rather than one bit. True writes 192 (bits 7
        /// and 6 set) and false writes 128 (only bit 7 set), so bits 0 to 5 are cleared either way.
        /// </summary>
        public unsafe static void SetLedEventBehaviorOverride(
          CCParameterBlock.CCLedEventBehaviorMap* apLedEventBehaviorMap,
          [MarshalAs(UnmanagedType.U1)] bool abOverrideDefaultLedEventBehavior)
        {
            *(byte*)apLedEventBehaviorMap = (byte)(abOverrideDefaultLedEventBehavior ? 192 : 128);
        }

        /// <summary>
        /// Compares the first 16-bit word of the V4.2 section with the given value; this is the
        /// same word that GetStandbyConfiguration returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsStandbyConfiguration(
          CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration,
          ushort aStandbyConfig)
        {
            return *(ushort*)apV4_2Configuration == aStandbyConfig;
        }

        /// <summary>
        /// Stores the byte at offset 475, directly after the PHY-type byte at 474;
        /// GetOptimizationType reads it back unchanged.
        /// </summary>
        public unsafe static void SetOptimizationType(
          CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration,
          byte aOptimizationType)
        {
            *((byte*)apV4_2Configuration + 475) = aOptimizationType;
        }

        /// <summary>
        /// Masked merge on bit 1 of the 32-bit value at offset 470, keeping the other 31 bits. That
        /// value spans bytes 470 to 473 and stops just before the byte at 474. Example: 0x05 with
        /// true gives 0x07, and 0x07 with false gives 0x05.
        /// </summary>
        public unsafe static void SetSendSleepScheduleNotificationToHost(
          CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration,
          [MarshalAs(UnmanagedType.U1)] bool abSendSleepSchdNotiMMEToHost)
        {
            *(int*)((byte*)apV4_2Configuration + 470) = (*(int*)((byte*)apV4_2Configuration + 470) ^ ((abSendSleepSchdNotiMMEToHost ? 1 : 0) << 1 ^ *(int*)((byte*)apV4_2Configuration + 470)) & 2);
        }

        /// <summary>
        /// Only the low byte of aEthPhyType is stored at offset 474, so 0x1234 is kept as 0x34 and
        /// GetEthPhyType then returns 0x34.
        /// </summary>
        public unsafe static void SetEthPhyType(
          CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration,
          uint aEthPhyType)
        {
            *((byte*)apV4_2Configuration + 474) = (byte)aEthPhyType;
        }

        /// <summary>
        /// Returns the first 16-bit word of the section, which is the value IsStandbyConfiguration
        /// compares against.
        /// </summary>
        public unsafe static ushort GetStandbyConfiguration(CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration)
        {
            return *(ushort*)apV4_2Configuration;
        }

        /// <summary>
        /// Reads the 16-bit word at offset 254 and widens it to uint, so the result is always below
        /// 65536.
        /// </summary>
        public unsafe static uint GetConfigurationWordAt254(CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration)
        {
            return *(ushort*)((byte*)apV4_2Configuration + 254);
        }

        /// <summary>
        /// Reads the 16-bit word at offset 460 (bytes 460 and 461), which sits directly before the
        /// 32-bit value at 462.
        /// </summary>
        public unsafe static uint GetConfigurationWordAt460(CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration)
        {
            return *(ushort*)((byte*)apV4_2Configuration + 460);
        }

        /// <summary>
        /// Reads the 32-bit value at offset 462 (bytes 462 to 465) as int and reinterprets its bits
        /// as uint, so a negative int comes back as a large unsigned value.
        /// </summary>
        public unsafe static uint GetConfigurationValueAt462(CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration)
        {
            return (uint)*(int*)((byte*)apV4_2Configuration + 462);
        }

        /// <summary>
        /// Same read for offset 466, covering bytes 466 to 469 up to the flag word at 470.
        /// </summary>
        public unsafe static uint GetConfigurationValueAt466(CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration)
        {
            return (uint)*(int*)((byte*)apV4_2Configuration + 466);
        }

        public unsafe static byte GetOptimizationType(CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration)
        {
            return *((byte*)apV4_2Configuration + 475);
        }

        /// <summary>
        /// Tests bit 1 of the 32-bit value at offset 470, the bit that
        /// SetSendSleepScheduleNotificationToHost writes; the other bits of that word do not affect
        /// the result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsSendSleepScheduleNotificationToHost(CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration)
        {
            return ((uint)*(int*)((byte*)apV4_2Configuration + 470) & 2U) == 2U;
        }

        /// <summary>
        /// Widens the stored byte at 474, so the result is always 0 to 255 whatever value was
        /// passed to SetEthPhyType.
        /// </summary>
        public unsafe static uint GetEthPhyType(CCParameterBlock.CCV4_2ConfigurationSect* apV4_2Configuration)
        {
            return *((byte*)apV4_2Configuration + 474);
        }

        /// <summary>
        /// Sets or clears one bit of the first feature byte by ORing in the bit or ANDing with its
        /// complement (1 and 254 here). The SetFeatureConfigBit methods that follow repeat this for
        /// bits 1 to 7 with masks 2/253 through 128/127.
        /// </summary>
        public unsafe static void SetFeatureConfigBit0(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apFeatureConfig |= 1;
            }
            else
            {
                *(byte*)apFeatureConfig &= 254;
            }
        }

        public unsafe static void SetFeatureConfigBit1(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apFeatureConfig |= 2;
            }
            else
            {
                *(byte*)apFeatureConfig &= 253;
            }
        }

        public unsafe static void SetFeatureConfigBit2(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apFeatureConfig |= 4;
            }
            else
            {
                *(byte*)apFeatureConfig &= 251;
            }
        }

        public unsafe static void SetFeatureConfigBit3(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apFeatureConfig |= 8;
            }
            else
            {
                *(byte*)apFeatureConfig &= 247;
            }
        }

        public unsafe static void SetFeatureConfigBit4(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apFeatureConfig |= 16;
            }
            else
            {
                *(byte*)apFeatureConfig &= 239;
            }
        }

        public unsafe static void SetFeatureConfigBit5(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apFeatureConfig |= 32;
            }
            else
            {
                *(byte*)apFeatureConfig &= 223;
            }
        }

        public unsafe static void SetFeatureConfigBit6(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apFeatureConfig |= 64;
            }
            else
            {
                *(byte*)apFeatureConfig &= 191;
            }
        }

        public unsafe static void SetFeatureConfigBit7(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *(byte*)apFeatureConfig |= 128;
            }
            else
            {
                *(byte*)apFeatureConfig &= 127;
            }
        }

        /// <summary>
        /// Same OR/AND pair, but on bit 0 of the second byte (offset 1); the first byte is left
        /// alone.
        /// </summary>
        public unsafe static void SetFeatureConfigSecondByteBit0(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnabled)
        {
            if (aEnabled)
            {
                *((byte*)apFeatureConfig + 1) |= 1;
            }
            else
            {
                *((byte*)apFeatureConfig + 1) &= 254;
            }
        }

        /// <summary>
        /// Each IsFeatureConfigBitNSet masks one bit of the first byte, and the variants below also
        /// shift it down before testing. The shift does not change whether the result is zero.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsFeatureConfigBit0Set(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig)
        {
            return ((*(byte*)apFeatureConfig & 1) != 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsFeatureConfigBit1Set(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig)
        {
            return ((*(byte*)apFeatureConfig & 2) >> 1) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsFeatureConfigBit2Set(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig)
        {
            return ((*(byte*)apFeatureConfig & 4) >> 2) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsFeatureConfigBit3Set(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig)
        {
            return ((*(byte*)apFeatureConfig & 8) >> 3) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsFeatureConfigBit4Set(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig)
        {
            return ((*(byte*)apFeatureConfig & 16) >> 4) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsFeatureConfigBit5Set(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig)
        {
            return ((*(byte*)apFeatureConfig & 32) >> 5) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsFeatureConfigBit6Set(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig)
        {
            return ((*(byte*)apFeatureConfig & 64) >> 6) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsFeatureConfigBit7Set(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig)
        {
            // For bit 7 the shift alone isolates the bit, so no mask is needed.
            return *(byte*)apFeatureConfig >> 7 != 0;
        }

        /// <summary>
        /// Tests bit 0 of the second byte, the bit that SetFeatureConfigSecondByteBit0 writes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsFeatureConfigSecondByteBit0Set(
          CCParameterBlock.CCV4_3ConfigurationSect.CFeatureConfig1* apFeatureConfig)
        {
            return ((*((byte*)apFeatureConfig + 1) & 1) != 0);
        }

        /// <summary>
        /// ORing with 1 or ANDing with 254 changes only bit 0 of the LLTD feature byte.
        /// </summary>
        public unsafe static void SetLltdFeatureEnabled(
          CCParameterBlock.CCV4_3ConfigurationSect.CCLltd.CCFeatureConfig* apLltdFeatureConfig,
          [MarshalAs(UnmanagedType.U1)] bool aEnable)
        {
            if (aEnable)
            {
                *(byte*)apLltdFeatureConfig |= 1;
            }
            else
            {
                *(byte*)apLltdFeatureConfig &= 254;
            }
        }

        /// <summary>
        /// Comparing the masked bit with 1 is the same test as != 0 for bit 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsLltdFeatureEnabled(
          CCParameterBlock.CCV4_3ConfigurationSect.CCLltd.CCFeatureConfig* apLltdFeatureConfig)
        {
            return (*(byte*)apLltdFeatureConfig & 1) == 1;
        }

        /// <summary>
        /// Writes 0 to the byte at offset 4 of the API struct, just after the 4-byte base address
        /// the wrappers read from offset 0; SetApiFlag writes 1 to the same byte.
        /// </summary>
        public unsafe static void ClearApiFlag(CCParameterBlockAPI* apParameterBlockAPI)
        {
            *((sbyte*)apParameterBlockAPI + 4) = 0;
        }

        public unsafe static void SetApiFlag(CCParameterBlockAPI* apParameterBlockAPI)
        {
            *((sbyte*)apParameterBlockAPI + 4) = 1;
        }

        /// <summary>
        /// Stores the caller's pointer in the first field of the API struct, where the wrappers
        /// below later read their base address. Then it returns the status of acz for that struct
        /// unchanged.
        /// </summary>
        public unsafe static int SetParameterBlock(CCParameterBlockAPI* apParameterBlockAPI, void* pParameterBlockPtr)
        {
            *(void**)apParameterBlockAPI = pParameterBlockPtr;
            return acz(apParameterBlockAPI);
        }

        /// <summary>
        /// This and the next four methods have empty bodies and return without reading or writing
        /// anything.
        /// </summary>
        public unsafe static void NoOperation1(CCParameterBlockAPI* apParameterBlockAPI)
        {
        }

        public unsafe static void NoOperation2(CCParameterBlockAPI* apParameterBlockAPI)
        {
        }

        public unsafe static void NoOperation3(CCParameterBlockAPI* apParameterBlockAPI)
        {
        }

        public unsafe static void NoOperation4(CCParameterBlockAPI* apParameterBlockAPI)
        {
        }

        public unsafe static void NoOperation5(CCParameterBlockAPI* apParameterBlockAPI)
        {
        }

        /// <summary>
        /// Splits the report byte into bit 7, bit 6, bit 5 and the low five bits, and passes them
        /// to akt in that order, each as a byte of its own. Example: 0xA3 gives 1, 0, 1 and 3.
        /// </summary>
        public unsafe static void SetReportToHostInfo(void* apParameterBlockAPI, CCParameterBlock.CCLedEventBehaviorMap.tReportToHost* apReportToHostInfo)
        {
            Module.akt((CCParameterBlockAPI*)apParameterBlockAPI, (byte)(*(byte*)apReportToHostInfo >> 7), (byte)((*(byte*)apReportToHostInfo & 0x40) >> 6), (byte)((*(byte*)apReportToHostInfo & 0x20) >> 5), (byte)(*(byte*)apReportToHostInfo & 31));
        }

        /// <summary>
        /// Passes the API struct straight to acu and adds nothing of its own.
        /// </summary>
        public unsafe static void ForwardParameterBlockApi(CCParameterBlockAPI* apParameterBlockAPI)
        {
            Module.acu(apParameterBlockAPI);
        }

        /// <summary>
        /// Compares the bytes at apByte one by one with four fixed values and stops at the first
        /// mismatch. The caller must supply four readable bytes, because all four are read when the
        /// first three match.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool IsInt7Signature(CCParameterBlockAPI* apParameterBlockAPI, byte* apByte)
        {
            if (*apByte == 73 && *(apByte + 1) == 78 && *(apByte + 2) == 84 && *(apByte + 3) == 55)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fetches one aggregation entry from the section at offset 2384 of the block address into
        /// arAggregationConfigEntry.
        /// </summary>
        public unsafe static int GetAggregationConfigEntry(CCParameterBlockAPI* apParameterBlockAPI, CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry* arAggregationConfigEntry)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            // A nonzero status from aaz is returned as is, and py is then not called. Only when
            // aaz returns 0 and py returns false does the result become 10; otherwise it is 0.
            if (status == 0 && !Module.py(*(int*)apParameterBlockAPI + 2384, arAggregationConfigEntry))
            {
                result = 10;
            }
            else
            {
                result = status;
            }
            return result;
        }

        public unsafe static int ResetAggregationConfig(CCParameterBlockAPI* apParameterBlockAPI)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0)
            {
                // This runs only after a zero status, and the result is then 0 whatever the call
                // does, since it returns nothing to check.
                Module.pz(*(int*)apParameterBlockAPI + 2384);
                result = 0;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// Requires a non-null array of exactly 2880 entries. Any other size, including a shorter
        /// one, returns 8 before aaz is called.
        /// </summary>
        public unsafe static int SetSleepSchedulerPrescalerValues(CCParameterBlockAPI* apParameterBlockAPI, uint* apPrescalerValues, uint aSizePrescalerValues)
        {
            if (apPrescalerValues != null)
            {
                if (aSizePrescalerValues == 2880U)
                {
                    int status = Module.aaz(apParameterBlockAPI);
                    int result;
                    if (status == 0)
                    {
                        uint index = 0U;
                        // Hands each of the 2880 values to rr with its index, from 0 through 2879,
                        // at offset 2608 of the block address. There is no early exit, so every
                        // entry is passed on.
                        do
                        {
                            Module.rr(*(int*)apParameterBlockAPI + 2608, apPrescalerValues[index], index);
                            index += 1U;
                        } while (index < 2880U);
                        result = 0;
                    }
                    else
                    {
                        // Unlike the other wrappers that call aaz, a nonzero status here is not
                        // passed back but replaced by 8.
                        result = 8;
                    }
                    return result;
                }
                return 8;
            }
            return 8;
        }

        /// <summary>
        /// Reads the base address directly instead of calling aaz. It returns 5 when the address is
        /// zero, and otherwise calls ro on offset 2572 and returns 0.
        /// </summary>
        public unsafe static int ProcessSleepSchedulerSection(CCParameterBlockAPI* apParameterBlockAPI)
        {
            int blockAddress = *(int*)apParameterBlockAPI;
            int result;
            if (blockAddress != 0)
            {
                Module.ro(blockAddress + 2572);
                result = 0;
            }
            else
            {
                result = 5;
            }
            return result;
        }

        /// <summary>
        /// This and the other Unsupported methods ignore their arguments, change nothing and always
        /// return 8.
        /// </summary>
        public unsafe static int UnsupportedSetValue(CCParameterBlockAPI* apParameterBlockAPI, uint aVal)
        {
            return 8;
        }

        public unsafe static int UnsupportedSetApplicationProgrammer(CCParameterBlockAPI* apParameterBlockAPI, [MarshalAs(UnmanagedType.U1)] bool aEnabled, byte aMidLEDThroughputThreshold_Mbps, byte aHighLEDThroughputThreshold_Mbps)
        {
            return 8;
        }

        public unsafe static int UnsupportedMapGpio(CCParameterBlockAPI* apParameterBlockAPI, byte iSrcGpio, byte iTgtGpio)
        {
            return 8;
        }

        public unsafe static int UnsupportedEnableDebugGpio(CCParameterBlockAPI* apParameterBlockAPI, int aControl)
        {
            return 8;
        }

        public unsafe static int UnsupportedSetPinFunction(CCParameterBlockAPI* apParameterBlockAPI, int aFunctionality, int aBehavior, byte aGPIO)
        {
            return 8;
        }

        public unsafe static int UnsupportedSetPinBehavior(CCParameterBlockAPI* apParameterBlockAPI, int aFunctionality, int aBehavior)
        {
            return 8;
        }

        public unsafe static int UnsupportedSetLedThresholds(CCParameterBlockAPI* apParameterBlockAPI, byte aMidLEDThroughputThreshold_Mbps, byte aHighLEDThroughputThreshold_Mbps)
        {
            return 8;
        }

        /// <summary>
        /// Passes the three values to ye for the section at offset 8084. A nonzero aaz status is
        /// returned as is, a false from ye gives 8, and success gives 0.
        /// </summary>
        public unsafe static int SetStandbyApDetails(CCParameterBlockAPI* apParameterBlockAPI, uint aCap, uint aBackoffProcCount, uint aContentionWindow)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0 && !Module.ye(*(int*)apParameterBlockAPI + 8084, aCap, aBackoffProcCount, aContentionWindow))
            {
                result = 8;
            }
            else
            {
                result = status;
            }
            return result;
        }

        public unsafe static int UnsupportedOverrideDefault(CCParameterBlockAPI* apParameterBlockAPI, [MarshalAs(UnmanagedType.U1)] bool abOverideDefault)
        {
            return 8;
        }

        /// <summary>
        /// After a zero status it calls aco on the API struct itself rather than on an offset
        /// section, then returns 0.
        /// </summary>
        public unsafe static int ApplyConfiguration(CCParameterBlockAPI* apParameterBlockAPI)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0)
            {
                Module.aco(apParameterBlockAPI);
                result = 0;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// The standby methods from here to SetSecondaryStandbyTime all work on the section at
        /// offset 10888 of the block address. Each passes a nonzero aaz status through, and those
        /// with a bool helper map false to 8.
        /// </summary>
        public unsafe static int SetStandbyConfiguration(CCParameterBlockAPI* apParameterBlockAPI, ushort aStandbyConfig)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0 && !Module.qr(*(int*)apParameterBlockAPI + 10888, aStandbyConfig))
            {
                result = 8;
            }
            else
            {
                result = status;
            }
            return result;
        }

        public unsafe static int SetStandbyDetails(CCParameterBlockAPI* apParameterBlockAPI, CCParameterBlock.CCV4_2ConfigurationSect.APMStandByDetails* arVal)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0 && !Module.qs(*(int*)apParameterBlockAPI + 10888, arVal))
            {
                result = 8;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// Returns 0 once aaz has returned 0, since the helper returns nothing to check.
        /// </summary>
        public unsafe static int ResetStandbyDetails(CCParameterBlockAPI* apParameterBlockAPI)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0)
            {
                Module.qt(*(int*)apParameterBlockAPI + 10888);
                result = 0;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// The caller's struct pointer is handed on as is; a false result from qu gives 8.
        /// </summary>
        public unsafe static int AddConcurrentEvents(CCParameterBlockAPI* apParameterBlockAPI, CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents* arConcurrentEvents)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0 && !Module.qu(*(int*)apParameterBlockAPI + 10888, arConcurrentEvents))
            {
                result = 8;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// Writes the helper's 32-bit result into the first four bytes of the out slot and treats
        /// zero as not found, returning 8. The out slot is left unwritten when aaz fails.
        /// </summary>
        public unsafe static int GetConcurrentEvents(CCParameterBlockAPI* apParameterBlockAPI, CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents** apConcurrentEvents, uint aIndex)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0)
            {
                *(int*)apConcurrentEvents = Module.qv(*(int*)apParameterBlockAPI + 10888, aIndex);
                result = (*(int*)apConcurrentEvents != 0) ? 0 : 8;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// Same pattern as ResetStandbyDetails, through qw: 0 after a zero aaz status, otherwise
        /// that status.
        /// </summary>
        public unsafe static int ResetSecondaryConcurrentEvents(CCParameterBlockAPI* apParameterBlockAPI)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0)
            {
                Module.qw(*(int*)apParameterBlockAPI + 10888);
                result = 0;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// Counterpart of AddConcurrentEvents for the secondary list; a false from qx gives 8.
        /// </summary>
        public unsafe static int AddSecondaryConcurrentEvents(CCParameterBlockAPI* apParameterBlockAPI, CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents* arConcurrentEvents)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0 && !Module.qx(*(int*)apParameterBlockAPI + 10888, arConcurrentEvents))
            {
                result = 8;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// Same as GetConcurrentEvents but through qy, so a zero value stored in the out slot also
        /// yields 8.
        /// </summary>
        public unsafe static int GetSecondaryConcurrentEvents(CCParameterBlockAPI* apParameterBlockAPI, CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents** apConcurrentEvents, uint aIndex)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0)
            {
                *(int*)apConcurrentEvents = Module.qy(*(int*)apParameterBlockAPI + 10888, aIndex);
                result = (*(int*)apConcurrentEvents != 0) ? 0 : 8;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// aTime_ms is passed on without any range check here; only a false from qz turns the
        /// result into 8.
        /// </summary>
        public unsafe static int SetStandbyTime(CCParameterBlockAPI* apParameterBlockAPI, uint aTime_ms)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0 && !Module.qz(*(int*)apParameterBlockAPI + 10888, aTime_ms))
            {
                result = 8;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// Same as SetStandbyTime but through ra.
        /// </summary>
        public unsafe static int SetSecondaryStandbyTime(CCParameterBlockAPI* apParameterBlockAPI, uint aTime_ms)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0 && !Module.ra(*(int*)apParameterBlockAPI + 10888, aTime_ms))
            {
                result = 8;
            }
            else
            {
                result = status;
            }
            return result;
        }

        /// <summary>
        /// Checks UART settings without storing them. After a zero aaz status, all five values must
        /// fall in range for the result to be 0, else it is 8.
        /// </summary>
        public unsafe static int ValidateUartSettings(CCParameterBlockAPI* apParameterBlockAPI, uint aBaudRate, byte aDataBits, byte aParity, byte aStopBits, byte aFlowCntl)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status != 0)
            {
                result = status;
            }
            else
            {
                // Allowed values are baud 300 to 921600 inclusive, 7 or 8 data bits, parity 0 to
                // 2, 1 or 2 stop bits, and flow control 0 or 1. Example: 115200, 8, 0, 1, 0
                // returns 0, while 9 data bits or a baud of 1000000 returns 8.
                if (aBaudRate >= 300U && aBaudRate <= 921600U && (aDataBits == 7 || aDataBits == 8)
                    && aParity <= 2U && (aStopBits == 1 || aStopBits == 2) && aFlowCntl <= 1U)
                {
                    result = 0;
                }
                else
                {
                    result = 8;
                }
            }
            return result;
        }

        /// <summary>
        /// On a zero status it writes the fixed count 8 to rNum. On failure rNum is not written, so
        /// callers should check the result before reading it.
        /// </summary>
        public unsafe static int GetCommonLedCount(CCParameterBlockAPI* apParameterBlockAPI, byte* rNum)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            if (status == 0)
            {
                *rNum = 8;
                result = 0;
            }
            else
            {
                result = status;
            }
            return result;
        }

        public unsafe static int GetAggregationConfigEntryAt(CCParameterBlockAPI* apParameterBlockAPI, uint aIndex, CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry* arAggregationConfigEntry)
        {
            int status = Module.aaz(apParameterBlockAPI);
            int result;
            // Works like GetAggregationConfigEntry but selects the entry by index through px, and
            // a false from px yields 12 instead of 10, so callers can tell the two failures apart.
            if (status == 0 && !Module.px(*(int*)apParameterBlockAPI + 2384, aIndex, arAggregationConfigEntry))
            {
                result = 12;
            }
            else
            {
                result = status;
            }
            return result;
        }
    }
}
