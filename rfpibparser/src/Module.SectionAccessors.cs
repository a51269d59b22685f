internal partial class Module {
    /// <summary>
    /// Validates a V4.2 configuration section by reading raw offsets and returns false at the first
    /// rule broken. The standby config word at offset 0 gates everything. Once it is non-zero, the
    /// code checks the period and the wake time, and then both concurrent-event group tables, each
    /// with at most 3 groups of at most 3 events.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsV42ConfigurationValid(CCParameterBlock.CCV4_2ConfigurationSect* section) {
        ushort standbyConfig = *(ushort*)section;
        // A zero standby config counts as valid at once, so nothing past the first word is checked
        // in that case.
        if (standbyConfig == 0) {
            return true;
        }
        // Period is the 32-bit value at offset 2. Zero is rejected before it is used in the
        // product below.
        uint period = (uint)(*(int*)((nint)section + 2));
        if (period == 0u) {
            return false;
        }
        // The wake time at offset 466, the field SetStandbyWakeTime writes, must stay below period
        // times 100. For period 30 the limit is 3000: a wake time of 2999 passes and 3000 fails.
        if (period * 100u <= (uint)(*(int*)((nint)section + 466))) {
            return false;
        }
        // Periods 30 and 150 are accepted with any non-zero standby config. Any other period
        // passes only when the standby config is 2048, the byte at offset 475 is non-zero and the
        // period is at most 144000.
        if (period != 30u && period != 150u) {
            if (standbyConfig != 2048 || *(byte*)((nint)section + 475) == 0 || period > 144000u) {
                return false;
            }
        }
        // For the two non-zero standby configs that SetStandbyConfig accepts, a non-zero byte at
        // offset 10 limits the byte at offset 11 to 0..11.
        if (standbyConfig == 32768 || standbyConfig == 2048) {
            if (*(byte*)((nint)section + 10) != 0 && *(byte*)((nint)section + 11) > 11u) {
                return false;
            }
        }
        // Primary group count lives at offset 254, the same field that
        // ClearPrimaryConcurrentEvents zeroes and GetPrimaryConcurrentEvents bounds against.
        ushort primaryCount = *(ushort*)((nint)section + 254);
        if (primaryCount > 3u) {
            return false;
        }
        // Each group begins at offset 50 (110 - 56 - 4), matching GetPrimaryConcurrentEvents.
        // Within a group, the event count is at +60, the first event's type at +0 and its data at
        // +4. Events are 20 bytes apart and groups 68 bytes apart.
        nint primaryGroup = (nint)section + 110;
        for (int groupIndex = 0; groupIndex < primaryCount; groupIndex++) {
            uint eventCount = (uint)(*(int*)primaryGroup);
            if (eventCount > 3u) {
                return false;
            }
            // entry points at the event data; its type sits 4 bytes before it.
            nint entry = primaryGroup - 56;
            for (uint eventIndex = 0u; eventIndex < eventCount; eventIndex++) {
                uint eventType = (uint)(*(int*)(entry - 4));
                switch (eventType) {
                // Type 1 limits its data byte to 0..11, and type 2 needs a non-zero 16-bit value.
                case 1u:
                    if (*(byte*)entry > 11u) {
                        return false;
                    }
                    break;
                case 2u:
                    if (*(ushort*)entry == 0) {
                        return false;
                    }
                    break;
                // Types 4 through 64 carry no data rule. Any type not listed here makes the whole
                // section invalid.
                case 4u:
                case 8u:
                case 16u:
                case 32u:
                case 64u:
                    break;
                // Type 131072 needs non-zero 32-bit data. Only the primary table has this case, so
                // the same type makes the secondary table invalid.
                case 131072u:
                    if (*(int*)entry == 0) {
                        return false;
                    }
                    break;
                default:
                    return false;
                }
                entry = entry + 20;
            }
            primaryGroup = primaryGroup + 68;
        }
        // Secondary table: the count is at 460 and the groups start at 256 (316 - 56 - 4),
        // matching GetSecondaryConcurrentEvents, with the same 68-byte and 20-byte strides.
        ushort secondaryCount = *(ushort*)((nint)section + 460);
        if (secondaryCount > 3u) {
            return false;
        }
        nint secondaryGroup = (nint)section + 316;
        for (int groupIndex = 0; groupIndex < secondaryCount; groupIndex++) {
            uint eventCount = (uint)(*(int*)secondaryGroup);
            if (eventCount > 3u) {
                return false;
            }
            nint entry = secondaryGroup - 56;
            for (uint eventIndex = 0u; eventIndex < eventCount; eventIndex++) {
                uint eventType = (uint)(*(int*)(entry - 4));
                switch (eventType) {
                case 1u:
                    if (*(byte*)entry > 11u) {
                        return false;
                    }
                    break;
                case 2u:
                    if (*(ushort*)entry == 0) {
                        return false;
                    }
                    break;
                case 4u:
                case 8u:
                case 16u:
                case 32u:
                case 64u:
                    break;
                default:
                    return false;
                }
                entry = entry + 20;
            }
            secondaryGroup = secondaryGroup + 68;
        }
        return true;
    }
    /// <summary>
    /// Only the values 0, 2048 and 32768 are stored. Any other value leaves the field unchanged and
    /// returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool SetStandbyConfig(CCParameterBlock.CCV4_2ConfigurationSect* section, ushort aStandbyConfig) {
        switch (aStandbyConfig) {
        case 0:
        case 2048:
        case 32768:
            *(ushort*)section = aStandbyConfig;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Only the count is zeroed and the group bytes stay in place. After this call every
    /// GetPrimaryConcurrentEvents call returns null.
    /// </summary>
    public static unsafe void ClearPrimaryConcurrentEvents(CCParameterBlock.CCV4_2ConfigurationSect* section) {
        *(short*)((nint)section + 254) = 0;
    }
    /// <summary>
    /// Returns null when aIndex is at or past the count at offset 254. Otherwise it returns the
    /// address of group aIndex inside the section, with no copy, so writes through it change the
    /// section. Index 1 gives offset 118.
    /// </summary>
    public static unsafe CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents* GetPrimaryConcurrentEvents(CCParameterBlock.CCV4_2ConfigurationSect* section, uint aIndex) {
        if (aIndex >= *(ushort*)((nint)section + 254)) {
            return null;
        }
        return (CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents*)((nint)section + (int)(aIndex * 68u) + 50);
    }
    public static unsafe void ClearSecondaryConcurrentEvents(CCParameterBlock.CCV4_2ConfigurationSect* section) {
        *(short*)((nint)section + 460) = 0;
    }
    /// <summary>
    /// Same as the primary accessor, with the count at 460 and the groups based at 256. Index 2
    /// gives offset 392.
    /// </summary>
    public static unsafe CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents* GetSecondaryConcurrentEvents(CCParameterBlock.CCV4_2ConfigurationSect* section, uint aIndex) {
        if (aIndex >= *(ushort*)((nint)section + 460)) {
            return null;
        }
        return (CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents*)((nint)section + (int)(aIndex * 68u) + 256);
    }
    /// <summary>
    /// Times below 5000 ms are rejected and leave the stored idle time unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool SetStandbyIdleTime(CCParameterBlock.CCV4_2ConfigurationSect* section, uint aTime_ms) {
        if (aTime_ms < 5000u) {
            return false;
        }
        *(int*)((nint)section + 462) = (int)aTime_ms;
        return true;
    }
    /// <summary>
    /// Stores any value and always returns true. The range check happens only in
    /// IsV42ConfigurationValid, against period times 100.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool SetStandbyWakeTime(CCParameterBlock.CCV4_2ConfigurationSect* section, uint aTime_ms) {
        *(int*)((nint)section + 466) = (int)aTime_ms;
        return true;
    }
    /// <summary>
    /// Runs every check and clears valid on any failure, instead of returning early. The mode byte
    /// at offset 1 must be 0 or 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsSerialLineConfigValid(CCParameterBlock.CCSerialLineConfigurationSect* config) {
        bool valid = true;
        byte mode = *(byte*)((nint)config + 1);
        if (mode > 1u) {
            valid = false;
        }
        // Packet limits apply only in mode 1: a timeout of 10..2000 and a size of 46..1500.
        if (mode == 1) {
            ushort packetTimeout = *(ushort*)((nint)config + 8);
            ushort packetSize = *(ushort*)((nint)config + 10);
            if (packetTimeout < 10u || packetTimeout > 2000u || packetSize < 46u || packetSize > 1500u) {
                valid = false;
            }
        }
        // Three UART parameter blocks sit 12 bytes apart at offsets 20, 32 and 44. The || stops at
        // the first invalid block, which does not change the result.
        if (!IsUartParamsValid(config, (CCParameterBlock.CCUartParams*)((nint)config + 44)) || !IsUartParamsValid(config, (CCParameterBlock.CCUartParams*)((nint)config + 20)) || !IsUartParamsValid(config, (CCParameterBlock.CCUartParams*)((nint)config + 32))) {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Checks one UART block: baud rate 300..921600, data bits 7 or 8, byte 5 at most 2, stop bits
    /// 1 or 2, and byte 7 at most 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsUartParamsValid(CCParameterBlock.CCSerialLineConfigurationSect* config, CCParameterBlock.CCUartParams* uartParams) {
        bool valid = true;
        byte stopBits, dataBits;
        uint baudRate = (uint)(*(int*)uartParams);
        if (baudRate < 300u || baudRate > 921600u) {
            valid = false;
        }
        dataBits = *(byte*)((nint)uartParams + 4);
        if (dataBits > 8u || dataBits < 7u) {
            valid = false;
        }
        if (*(byte*)((nint)uartParams + 5) > 2u) {
            valid = false;
        }
        stopBits = *(byte*)((nint)uartParams + 6);
        if (stopBits > 2u || stopBits < 1u) {
            valid = false;
        }
        if (*(byte*)((nint)uartParams + 7) > 1u) {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// The 32-bit value at offset 4 may use only its low 12 bits (0..4095), because masking with
    /// -4096 keeps every bit from 12 upward.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsCouplingDiversityConfigValid(CCParameterBlock.CCPowerlineCouplingDiversityConfiguration* config) {
        bool valid = true;
        if ((*(int*)((nint)config + 4) & -4096) != 0) {
            valid = false;
        }
        // The threshold at 16 and the hold time at 20 get the same ranges that
        // IsCouplingSelectionCriteriaValid applies: 5..100 and 1..700.
        uint threshold = (uint)(*(int*)((nint)config + 16));
        uint holdTime = (uint)(*(int*)((nint)config + 16 + 4));
        if (threshold > 100u || threshold < 5u || holdTime > 700u || holdTime < 1u) {
            valid = false;
        }
        // The resounding-control block starts at offset 32 of the configuration.
        if (!IsCouplingResoundingControlValid(config, (CCParameterBlock.CCPowerlineCouplingResoudingControl*)((nint)config + 32))) {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Threshold must be 5..100 and hold time 1..700. Either bound broken gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsCouplingSelectionCriteriaValid(CCParameterBlock.CCPowerlineCouplingDiversityConfiguration* config, CCParameterBlock.CCPowerlineCouplingSelectionCriteria* arPowerlineCouplingSelectionCriteria) {
        bool valid = true;
        uint threshold = (uint)(*(int*)arPowerlineCouplingSelectionCriteria);
        uint holdTime = (uint)(*(int*)((nint)arPowerlineCouplingSelectionCriteria + 4));
        if (threshold > 100u || threshold < 5u || holdTime > 700u || holdTime < 1u) {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Reads six 32-bit fields at offsets 0, 8, 16, 24, 32 and 36. Any field outside its range
    /// makes the block invalid.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsCouplingResoundingControlValid(CCParameterBlock.CCPowerlineCouplingDiversityConfiguration* config, CCParameterBlock.CCPowerlineCouplingResoudingControl* arPowerlineCouplingResoudingControl) {
        bool valid = true;
        uint firstInterval = (uint)(*(int*)arPowerlineCouplingResoudingControl);
        uint secondInterval = (uint)(*(int*)((nint)arPowerlineCouplingResoudingControl + 8));
        uint firstCount = (uint)(*(int*)((nint)arPowerlineCouplingResoudingControl + 16));
        uint thirdInterval = (uint)(*(int*)((nint)arPowerlineCouplingResoudingControl + 24));
        uint percentage = (uint)(*(int*)((nint)arPowerlineCouplingResoudingControl + 36));
        uint secondCount = (uint)(*(int*)((nint)arPowerlineCouplingResoudingControl + 32));
        // The ranges are: offsets 0 and 8 within 100..600000, offsets 16 and 32 within 1..600,
        // offset 24 within 100..120000, and offset 36 within 10..50.
        if (firstInterval > 600000u || firstInterval < 100u
            || secondInterval > 600000u || secondInterval < 100u
            || firstCount > 600u || firstCount < 1u
            || thirdInterval > 120000u || thirdInterval < 100u
            || percentage > 50u || percentage < 10u
            || secondCount > 600u || secondCount < 1u) {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Checks three C strings and the sum of three 16-bit counts.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsV43ConfigurationValid(CCParameterBlock.CCV4_3ConfigurationSect* section) {
        uint remaining;
        CCParameterBlock.CCV4_3ConfigurationSect* cursor;
        uint total;
        bool valid = true;
        total = 0u;
        // Adds the ushorts at offsets 784, 786 and 788. Three 16-bit values cannot overflow the
        // uint sum.
        cursor = (CCParameterBlock.CCV4_3ConfigurationSect*)((nint)section + 784);
        remaining = 3u;
        do {
            total = *(ushort*)cursor + total;
            cursor = (CCParameterBlock.CCV4_3ConfigurationSect*)((nint)cursor + 2);
            remaining = remaining - 1u;
        } while (remaining > 0u);
        // Each string, at offsets 1, 260 and 517, may be at most 256 bytes before its terminator,
        // and the counts may total at most 2560. For example, 1000 + 1000 + 600 = 2600 fails.
        if (strlen((sbyte*)((nint)section + 1)) > 256u || strlen((sbyte*)((nint)section + 260)) > 256u || strlen((sbyte*)((nint)section + 517)) > 256u || total > 2560u) {
            valid = false;
        }
        return valid;
    }
    /// <summary>
    /// Two sets of four byte counts, at offsets 0..3 and 204..207, must each add up to at most 10.
    /// For example, 3 + 3 + 3 + 2 = 11 fails the first set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsMulticastFilteringValid(CCParameterBlock.CCV4_4ConfigurationSect.CCMulticastProtocolAddressFilteringSect* section) {
        int index;
        int sum = 0;
        index = 0;
        do {
            sum = *(byte*)(index + (nint)section) + sum;
            index = index + 1;
        } while (index < 4);
        if (sum > 10) {
            return false;
        }
        sum = 0;
        index = 0;
        CCParameterBlock.CCV4_4ConfigurationSect.CCMulticastProtocolAddressFilteringSect* counts = (CCParameterBlock.CCV4_4ConfigurationSect.CCMulticastProtocolAddressFilteringSect*)((nint)section + 204);
        do {
            sum = *(byte*)((nint)counts + index) + sum;
            index = index + 1;
        } while (index < 4);
        return sum <= 10;
    }
    /// <summary>
    /// The whole V4.4 check is the multicast filtering check on the subsection at offset 22.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsV44ConfigurationValid(CCParameterBlock.CCV4_4ConfigurationSect* section) {
        return IsMulticastFilteringValid((CCParameterBlock.CCV4_4ConfigurationSect.CCMulticastProtocolAddressFilteringSect*)((nint)section + 22));
    }
    /// <summary>
    /// The prescaler array starts at offset 36 of the notching section.
    /// </summary>
    public static unsafe void ResetTonemaskPrescalers(CCParameterBlock.CCTonemaskNotchingParamSect* section) {
        ResetTxPrescalers((CCParameterBlock.CCTonemaskNotchingParamSect.CTxPrescalers*)((nint)section + 36));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsTonemaskNotchingValid(CCParameterBlock.CCTonemaskNotchingParamSect* section) {
        if ((uint)(*(int*)section) > 17u) {
            return false;
        }
        if (((nint)section & 3) != 0) {
            return false;
        }
        uint flag = (uint)(*(int*)((nint)section + 32));
        if (0u != flag && 1u != flag) {
            return false;
        }
        return IsCustomToneMaskValid((CCParameterBlock.CCTonemaskNotchingParamSect.CCustomToneMaskData*)((nint)section + 4));
    }
    /// <summary>
    /// Sets every packed 10-bit prescaler to 512. 28800 bits give 2880 fields in 900 32-bit words,
    /// the same count that IsCustomToneMaskValid uses as its carrier bound.
    /// </summary>
    public static unsafe void ResetTxPrescalers(CCParameterBlock.CCTonemaskNotchingParamSect.CTxPrescalers* prescalers) {
        uint word;
        uint bitOffset = 0u;
        do {
            // word is the 32-bit slot holding the field's low bits, and shift is the field's bit
            // position inside that slot.
            word = bitOffset >> 5;
            uint bitsLeft;
            uint shift = bitOffset & 31u;
            bitsLeft = 32u - shift;
            *(int*)((int)(word * 4u) + (nint)prescalers) = ~(1023 << (int)shift) & *(int*)((int)(word * 4u) + (nint)prescalers) | 512 << (int)shift;
            // A field that starts less than 10 bits from the word end spills into the next word.
            // At index 3 the offset is 30, so bits 30..31 of word 0 get the low 2 bits and bits
            // 0..7 of word 1 get the rest; 512 >>> 2 = 128 sets bit 7.
            if (bitsLeft < 10u) {
                word = word + 1u;
                *(int*)((int)(word * 4u) + (nint)prescalers) = ~(1023 >> (int)bitsLeft) & *(int*)((int)(word * 4u) + (nint)prescalers) | 512 >>> (int)bitsLeft;
            }
            bitOffset = bitOffset + 10u;
        } while ((int)bitOffset < 28800);
    }
    /// <summary>
    /// Writes one 10-bit field at bit aIndex * 10 using the same split-word scheme as
    /// ResetTxPrescalers. aIndex is not bounds-checked here.
    /// </summary>
    public static unsafe void SetTxPrescaler(CCParameterBlock.CCTonemaskNotchingParamSect.CTxPrescalers* prescalers, uint aValue, uint aIndex) {
        uint word, bitsLeft, shift;
        uint bitOffset = aIndex * 10u;
        word = bitOffset >> 5;
        shift = bitOffset & 31u;
        bitsLeft = 32u - shift;
        *(int*)((int)(word * 4u) + (nint)prescalers) = ~(1023 << (int)shift) & *(int*)((int)(word * 4u) + (nint)prescalers) | (int)aValue << (int)shift;
        if (bitsLeft < 10u) {
            word = word + 1u;
            *(int*)((int)(word * 4u) + (nint)prescalers) = ~(1023 >> (int)bitsLeft) & *(int*)((int)(word * 4u) + (nint)prescalers) | (int)aValue >>> (int)bitsLeft;
        }
    }
    /// <summary>
    /// Reads back a field written by SetTxPrescaler. For index 3, bits 30..31 of word 0 form the
    /// value's low 2 bits, and (word 1 &amp; 255) &lt;&lt; 2 supplies bits 2..9.
    /// </summary>
    public static unsafe uint GetTxPrescaler(CCParameterBlock.CCTonemaskNotchingParamSect.CTxPrescalers* prescalers, uint aIndex) {
        uint value, bitsLeft, shift, word;
        uint bitOffset = aIndex * 10u;
        word = bitOffset >> 5;
        shift = bitOffset & 31u;
        bitsLeft = 32u - shift;
        // Masks the field in place and shifts it down, so only the bits inside this word remain.
        value = (1023u << (int)shift & (uint)(*(int*)((int)(word * 4u) + (nint)prescalers))) >> (int)shift;
        if (bitsLeft < 10u) {
            value = value | (uint)((1023 >> (int)bitsLeft & *(int*)((int)(word * 4u) + (nint)prescalers + 4)) << (int)bitsLeft);
        }
        return value;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsCustomToneMaskValid(CCParameterBlock.CCTonemaskNotchingParamSect.CCustomToneMaskData* data) {
        if (*(int*)data != 0) {
            uint startCarrier = (uint)(*(int*)((nint)data + 4));
            uint endCarrier = (uint)(*(int*)((nint)data + 8));
            if (startCarrier >= 2880u || endCarrier >= 2880u || startCarrier >= endCarrier) {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Copies the first min(aArrayLength, 4) bytes of apArray. A length of 0 copies nothing, and a
    /// length of 2 copies bytes 0 and 1 only.
    /// </summary>
    public static unsafe void SetReservedPercentages(CCParameterBlock.CReservedPercentageForCap* percentages, byte* apArray, uint aArrayLength) {
        byte index = 0;
        if (0u < aArrayLength) {
            while (index < 4u) {
                *(byte*)(index + (nint)percentages) = *(byte*)(index + (nint)apArray);
                index = (byte)(index + 1u);
                if (index >= aArrayLength) {
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Accepts every configuration without reading it.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsPrivateConfiguration02Valid(CCParameterBlock.CCPrivateConfiguration02* config) {
        return true;
    }
    /// <summary>
    /// The first byte must be 0 or 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsPrivateConfiguration03Valid(CCParameterBlock.CCPrivateConfiguration03* config) {
        return *(byte*)config <= 1u;
    }
    /// <summary>
    /// One stored throughput unit is 4 Mbps, so a stored 25 becomes 100.
    /// </summary>
    public static uint ThroughputToMbps(uint aVal) {
        return aVal << 2;
    }
    /// <summary>
    /// Dividing by 4 truncates, so 10 Mbps becomes 2, which reads back as 8.
    /// </summary>
    public static uint MbpsToThroughput(uint aMbps) {
        return aMbps >> 2;
    }
    public static unsafe void CopyThroughput(CCLedConfiguration.CPowerlineThroughput* throughput, CCLedConfiguration.CPowerlineThroughput* arRef) {
        *(byte*)throughput = *(byte*)arRef;
    }
    /// <summary>
    /// Stores aMbps / 4 and keeps only the low 8 bits of it. 1020 stores 255, while 1024 gives 256,
    /// which becomes 0.
    /// </summary>
    public static unsafe void SetThroughputMbps(CCLedConfiguration.CPowerlineThroughput* throughput, uint aMbps) {
        *(sbyte*)throughput = (sbyte)((int)aMbps >>> 2);
    }
    /// <summary>
    /// The stored byte times 4, so the readable range is 0..1020 Mbps.
    /// </summary>
    public static unsafe uint GetThroughputMbps(CCLedConfiguration.CPowerlineThroughput* throughput) {
        return (uint)(*(byte*)throughput) << 2;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool MacAddressDiffers(CCMACAddress* address, CCMACAddress* rCMA) {
        return !nu(address, rCMA);
    }
    /// <summary>
    /// Returns the key's own address reinterpreted as bytes, not a copy. Writes through the pointer
    /// change the key.
    /// </summary>
    public static unsafe byte* GetEncryptionKeyBytes(CCEncryptionKey* key) {
        return (byte*)key;
    }
    public static unsafe byte* GetNetworkIdBytes(CCNetworkID* networkId) {
        return (byte*)networkId;
    }
    /// <summary>
    /// Byte 6 keeps its low nibble, and the low 4 bits of aSecurityMode go into its high nibble. A
    /// byte of 0x2A with mode 3 becomes 0x3A.
    /// </summary>
    public static unsafe void SetSecurityMode(CCNetworkID* networkId, int aSecurityMode) {
        *(sbyte*)((nint)networkId + 6) = (sbyte)(*(byte*)((nint)networkId + 6) & 15 | aSecurityMode << 4);
    }
    /// <summary>
    /// Compares all 7 bytes, including byte 6, so two IDs that differ only in security mode are not
    /// equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool NetworkIdEquals(CCNetworkID* networkId, CCNetworkID* rCNI) {
        return memcmp((void*)networkId, (void*)rCNI, 7u) == 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool NetworkIdDiffers(CCNetworkID* networkId, CCNetworkID* rCNI) {
        return memcmp((void*)networkId, (void*)rCNI, 7u) != 0;
    }
    /// <summary>
    /// Fills the first 10 bytes: the 16-bit value 1 at offset 0, bytes 2 and 4 at offsets 2 and 3,
    /// 0xFFFF at offset 4, and all-ones in the 32-bit field at offset 6.
    /// </summary>
    public static unsafe void InitSimplifiedCspec(CCSimplifiedCSPEC_PIB* cspec) {
        *(short*)cspec = 1;
        *(sbyte*)((nint)cspec + 2) = 2;
        *(sbyte*)((nint)cspec + 3) = 4;
        *(short*)((nint)cspec + 4) = unchecked((short)65535);
        *(int*)((nint)cspec + 6) = -1;
    }
    /// <summary>
    /// Byte 0 is compared as the major part and byte 1 as the minor part. Both must match.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PibVersionEquals(CCParameterBlock.CCPIBVersion* version, CCParameterBlock.CCPIBVersion* rCPV) {
        return *(byte*)version == *(byte*)rCPV && *(byte*)((nint)version + 1) == *(byte*)((nint)rCPV + 1);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PibVersionDiffers(CCParameterBlock.CCPIBVersion* version, CCParameterBlock.CCPIBVersion* rCPV) {
        return !(*(byte*)version == *(byte*)rCPV && *(byte*)((nint)version + 1) == *(byte*)((nint)rCPV + 1));
    }
    /// <summary>
    /// Compares the major byte first and uses the minor byte only on a tie. 2.5 vs 2.3 gives true,
    /// and 1.9 vs 2.0 gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PibVersionAtLeast(CCParameterBlock.CCPIBVersion* version, CCParameterBlock.CCPIBVersion* rCPV) {
        byte otherMajor;
        byte major = *(byte*)version;
        otherMajor = *(byte*)rCPV;
        if (major == otherMajor) {
            return *(byte*)((nint)version + 1) >= *(byte*)((nint)rCPV + 1);
        }
        return major > otherMajor;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsOptionsOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return *(byte*)options == 1;
    }
    /// <summary>
    /// Writes 1 for true and 0 for false into byte 0 of the Ethernet options.
    /// </summary>
    public static unsafe void SetOptionsOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aOverride) {
        sbyte value;
        if (!aOverride) {
            value = 0;
        } else {
            value = 1;
        }
        *(sbyte*)options = value;
    }
    /// <summary>
    /// Byte 1 holds the flow-control-disabled flag. Only the value 1 reads as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsFlowControlDisabled(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return *(byte*)((nint)options + 1) == 1;
    }
    public static unsafe void SetFlowControlDisabled(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aFlowControlDisable) {
        nint target = (nint)options + 1;
        sbyte value;
        if (!aFlowControlDisable) {
            value = 0;
        } else {
            value = 1;
        }
        *(sbyte*)target = value;
    }
    /// <summary>
    /// Byte 2 widened to uint, so the result is always 0..255.
    /// </summary>
    public static unsafe uint GetAdvertisementCapabilities(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return *(byte*)((nint)options + 2);
    }
    public static unsafe void SetAdvertisementCapabilities(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, byte aAdvertisementCapabilities) {
        *(byte*)((nint)options + 2) = aAdvertisementCapabilities;
    }
    /// <summary>
    /// This flag uses the value 3 for true, unlike the other flags in this block that use 1. The
    /// getter and setter both use 3.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsAdvertisementOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return *(byte*)((nint)options + 3) == 3;
    }
    public static unsafe void SetAdvertisementOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aOverride) {
        nint target = (nint)options + 3;
        sbyte value;
        if (!aOverride) {
            value = 0;
        } else {
            value = 3;
        }
        *(sbyte*)target = value;
    }
    /// <summary>
    /// Bytes 4..7 hold a raw 32-bit count, which the setter stores as-is.
    /// </summary>
    public static unsafe uint GetMaxFramesPerSec(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return (uint)(*(int*)((nint)options + 4));
    }
    public static unsafe void SetMaxFramesPerSec(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, uint aMaxFramesPerSec) {
        *(int*)((nint)options + 4) = (int)aMaxFramesPerSec;
    }
    /// <summary>
    /// Byte 8 is the auto-negotiation-disabled flag, true only when it equals 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsAutoNegotiationDisabled(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return *(byte*)((nint)options + 8) == 1;
    }
    public static unsafe void SetAutoNegotiationDisabled(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aAutoNegotiationDisable) {
        nint target = (nint)options + 8;
        sbyte value;
        if (!aAutoNegotiationDisable) {
            value = 0;
        } else {
            value = 1;
        }
        *(sbyte*)target = value;
    }
    /// <summary>
    /// Speed at byte 9 and duplex at byte 10 are stored raw, with no range checks in these
    /// accessors.
    /// </summary>
    public static unsafe byte GetEnetSpeedSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return *(byte*)((nint)options + 9);
    }
    public static unsafe void SetEnetSpeedSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, byte aEnetSpeedSetting) {
        *(byte*)((nint)options + 9) = aEnetSpeedSetting;
    }
    public static unsafe byte GetEnetDuplexSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return *(byte*)((nint)options + 10);
    }
    public static unsafe void SetEnetDuplexSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, byte aEnetDuplexSetting) {
        *(byte*)((nint)options + 10) = aEnetDuplexSetting;
    }
    /// <summary>
    /// Byte 11 is the speed/duplex override flag, true only when it equals 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsSpeedDuplexOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return *(byte*)((nint)options + 11) == 1;
    }
    public static unsafe void SetSpeedDuplexOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aOverride) {
        nint target = (nint)options + 11;
        sbyte value;
        if (!aOverride) {
            value = 0;
        } else {
            value = 1;
        }
        *(sbyte*)target = value;
    }
    /// <summary>
    /// Byte 12 is the selection override flag, true only when it equals 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsSelectionOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options) {
        return *(byte*)((nint)options + 12) == 1;
    }
    public static unsafe void SetSelectionOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aOverride) {
        nint target = (nint)options + 12;
        sbyte value;
        if (!aOverride) {
            value = 0;
        } else {
            value = 1;
        }
        *(sbyte*)target = value;
    }
    /// <summary>
    /// Selection is at byte 13 and its data at byte 14. Both are returned through the caller's
    /// pointers, which must be writable.
    /// </summary>
    public static unsafe void GetSelection(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, byte* arSelection, byte* arSelectionData) {
        *arSelection = *(byte*)((nint)options + 13);
        *arSelectionData = *(byte*)((nint)options + 14);
    }
    public static unsafe void SetSelection(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* options, byte aSelection, byte aSelectionData) {
        *(byte*)((nint)options + 13) = aSelection;
        *(byte*)((nint)options + 14) = aSelectionData;
    }
}
