internal partial class Module
{
    public static unsafe bool IsLowPowerModeConfigurationValid(CCParameterBlock.CLowPowerModeConfiguration* config)
    {
        byte* p = (byte*)config;
        // Only the low four bits of byte 0 decide whether the mode is on. For example, 0x30 has a
        // low nibble of 0, so the block is accepted whatever its other fields hold.
        if ((p[0] & 15) == 0)
        {
            return true;
        }
        // Once the mode is on, byte 1 must lie in 1..100. Then the 32-bit fields at offsets 8, 4
        // and 12 are checked in that order, and the first failure returns false.
        byte level = p[1];
        if (level < 1 || level > 100)
        {
            return false;
        }
        uint firstTime = *(uint*)(p + 8);
        // Offset 8 accepts values down to 500, while offsets 4 and 12 need at least 1000. All
        // three share the inclusive upper bound of 14,400,000.
        if (firstTime < 500u || firstTime > 14400000u)
        {
            return false;
        }
        uint secondTime = *(uint*)(p + 4);
        if (secondTime < 1000u || secondTime > 14400000u)
        {
            return false;
        }
        uint thirdTime = *(uint*)(p + 12);
        if (thirdTime < 1000u || thirdTime > 14400000u)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// This returns 1 or 0 as a byte rather than a bool, using the same low-nibble test as
    /// IsLowPowerModeConfigurationValid. A block that reports 0 here is one that the validator
    /// accepts without checking its fields.
    /// </summary>
    public static unsafe byte IsLowPowerModeEnabled(CCParameterBlock.CLowPowerModeConfiguration* config)
    {
        byte* p = (byte*)config;
        if ((p[0] & 15) == 0)
        {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// The performance-parameter getters share one 16-bit flag word at offset 0, and each tests its
    /// own bit value (8, 16, 32, 64, 128 or 256). Here bit value 8 sets the override flag. The
    /// 32-bit values at offsets 2 and 6 are copied out whether or not the flag is set, with no
    /// range check.
    /// </summary>
    public static unsafe void GetExpiryTimes(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters, bool* abOverideDefault, uint* aTxExpiryTime_ms, uint* aRxExpiryTime_ms)
    {
        byte* p = (byte*)parameters;
        *abOverideDefault = (*(ushort*)p & 8) == 8;
        *aTxExpiryTime_ms = *(uint*)(p + 2);
        *aRxExpiryTime_ms = *(uint*)(p + 6);
    }

    /// <summary>
    /// Bit value 16 of the flag word gives the override flag. The timeout is copied from offset 10
    /// regardless of that flag.
    /// </summary>
    public static unsafe void GetTimeoutToResound(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters, bool* abOverideDefault, uint* aTimeoutToResound_ms)
    {
        byte* p = (byte*)parameters;
        *abOverideDefault = (*(ushort*)p & 16) == 16;
        *aTimeoutToResound_ms = *(uint*)(p + 10);
    }

    /// <summary>
    /// Bit value 32 gives the override flag. The threshold at offset 14 and the timeout at offset
    /// 18 are both written whatever the flag says.
    /// </summary>
    public static unsafe void GetMissingSackSettings(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters, bool* abOverideDefault, uint* aMissingSackThreshold, uint* aUnplugTimeout_ms)
    {
        byte* p = (byte*)parameters;
        *abOverideDefault = (*(ushort*)p & 32) == 32;
        *aMissingSackThreshold = *(uint*)(p + 14);
        *aUnplugTimeout_ms = *(uint*)(p + 18);
    }

    /// <summary>
    /// Bit value 64 of the flag word. GetContentionWindow reads its table without consulting this
    /// bit.
    /// </summary>
    public static unsafe bool IsContentionWindowOverridden(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters)
    {
        byte* p = (byte*)parameters;
        return (*(ushort*)p & 64) == 64;
    }

    /// <summary>
    /// A table of four 16-bit words starts at offset 22, one word per aBackoffProcCount value. Each
    /// word packs four 3-bit fields selected by aCap, at shifts 0, 3, 6 and 9. Both indices must be
    /// below 4, or the method returns false without writing.
    /// </summary>
    public static unsafe bool GetContentionWindow(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters, uint aCap, uint aBackoffProcCount, uint* aContentionWindow)
    {
        if (aCap >= 4u)
        {
            return false;
        }
        if (aBackoffProcCount >= 4u)
        {
            return false;
        }
        byte* p = (byte*)parameters;
        // For example, aBackoffProcCount 1 selects the word at offset 24, and aCap 2 gives a shift
        // of 6. A word of 0x0140 then yields (0x0140 >> 6) & 7 = 5.
        uint exponent = ((uint)*(ushort*)(p + 22 + aBackoffProcCount * 2u) >> (int)(aCap * 3u)) & 7u;
        // Exponents 6 and 7 are rejected, leaving 0..5. On any false return the output is left
        // unwritten.
        if (exponent >= 6u)
        {
            return false;
        }
        *aContentionWindow = (uint)((1 << ((int)exponent + 1)) - 1);
        return true;
    }

    /// <summary>
    /// Four bytes at offsets 30..33 hold one deferral count per index 0..3. Any index of 4 or more
    /// returns false and leaves the output untouched.
    /// </summary>
    public static unsafe bool GetBackoffDeferalCount(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters, uint aBackoffProcCount, uint* aBackoffDeferalCount)
    {
        if (aBackoffProcCount >= 4u)
        {
            return false;
        }
        byte* p = (byte*)parameters;
        *aBackoffDeferalCount = p[30 + aBackoffProcCount];
        return true;
    }

    /// <summary>
    /// Bit value 128 of the shared flag word at offset 0.
    /// </summary>
    public static unsafe bool IsExclusivePbsOverridden(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters)
    {
        byte* p = (byte*)parameters;
        return (*(ushort*)p & 128) == 128;
    }

    /// <summary>
    /// Bytes 39 and 40 are each limited to 100, and their sum must also stay at or below 100.
    /// Outputs are written only after all three tests pass.
    /// </summary>
    public static unsafe bool GetExclusivePbsPercentages(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters, uint* aExclusiveTxPbs_percentage, uint* aExclusiveRxPbs_percentage)
    {
        byte* p = (byte*)parameters;
        byte txPercentage = p[39];
        if (txPercentage > 100)
        {
            return false;
        }
        byte rxPercentage = p[40];
        if (rxPercentage > 100)
        {
            return false;
        }
        // Byte operands are promoted to int, so the sum cannot wrap. For example, 60 and 50 each
        // pass alone, but their total of 110 fails here.
        if (rxPercentage + txPercentage > 100)
        {
            return false;
        }
        *aExclusiveTxPbs_percentage = txPercentage;
        *aExclusiveRxPbs_percentage = p[40];
        return true;
    }

    /// <summary>
    /// Bit value 256 is the lowest bit of the flag word's high byte.
    /// </summary>
    public static unsafe bool IsSoundThresholdOverridden(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters)
    {
        byte* p = (byte*)parameters;
        return (*(ushort*)p & 256) == 256;
    }

    /// <summary>
    /// The three thresholds at offsets 34, 35 and 36 must all be nonzero. Nothing is written unless
    /// every one passes, so a false return leaves all three outputs unchanged.
    /// </summary>
    public static unsafe bool GetSoundCountThresholds(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* parameters, byte* arGoodSoundCountThreshold, byte* arSoundCountThreshold_GoodSoundCountPass, byte* arSoundCountThreshold_GoodSoundCountFail)
    {
        byte* p = (byte*)parameters;
        byte goodSoundCountThreshold = p[34];
        if (goodSoundCountThreshold == 0)
        {
            return false;
        }
        if (p[35] == 0)
        {
            return false;
        }
        if (p[36] == 0)
        {
            return false;
        }
        *arGoodSoundCountThreshold = goodSoundCountThreshold;
        *arSoundCountThreshold_GoodSoundCountPass = p[35];
        *arSoundCountThreshold_GoodSoundCountFail = p[36];
        return true;
    }

    /// <summary>
    /// The low five bits of byte 0 give an id in 0..31. Bit value 32 of the same byte is the
    /// separate enable flag that IsReportToHostEnabled reads.
    /// </summary>
    public static unsafe byte GetReportEventId(CCParameterBlock.CCLedEventBehaviorMap.tReportToHost* report)
    {
        byte* p = (byte*)report;
        return (byte)(p[0] & 31);
    }

    public static unsafe bool IsReportToHostEnabled(CCParameterBlock.CCLedEventBehaviorMap.tReportToHost* report)
    {
        byte* p = (byte*)report;
        return (p[0] & 32) != 0;
    }

    /// <summary>
    /// A byte 0 of 192 (0xC0) marks the map. IsV3_4ConfigurationValid tests the same marker on its
    /// own section to decide whether to validate it at all.
    /// </summary>
    public static unsafe bool HasLedEventBehaviorMapSignature(CCParameterBlock.CCLedEventBehaviorMap* map)
    {
        byte* p = (byte*)map;
        return p[0] == 192;
    }

    /// <summary>
    /// Only the first 16-bit word is examined, so later bytes may hold anything and the section
    /// still counts as empty.
    /// </summary>
    public static unsafe bool IsV4_2ConfigurationEmpty(CCParameterBlock.CCV4_2ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        return *(ushort*)p == 0;
    }

    /// <summary>
    /// The 16-bit value at offset 8 must lie in 10..2000 inclusive. IsSerialLineFrameSizeValid
    /// applies 46..1500 to the value at offset 10.
    /// </summary>
    public static unsafe bool IsSerialLineTimeoutValid(CCParameterBlock.CCSerialLineConfigurationSect* section)
    {
        byte* p = (byte*)section;
        ushort value = *(ushort*)(p + 8);
        return value >= 10 && value <= 2000;
    }

    public static unsafe bool IsSerialLineFrameSizeValid(CCParameterBlock.CCSerialLineConfigurationSect* section)
    {
        byte* p = (byte*)section;
        ushort value = *(ushort*)(p + 10);
        return value >= 46 && value <= 1500;
    }

    /// <summary>
    /// This accepts any content without reading it.
    /// </summary>
    public static unsafe bool IsPrivateConfiguration01Valid(CCParameterBlock.CCPrivateConfiguration01* section)
    {
        return true;
    }

    /// <summary>
    /// Only 0 and 1 pass; 2 or any larger value fails.
    /// </summary>
    public static bool IsBooleanValue(uint aVal)
    {
        return aVal == 0u || aVal == 1u;
    }

    /// <summary>
    /// Each section is checked at its fixed byte offset within the block, left to right with
    /// &amp;&amp;. The first section that fails stops evaluation, so later sections are never
    /// examined. The final test allows only 0 or 1 in byte 16408.
    /// </summary>
    public static unsafe bool IsParameterBlockValid(CCParameterBlock* block)
    {
        byte* p = (byte*)block;
        return IsLocalDeviceConfigValid((CCParameterBlock.CCLocalDeviceConfigSect*)(p + 12))
            && IsStaticNetworkConfigValid((CCParameterBlock.CCStaticNetworkConfigSect*)(p + 268))
            && IsQoSParamSectValid((CCParameterBlock.CCQoSParamSect*)(p + 524))
            && rp((CCParameterBlock.CCTonemaskNotchingParamSect*)(p + 2572))
            && oq((CCParameterBlock.CCLCDParameterSect.CCLCDLayout*)(p + 7500))
            && IsFeatureConfigurationValid((CCParameterBlock.CCFeatureConfigurationSect*)(p + 7692))
            && IsV3_0ConfigurationValid((CCParameterBlock.CCV3_0ConfigurationSect*)(p + 7820))
            && IsV3_1ConfigurationValid((CCParameterBlock.CCV3_1ConfigurationSect*)(p + 7864))
            && IsV3_3ConfigurationValid((CCParameterBlock.CCV3_3ConfigurationSect*)(p + 7992))
            && qn((CCParameterBlock.CCV3_3_2ConfigurationSect*)(p + 8072))
            && qo((CCParameterBlock.CCV3_3_4ConfigurationSect*)(p + 8136))
            && IsV3_4ConfigurationValid((CCParameterBlock.CCV3_4ConfigurationSect*)(p + 8200))
            && qp((CCParameterBlock.CCV4_1ConfigurationSect*)(p + 10248))
            && qq((CCParameterBlock.CCV4_2ConfigurationSect*)(p + 10888))
            && re((CCParameterBlock.CCSerialLineConfigurationSect*)(p + 11400))
            && rk((CCParameterBlock.CCV4_3ConfigurationSect*)(p + 11564))
            && p[16408] <= 1;
    }

    /// <summary>
    /// Bit 0 of byte 0 must be clear. Bytes 232, 233 and 234 are limited to 0..3, 0..2 and 0..2
    /// respectively.
    /// </summary>
    public static unsafe bool IsLocalDeviceConfigValid(CCParameterBlock.CCLocalDeviceConfigSect* section)
    {
        byte* p = (byte*)section;
        if ((p[0] & 1) == 1)
        {
            return false;
        }
        if (p[232] >= 4 || p[233] >= 3 || p[234] >= 3)
        {
            return false;
        }
        byte flags = p[242];
        // In the flags byte at 242, the two-bit field at bits 4-5 may only be 0 or 1, and bits 6-7
        // must be clear. For example, 0x10 passes while 0x20 and 0x40 fail.
        if ((flags & 48) >= 32 || (flags & 192) != 0)
        {
            return false;
        }
        // Byte 245 is limited to 0 or 1 only when byte 244 equals 1. Any other value at 244 leaves
        // byte 245 unchecked.
        return p[244] != 1 || p[245] < 2;
    }

    /// <summary>
    /// Ids 0 and 255 are rejected, and so is a set bit 0 in the second byte.
    /// IsStaticNetworkConfigValid repeats these same tests inline for each peer.
    /// </summary>
    public static unsafe bool IsPeerNodeValid(CCParameterBlock.CCPeerNodeX* node)
    {
        byte* p = (byte*)node;
        byte nodeId = p[0];
        if (nodeId == 0 || nodeId == 255)
        {
            return false;
        }
        return (p[1] & 1) != 1;
    }

    public static unsafe bool IsStaticNetworkConfigValid(CCParameterBlock.CCStaticNetworkConfigSect* section)
    {
        byte* p = (byte*)section;
        // The section is validated only when byte 0 is exactly 1. Any other value, such as 0 or 2,
        // accepts it unchecked.
        if (p[0] != 1)
        {
            return true;
        }
        byte localId = p[1];
        if (localId == 0 || localId == 255)
        {
            return false;
        }
        if ((p[2] & 1) == 1)
        {
            return false;
        }
        // The peer count at byte 9 comes straight from the data with no upper bound here. Entries
        // lie 7 bytes apart from offset 10, so the third peer starts at offset 24; a count of 0
        // skips the loop.
        byte peerCount = p[9];
        byte* peer = p + 10;
        for (int i = 0; i < peerCount; i++, peer += 7)
        {
            byte peerId = peer[0];
            if (peerId == 0 || peerId == 255 || (peer[1] & 1) == 1)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Values 0..8 are accepted, and the 0 written by ResetAggregationSettings satisfies this
    /// check.
    /// </summary>
    public static unsafe bool IsAggregationSettingsValid(CCParameterBlock.CCAggregationSettings* settings)
    {
        byte* p = (byte*)settings;
        return p[0] <= 8;
    }

    public static unsafe void ResetAggregationSettings(CCParameterBlock.CCAggregationSettings* settings)
    {
        byte* p = (byte*)settings;
        p[0] = 0;
    }

    public static unsafe bool IsQoSParamSectValid(CCParameterBlock.CCQoSParamSect* section)
    {
        byte* p = (byte*)section;
        // Four one-byte fields must each be below 4. After that, four 32-bit rates at offsets 4,
        // 8, 12 and 16 must each lie in 10,000..65,000,000.
        if (p[0] >= 4 || p[1] >= 4 || p[2] >= 4 || p[3] >= 4)
        {
            return false;
        }
        for (int i = 0; i < 4; i++)
        {
            uint rate = *(uint*)(p + 4 + i * 4);
            if (rate < 10000u || rate > 65000000u)
            {
                return false;
            }
        }
        // The classifier count at offset 28 is capped at (260 - 36) / 28 = 8. That is exactly the
        // number of 28-byte entries that fit between offset 36 and the connection area at 260.
        if (*(uint*)(p + 28) > (260u - 36u) / 28u)
        {
            return false;
        }
        byte* classifier = p + 36;
        // The count is re-read on every iteration, and each 28-byte entry is passed to oi in turn.
        // The first false result ends the check.
        for (uint i = 0; i < *(uint*)(p + 28); i++, classifier += 28)
        {
            if (!oi((CCClassifierPriorityMap_PIB*)classifier))
            {
                return false;
            }
        }
        uint connectionCount = *(uint*)(p + 32);
        // The cap is (1860 - 260) / 100 = 16 entries of 100 bytes, which fill the space before the
        // trailing byte at 1860. That byte must itself be at most 8.
        if (connectionCount > (1860u - 260u) / 100u)
        {
            return false;
        }
        byte* connection = p + 260;
        for (uint i = 0; i < connectionCount; i++, connection += 100)
        {
            if (!oj((CCAutoConnection_PIB*)connection))
            {
                return false;
            }
        }
        return p[1860] <= 8;
    }

    public static unsafe bool IsFeatureConfigurationValid(CCParameterBlock.CCFeatureConfigurationSect* section)
    {
        byte* p = (byte*)section;
        // The interval at offset 28 is checked only when the 32-bit value at 24 equals exactly 1.
        // It must then lie in 2..1440.
        if (*(int*)(p + 24) == 1)
        {
            uint interval = *(uint*)(p + 28);
            if (interval < 2u || interval > 1440u)
            {
                return false;
            }
        }
        return true;
    }

    public static unsafe bool IsV3_0ConfigurationValid(CCParameterBlock.CCV3_0ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        // The value at offset 4 must be 20..180. When byte 8 is 1, byte 9 may not exceed byte 10,
        // though equal values pass. The result at offset 24, passed to ot, decides the rest.
        uint value = *(uint*)(p + 4);
        if (value > 180u || value < 20u)
        {
            return false;
        }
        if (p[8] == 1 && p[9] > p[10])
        {
            return false;
        }
        return ot((CCParameterBlock.CCGpioMap*)(p + 24));
    }

    public static unsafe bool IsV3_1ConfigurationValid(CCParameterBlock.CCV3_1ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        // The value at offset 110 must lie in 100..1000, but only when the 32-bit value at 106
        // holds 1.
        if (*(int*)(p + 106) == 1)
        {
            uint value = *(uint*)(p + 110);
            if (value > 1000u || value < 100u)
            {
                return false;
            }
        }
        return true;
    }

    public static unsafe bool IsV3_3ConfigurationValid(CCParameterBlock.CCV3_3ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        if (*(uint*)p >= 13u)
        {
            return false;
        }
        uint firstSize = *(uint*)(p + 8);
        // Each of the two sizes at offsets 8 and 12 is either 0 or lies between 65,536 and
        // 16,777,216 (2^16 to 2^24) inclusive.
        if (firstSize != 0u && (firstSize < 65536u || firstSize > 16777216u))
        {
            return false;
        }
        uint secondSize = *(uint*)(p + 12);
        if (secondSize != 0u && (secondSize < 65536u || secondSize > 16777216u))
        {
            return false;
        }
        if (*(uint*)(p + 16) >= 16u)
        {
            return false;
        }
        byte mode = p[20];
        if (mode >= 4)
        {
            return false;
        }
        // Only mode 1 adds a check on the 32-bit value at offset 21, which must be 2453..10027.
        // Modes 0, 2 and 3 skip it.
        if (mode == 1)
        {
            uint modeValue = *(uint*)(p + 21);
            if (modeValue > 10027u || modeValue < 2453u)
            {
                return false;
            }
        }
        if (!ny(p[54]))
        {
            return false;
        }
        // When byte 29 is 1, bytes 30..33 must total at most 100; 40+30+20+10 passes, but one more
        // fails. The uint accumulator holds at most 1020, so it cannot overflow. Bytes 56 and 57
        // must each be at most 100.
        if (p[29] == 1)
        {
            uint total = 0u;
            for (uint i = 0; i < 4u; i++)
            {
                total += p[30 + i];
            }
            if (total > 100u)
            {
                return false;
            }
            if (p[56] > 100)
            {
                return false;
            }
            if (p[57] > 100)
            {
                return false;
            }
        }
        // The embedded low-power block starts at offset 34, so the fields it reads occupy bytes 34
        // to 49 of this section.
        return IsLowPowerModeConfigurationValid((CCParameterBlock.CLowPowerModeConfiguration*)(p + 34));
    }

    public static unsafe bool IsV3_4ConfigurationValid(CCParameterBlock.CCV3_4ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        // Only a section whose byte 0 is 192 is validated. Any other value accepts the section
        // unchecked.
        if (p[0] != 192)
        {
            return true;
        }
        byte entryCount = p[5];
        if (entryCount > 40)
        {
            return false;
        }
        byte ruleCount = p[1206];
        if (ruleCount > 50)
        {
            return false;
        }
        // Up to 50 rules, 11 bytes each, start at offset 1207, so rule 2 begins at 1229. Each
        // rule's first byte must be below 37. When its second byte is below 37, each of the next
        // three bytes must be below 40.
        for (byte i = 0; i < ruleCount; i++)
        {
            int offset = i * 11;
            if (p[offset + 1207] >= 37)
            {
                return false;
            }
            if (p[offset + 1208] < 37)
            {
                for (byte j = 0; j < 3; j++)
                {
                    if (p[offset + j + 1209] > 40)
                    {
                        return false;
                    }
                    if (p[offset + j + 1209] == 40)
                    {
                        return false;
                    }
                }
            }
        }
        // Entries use a 30-byte stride from the section start, read at bytes 6 and 7: entry 0 uses
        // offsets 6 and 7, and entry 1 uses 36 and 37. Byte 6 must be below 40 and byte 7 at most
        // 6.
        for (byte i = 0; i < entryCount; i++)
        {
            byte* entry = p + i * 30;
            if (entry[6] >= 40)
            {
                return false;
            }
            if (entry[7] > 6)
            {
                return false;
            }
        }
        // The four bytes at 1757 to 1760 must each be at most 12.
        if (p[1757] > 12)
        {
            return false;
        }
        for (byte i = 0; i < 3; i++)
        {
            if (p[1758 + i] > 12)
            {
                return false;
            }
        }
        // The three 16-bit words at 1761, 1763 and 1765 may use only their low 12 bits. For
        // example, 0x0FFF passes and 0x1000 fails.
        if ((*(ushort*)(p + 1761) & 0xF000) != 0)
        {
            return false;
        }
        if ((*(ushort*)(p + 1765) & 0xF000) != 0)
        {
            return false;
        }
        if ((*(ushort*)(p + 1763) & 0xF000) != 0)
        {
            return false;
        }
        // The common settings are always checked. Each of the five groups is checked only when its
        // 16-bit word (at 1829, 1855, 1877, 1899 or 1928) is nonzero, and each group validator
        // then also needs that word's low byte nonzero. So a word of 0x0100 enables a group and
        // then fails it.
        if (!IsV3_4CommonSettingsValid(section))
        {
            return false;
        }
        if (*(ushort*)(p + 1829) != 0 && !IsV3_4Group1Valid(section))
        {
            return false;
        }
        if (*(ushort*)(p + 1855) != 0 && !IsV3_4Group2Valid(section))
        {
            return false;
        }
        if (*(ushort*)(p + 1877) != 0 && !IsV3_4Group3Valid(section))
        {
            return false;
        }
        if (*(ushort*)(p + 1899) != 0 && !IsV3_4Group4Valid(section))
        {
            return false;
        }
        if (*(ushort*)(p + 1928) != 0 && !IsV3_4Group5Valid(section))
        {
            return false;
        }
        return true;
    }

    public static unsafe bool IsV3_4CommonSettingsValid(CCParameterBlock.CCV3_4ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        byte lowerBound = p[1781];
        byte upperBound = p[1782];
        // Byte 1781 must be strictly below byte 1782. Bytes 1787, 1788 and 1789 must lie in
        // 20..60, 5..20 and 5..10 respectively.
        if (lowerBound >= upperBound)
        {
            return false;
        }
        byte first = p[1787];
        if (first < 20 || first > 60)
        {
            return false;
        }
        byte second = p[1788];
        if (second < 5 || second > 20)
        {
            return false;
        }
        byte third = p[1789];
        if (third < 5 || third > 10)
        {
            return false;
        }
        // The 32-bit values at 1792 and 1796 must be both zero or both nonzero. When both are set,
        // the first must be strictly smaller: 5 and 9 pass, while 9 and 5 fail, and so do 0 and 7.
        uint start = *(uint*)(p + 1792);
        if (start != 0u && *(uint*)(p + 1796) == 0u)
        {
            return false;
        }
        if (start == 0u && *(uint*)(p + 1796) != 0u)
        {
            return false;
        }
        if (start != 0u)
        {
            uint end = *(uint*)(p + 1796);
            if (end != 0u && start >= end)
            {
                return false;
            }
        }
        return true;
    }

    public static unsafe bool IsV3_4Group1Valid(CCParameterBlock.CCV3_4ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        // Group 1 requires two 16-bit times in 100..15000 and a value at 1827 of at most 60000. It
        // also has two optional periods at 1831 and 1835, each either zero or in 20,000..180,000.
        ushort firstTime = *(ushort*)(p + 1823);
        if (firstTime < 100 || firstTime > 15000)
        {
            return false;
        }
        ushort secondTime = *(ushort*)(p + 1825);
        if (secondTime < 100 || secondTime > 15000)
        {
            return false;
        }
        if (*(ushort*)(p + 1827) > 60000)
        {
            return false;
        }
        uint firstPeriod = *(uint*)(p + 1831);
        if (firstPeriod != 0u)
        {
            if (firstPeriod < 20000u || firstPeriod > 180000u)
            {
                return false;
            }
        }
        uint secondPeriod = *(uint*)(p + 1835);
        if (secondPeriod != 0u)
        {
            if (secondPeriod < 20000u || secondPeriod > 180000u)
            {
                return false;
            }
        }
        // The 16-bit values at 1841 and 1839 must each be at most 60000, and zero passes.
        ushort firstDelay = *(ushort*)(p + 1841);
        if (firstDelay != 0 && firstDelay > 60000)
        {
            return false;
        }
        ushort secondDelay = *(ushort*)(p + 1839);
        if (secondDelay != 0 && secondDelay > 60000)
        {
            return false;
        }
        // A nonzero byte at 1843 requires the interval at 1847 to lie in 20,000..1,800,000.
        if (p[1843] != 0)
        {
            uint interval = *(uint*)(p + 1847);
            if (interval < 20000u || interval > 1800000u)
            {
                return false;
            }
        }
        // This reads byte 1 of the section, far from the group's other fields. When its bit value
        // 32 is set, the low five bits must be 1..10; 0x25 gives 5 and passes, while 0x20 gives 0
        // and fails.
        byte flags = p[1];
        if ((flags & 32) != 0)
        {
            int level = flags & 31;
            if (level < 1 || level > 10)
            {
                return false;
            }
        }
        if ((*(ushort*)(p + 1829) & 255) == 0)
        {
            return false;
        }
        // The final byte at 1844 may be 0, 1 or 2.
        return p[1844] <= 2;
    }

    /// <summary>
    /// Groups 2 and 3 share one shape: two 16-bit times in 100..15000, then their enabling word,
    /// whose low byte must be nonzero.
    /// </summary>
    public static unsafe bool IsV3_4Group2Valid(CCParameterBlock.CCV3_4ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        ushort firstTime = *(ushort*)(p + 1851);
        if (firstTime < 100 || firstTime > 15000)
        {
            return false;
        }
        ushort secondTime = *(ushort*)(p + 1853);
        if (secondTime < 100 || secondTime > 15000)
        {
            return false;
        }
        return (*(ushort*)(p + 1855) & 255) != 0;
    }

    public static unsafe bool IsV3_4Group3Valid(CCParameterBlock.CCV3_4ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        ushort firstTime = *(ushort*)(p + 1873);
        if (firstTime < 100 || firstTime > 15000)
        {
            return false;
        }
        ushort secondTime = *(ushort*)(p + 1875);
        if (secondTime < 100 || secondTime > 15000)
        {
            return false;
        }
        return (*(ushort*)(p + 1877) & 255) != 0;
    }

    /// <summary>
    /// Beyond the shared time and low-byte checks, group 4 limits the mode byte at 1901 to 0 or 1.
    /// </summary>
    public static unsafe bool IsV3_4Group4Valid(CCParameterBlock.CCV3_4ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        ushort firstTime = *(ushort*)(p + 1895);
        if (firstTime < 100 || firstTime > 15000)
        {
            return false;
        }
        ushort secondTime = *(ushort*)(p + 1897);
        if (secondTime < 100 || secondTime > 15000)
        {
            return false;
        }
        if ((*(ushort*)(p + 1899) & 255) == 0)
        {
            return false;
        }
        byte mode = p[1901];
        return mode == 0 || mode == 1;
    }

    /// <summary>
    /// Beyond the shared checks and the 0-or-1 mode at 1930, group 5 limits byte 1937 to 0..7 and
    /// byte 1938 to 0..2.
    /// </summary>
    public static unsafe bool IsV3_4Group5Valid(CCParameterBlock.CCV3_4ConfigurationSect* section)
    {
        byte* p = (byte*)section;
        ushort firstTime = *(ushort*)(p + 1924);
        if (firstTime < 100 || firstTime > 15000)
        {
            return false;
        }
        ushort secondTime = *(ushort*)(p + 1926);
        if (secondTime < 100 || secondTime > 15000)
        {
            return false;
        }
        if ((*(ushort*)(p + 1928) & 255) == 0)
        {
            return false;
        }
        byte mode = p[1930];
        if (mode != 0 && mode != 1)
        {
            return false;
        }
        if (p[1937] > 7)
        {
            return false;
        }
        byte option = p[1938];
        return option <= 2;
    }

    /// <summary>
    /// This accepts any section without reading it.
    /// </summary>
    public static unsafe bool IsFeatureGroupEnablementValid(CCParameterBlock.CCFeatureGroupEnablementSect* section)
    {
        return true;
    }
}
