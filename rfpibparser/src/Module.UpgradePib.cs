/*
 * Reads and writes parameter-block structures as raw memory at fixed byte offsets. The upgrade
 * state keeps a running int offset in its first four bytes, which is reset, advanced by sizes and
 * read back. Event blocks are 11-byte records: byte 0 is a priority ID, byte 1 an event ID, and
 * bytes 5–6 a ushort GPIO mask, where a nonzero mask marks the block as in use. Searches scan from
 * a base index up to a limit (37, or 21 for legacy tables) and return the limit when nothing
 * matches.
 */
using System;

partial class Module
{
    public static unsafe byte GetLowPowerModeFlag(CCParameterBlock.CLowPowerModeConfiguration* config)
    {
        return *(byte*)config;
    }

    public static unsafe uint GetLowPowerModeFirstValue(CCParameterBlock.CLowPowerModeConfiguration* config)
    {
        return *(uint*)((IntPtr)config + 8);
    }

    public static unsafe uint GetLowPowerModeSecondValue(CCParameterBlock.CLowPowerModeConfiguration* config)
    {
        return *(uint*)((IntPtr)config + 12);
    }

    public static unsafe void ResetShmOffset(CCUpgradePib* upgradePib)
    {
        *(int*)upgradePib = 0;
    }

    /// <summary>
    /// Offsets accumulate: after ResetShmOffset, advancing by 16 and then by 8 makes GetShmOffset
    /// return 24.
    /// </summary>
    public static unsafe void AdvanceShmOffset(CCUpgradePib* upgradePib, uint aSize)
    {
        *(int*)upgradePib += (int)aSize;
    }

    public static unsafe uint GetShmOffset(CCUpgradePib* upgradePib)
    {
        return (uint)*(int*)upgradePib;
    }

    public static unsafe byte FindEventBlockByPriority(CCUpgradePib* upgradePib, byte aBaseIndex, CCParameterBlock.CCLedEventBehaviorMap.tEventBlock* apEventBlocks, byte aPriorityID)
    {
        byte index = aBaseIndex;
        while (index < 37u)
        {
            // A record starts at index times 11; index 3 starts at byte 33, its event ID is at 34
            // and its mask at 38–39.
            byte* block = (byte*)apEventBlocks + index * 11;
            // Blocks with a zero mask are skipped even when their priority matches.
            if (*(ushort*)(block + 5) != 0 && aPriorityID == *block)
                return index;
            index++;
        }
        // 37 is one past the last valid index, so callers compare against it to detect no match.
        return 37;
    }

    public static unsafe byte FindLegacyEventBlockByPriority(CCUpgradePib* upgradePib, byte aBaseIndex, CCParameterBlock.CCLedEventBehaviorMap.tEventBlock* apEventBlocks, byte aPriorityID)
    {
        byte index = aBaseIndex;
        while (index < 21u)
        {
            byte* block = (byte*)apEventBlocks + index * 11;
            if (*(ushort*)(block + 5) != 0 && aPriorityID == *block)
                return index;
            index++;
        }
        return 21;
    }

    public static unsafe byte FindEventBlockByEventId(CCUpgradePib* upgradePib, byte aBaseIndex, CCParameterBlock.CCLedEventBehaviorMap.tEventBlock* aV3_4EventBlocks, byte aEventID)
    {
        byte index = aBaseIndex;
        while (index < 37u)
        {
            if (aEventID == *((byte*)aV3_4EventBlocks + index * 11 + 1))
                return index;
            index++;
        }
        return 37;
    }

    public static unsafe void SetEventBehavior(CCUpgradePib* upgradePib, CCParameterBlock.CCLedEventBehaviorMap.tEventBlock* aEventBlockArray, byte aEventID, int aBehavior, ushort aGPIOMask)
    {
        byte index = 0;
        while (index < 37u && aEventID != *((byte*)aEventBlockArray + index * 11 + 1))
            index++;
        if (index >= 37u)
            return;
        ushort* gpioMask = (ushort*)((byte*)aEventBlockArray + index * 11 + 5);
        // 0 installs the given mask and 255 clears it, which hides the block from the priority
        // searches; any other value changes nothing.
        if (aBehavior == 0)
        {
            *gpioMask = aGPIOMask;
        }
        else if (aBehavior == 255)
        {
            *gpioMask = 0;
        }
    }

    public static unsafe int ApplyV3_0Configuration(CCUpgradePib* upgradePib, CCParameterBlockAPI* aParameterBlockMgr, CCParameterBlock.CCV3_0ConfigurationSect* aV3_0Configuration)
    {
        // Each step runs only if the previous one returned zero, and the first nonzero code is
        // returned.
        int result = akb(aParameterBlockMgr, true);
        if (result != 0)
            return result;
        if (*(byte*)((IntPtr)aV3_0Configuration + 8) != 0)
        {
            result = akg(aParameterBlockMgr, true);
        }
        else
        {
            result = akg(aParameterBlockMgr, false);
        }
        if (result != 0)
            return result;
        byte rangeStart = *((byte*)aV3_0Configuration + 9);
        byte rangeEnd = *((byte*)aV3_0Configuration + 10);
        // akj runs only for a nonempty range such as 2 to 5; otherwise the zero result from akg is
        // returned.
        if (rangeStart < rangeEnd)
        {
            result = akj(aParameterBlockMgr, rangeStart, rangeEnd);
        }
        return result;
    }
}
