/*
 * Provides native runtime bindings and small helpers that a PIB migration tool uses to read and
 * check parameter-block records in place through raw pointers. The extern methods bind C runtime
 * routines for memory copy and compare, allocation, string length and compare, process exit and
 * exception handling. Most helpers read fields at fixed byte offsets rather than through declared
 * struct members, so each offset must match the native layout, including pointers stored and read
 * as 32-bit int. Checksum routines XOR 32-bit words and complement the result, and the Accumulate
 * and Finalize pair lets a caller checksum a block in pieces. The IsValid family checks field
 * ranges, and IsValid(CCAutoConnection_PIB*) chains into the classifier, simplified CSPEC and VLAN
 * CSPEC checks so one call validates a whole auto-connection entry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module
{
    /// <summary>
    /// Each extern below is bound to the native routine of the same name;
    /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk and PreserveSig hands
    /// the native return value back unchanged.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void* memmove(void* dst, void* src, uint count);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern std._Lockit* _Lockit_ctor(std._Lockit* lockit, int kind);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void _Lockit_dtor(std._Lockit* lockit);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void delete(void* pointer);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void* @new(uint size);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void _Xran(std._String_base* stringBase);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int state);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern int __CxxQueryExceptionSize();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern int __CxxDetectRethrow(void* exceptionPointers);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int flags, void* copyFunction);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void _Xout(std._String_base* stringBase);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void exit(int code);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void free(void* pointer);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void* malloc(uint size);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern int strcmpi(sbyte* left, sbyte* right);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern int lstrcmpiA(sbyte* left, sbyte* right);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern int memcmp(void* __s1, void* __s2, uint __n);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern uint strlen(sbyte* __s);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern uint _mainCRTStartup();

    public static void CopyValue(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    public static sbyte* __memmov(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        // memmove copies correctly even when the two ranges overlap, and the destination pointer
        // it returns becomes the result.
        return (sbyte*)Module.memmove((void*)_First1, (void*)_First2, _Count);
    }

    public static std.a* Assign(std.a* self, std.a* other)
    {
        return self;
    }

    /// <summary>
    /// Moves the first 32-bit field: the value goes to self and the source field is zeroed, so only
    /// one object holds it afterwards; __MoveFrom below does exactly the same.
    /// </summary>
    public static std._Timevec* MoveFrom(std._Timevec* self, std._Timevec* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)_Right = 0;
        return self;
    }

    public static std._Timevec* __MoveFrom(std._Timevec* self, std._Timevec* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)_Right = 0;
        return self;
    }

    public static std.locale* Copy(std.locale* self, std.locale* _Right)
    {
        int facet;

        // The first 32-bit field holds a pointer read as int; copying it makes both objects refer
        // to the same target, and the value is passed to Incref before self is returned.
        facet = *(int*)_Right;
        *(int*)self = facet;
        Incref(facet);
        return self;
    }

    /// <summary>
    /// Puts self into the empty inline state first, with capacity 15 at offset 24, size 0 at offset
    /// 20 and a terminating zero at the start of the buffer at offset 4, before the four-argument
    /// Copy fills it from _Right.
    /// </summary>
    public static std.b* Eos(std.b* self, std.b* _Right)
    {
        *(int*)((byte*)self + 24) = 15;
        *(int*)((byte*)self + 20) = 0;
        *(sbyte*)((byte*)self + 4) = 0;
        Copy(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    public static uint __size(std.b* self)
    {
        // The string length is the 32-bit field at offset 20.
        return (uint)*(int*)((byte*)self + 20);
    }

    public static sbyte* Myptr(std.b* self)
    {
        // The capacity at offset 24 decides where the text lives: from 16 upward the four bytes at
        // offset 4 hold a pointer to separate storage, below 16 the text sits inline from offset
        // 4. Example: capacity 15 returns self + 4, capacity 31 returns the stored pointer.
        if (16u <= *(uint*)((byte*)self + 24))
        {
            return (sbyte*)*(int*)((byte*)self + 4);
        }
        return (sbyte*)((byte*)self + 4);
    }

    public static std.p* CopyFrom(std.p* self, std.j* _Al)
    {
        return self;
    }

    public static std.j* Assign(std.j* self, std.j* other)
    {
        return self;
    }

    public static sbyte* get_Mydata(std.b* self)
    {
        // Same capacity test as Myptr, so both return the same address for the same string.
        if (16u <= *(uint*)((byte*)self + 24))
        {
            return (sbyte*)*(int*)((byte*)self + 4);
        }
        return (sbyte*)((byte*)self + 4);
    }

    public static void deallocate(std.j* self, sbyte* _Ptr, uint count)
    {
        // The count argument is not used; the block goes straight to delete.
        @delete(_Ptr);
    }

    public static uint max_size(std.b* self)
    {
        // 4294967294 is uint.MaxValue minus one, one below what max_size(std.j*) returns.
        return 4294967294u;
    }

    public static sbyte* allocate(std.j* self, uint _Count)
    {
        // For sbyte elements the element count equals the byte count passed to new.
        return (sbyte*)@new(_Count);
    }

    public static uint max_size(std.j* self)
    {
        return uint.MaxValue;
    }

    public static sbyte* allocate(uint _Count, sbyte* hint)
    {
        // The hint argument is not used.
        return (sbyte*)@new(_Count);
    }

    public static bool CheckSumVerification(uint* pBufferPtr, uint aLength_Wds, uint aGivenCheckSum)
    {
        // True when recomputing the complemented XOR over aLength_Wds words reproduces
        // aGivenCheckSum exactly.
        return ((CheckSumGeneration(pBufferPtr, aLength_Wds) == aGivenCheckSum));
    }

    public static uint CheckSumGeneration(uint* pBufferPtr, uint aLength_Wds)
    {
        uint checksum;

        // Both branches XOR every 32-bit word from the last to the first; the test on the low two
        // address bits only picks which loop runs.
        if (((int)pBufferPtr & 3) != 0)
        {
            uint unalignedSum = 0u;
            for (uint remaining = aLength_Wds; remaining != 0u; remaining--)
            {
                unalignedSum ^= pBufferPtr[remaining - 1];
            }
            checksum = unalignedSum;
        }
        else
        {
            uint alignedSum = 0u;
            for (uint remaining = aLength_Wds; remaining != 0u; remaining--)
            {
                alignedSum ^= pBufferPtr[remaining - 1];
            }
            checksum = alignedSum;
        }
        // Complementing means an all-zero buffer, or a length of 0 words, yields 0xFFFFFFFF.
        // Example: words 0x1 and 0x2 XOR to 0x3, which is returned as 0xFFFFFFFC.
        return (~checksum);
    }

    /// <summary>
    /// Folds another span into a running XOR without complementing, so spans may be added in any
    /// order; start from 0 and call CheckSumGenerationFinalize once at the end to match
    /// CheckSumGeneration over the whole buffer.
    /// </summary>
    public static uint CheckSumGenerationAccumulate(uint aAccumulatedSoFar, uint* apBufferPtr, uint aLength_Wds)
    {
        if (((int)apBufferPtr & 3) != 0)
        {
            uint unalignedSum = 0u;
            for (uint remaining = aLength_Wds; remaining != 0u; remaining--)
            {
                unalignedSum ^= apBufferPtr[remaining - 1];
            }
            return (unalignedSum ^ aAccumulatedSoFar);
        }

        uint alignedSum = 0u;
        for (uint remaining = aLength_Wds; remaining != 0u; remaining--)
        {
            alignedSum ^= apBufferPtr[remaining - 1];
        }
        return (alignedSum ^ aAccumulatedSoFar);
    }

    public static uint CheckSumGenerationFinalize(uint aAccumulatedSoFar)
    {
        // Applies the final complement only; applying it twice gives back the raw value.
        return (~aAccumulatedSoFar);
    }

    /// <summary>
    /// Raw XOR of the words without the complement that CheckSumGeneration applies, so zero words
    /// give 0; CalcRawChecksum below computes the same value.
    /// </summary>
    public static uint CalcChecksum(uint* apBufferPtr, uint aLength_Wds)
    {
        uint checksum = 0u;
        for (uint remaining = aLength_Wds; remaining != 0u; remaining--)
        {
            checksum ^= apBufferPtr[remaining - 1];
        }
        return checksum;
    }

    public static uint CalcRawChecksum(uint* apBufferPtr, uint aLength_Wds)
    {
        uint checksum = 0u;
        for (uint remaining = aLength_Wds; remaining != 0u; remaining--)
        {
            checksum ^= apBufferPtr[remaining - 1];
        }
        return checksum;
    }

    public static void* Create(CCParameterBlockAPI* self)
    {
        // Returns the pointer stored in the first 32-bit field.
        return (void*)*(int*)self;
    }

    public static ushort GetMagicNumber()
    {
        return 16440;
    }

    /// <summary>
    /// The first 32-bit field is a running byte total: Initialize clears it, Consume adds each size
    /// and GetTotalLength reads it. Example: Consume(10) then Consume(6) leaves 16.
    /// </summary>
    public static void Initialize(CCDowngradePib* self)
    {
        *(int*)self = 0;
    }

    public static void Consume(CCDowngradePib* self, uint aSize)
    {
        *(int*)self = *(int*)self + (int)aSize;
    }

    public static uint GetTotalLength(CCDowngradePib* self)
    {
        return (uint)*(int*)self;
    }

    /// <summary>
    /// Clears the pointer at offset 0 and the byte at offset 4; the _Init overload below does the
    /// same without returning self.
    /// </summary>
    public static CCParameterBlockAPI* Init(CCParameterBlockAPI* self)
    {
        *(int*)self = 0;
        *(sbyte*)((byte*)self + 4) = 0;
        return self;
    }

    public static void _Init(CCParameterBlockAPI* self)
    {
        *(int*)self = 0;
        *(sbyte*)((byte*)self + 4) = 0;
    }

    public static CCUpgradePib* _Init(CCUpgradePib* self)
    {
        *(int*)self = 0;
        return (self);
    }

    public static CCDowngradePib* _Init(CCDowngradePib* self)
    {
        *(int*)self = 0;
        return (self);
    }

    public static void usage(sbyte* vprogramname)
    {
        string usageText;
        IntPtr p;

        p = new IntPtr(vprogramname);
        // Each Format call feeds the text built so far back in as {0}, so the help lines append in
        // order after the program name, which is read from a null-terminated ANSI string.
        usageText = string.Format("\r\n{0}\r\nUsage:", Marshal.PtrToStringAnsi(p));
        usageText = string.Format("{0}\t( [-down -f]|([-up] [-f]) -s [-d] ) | -v\r\n", usageText);
        usageText = string.Format("{0}\r\n\t-down or -up \t\t\"Source pib file needs to be downgrade or upgrade. If not mentioned\n\t\t\t\t-up will be taken\"", usageText);
        usageText = string.Format("{0}\r\n\t-s or -sfile\t\t\"Filename to be Migrated (Relative/Absolute Path)\"", usageText);
        usageText = string.Format("{0}\r\n\t-f or -fwversion\t\"Released firmware version for source/migrated file\"", usageText);
        usageText = string.Format("{0}\r\n\t-d or -dfile\t\t\"Migrated Pib Filename (Relative/Absolute Path)\"", usageText);
        usageText = string.Format("{0}\r\n\t-v or -version\t\t\"Displays the Pib Migrator release version\"", usageText);
        Console.WriteLine(usageText);
    }

    /// <summary>
    /// Zeroes the two 32-bit fields at offsets 0 and 4.
    /// </summary>
    public static CCPIBMigrator* Initialize(CCPIBMigrator* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return (self);
    }

    public static bool Valid(CCLedConfiguration.CPowerlineThroughput* self)
    {
        int result;

        if (*(byte*)self > 0xff)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return ((result != 0));
    }

    /// <summary>
    /// True when self's first byte is at least arRef's, so equal values pass. Example: 40 against
    /// 40 is true, 39 against 40 is false.
    /// </summary>
    public static bool Compare(CCLedConfiguration.CPowerlineThroughput* self, CCLedConfiguration.CPowerlineThroughput* arRef)
    {
        int result;

        if (*(byte*)self < *(byte*)arRef)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return ((result != 0));
    }

    public static bool IsMulticast(CCMACAddress* self)
    {
        // Tests the low bit of the first octet, the IEEE 802 group bit; 01:00:5E:00:00:01 is
        // multicast, 00:11:22:33:44:55 is not.
        return ((*(byte*)self & 1) == 1);
    }

    public static bool operator_equals(CCMACAddress* self, CCMACAddress* rCMA)
    {
        byte* left = (byte*)self;
        byte* right = (byte*)rCMA;

        // Compares the six octets from the last to the first and stops at the first difference; in
        // the overload below aBytes must point to at least six bytes.
        for (int index = 5; index >= 0; index--)
        {
            if (left[index] != right[index])
            {
                return false;
            }
        }
        return true;
    }

    public static bool operator_equals(CCMACAddress* self, byte* aBytes)
    {
        byte* left = (byte*)self;

        for (int index = 5; index >= 0; index--)
        {
            if (left[index] != aBytes[index])
            {
                return false;
            }
        }
        return true;
    }

    public static bool operator_equals(CCEncryptionKey* self, CCEncryptionKey* rCEK)
    {
        // Keys are compared as 16 raw bytes; operator_unequals below returns the negation of the
        // same test.
        return ((memcmp((void*)self, (void*)rCEK, 0x00000010) == 0));
    }

    public static bool operator_unequals(CCEncryptionKey* self, CCEncryptionKey* rCEK)
    {
        int result;

        if (memcmp((void*)self, (void*)rCEK, 0x00000010) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return ((result != 0));
    }

    public static bool IsValidTxPower(int aValue)
    {
        int result;

        // Accepts -30 to 30 inclusive.
        if (-0x0000001e <= aValue && aValue <= 0x0000001e)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return ((result != 0));
    }

    public static bool IsValidPrimaryClusteringPriority(int aValue)
    {
        int result;

        // Accepts 0 to 3 inclusive.
        if (0 <= aValue && aValue <= 3)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return ((result != 0));
    }

    public static bool IsValid(CCGenMultiPortInfo* self)
    {
        // Byte 3 may be at most 32 and byte 4 must be 0 or 1.
        if (*((byte*)self + 3) <= 32 && *((byte*)self + 4) < 2)
        {
            return (true);
        }
        return (false);
    }

    public static bool IsValid(CCIsolationChannelConfig* self)
    {
        byte* bytes = (byte*)self;
        ushort channel = *(ushort*)(bytes + 8);

        // A channel of 0 skips the range test; any other value must lie within 2453 to 10027
        // inclusive.
        if (channel != 0)
        {
            if (channel > 10027 || channel < 2453)
            {
                return false;
            }
        }
        // The byte at offset 10 is read as signed, so 0xE2 becomes -30 and passes, while 0xE1
        // becomes -31 and fails.
        if (!IsValidTxPower(*(sbyte*)(bytes + 10)))
        {
            return false;
        }
        // The byte at offset 16 may be at most 32.
        return (bytes[16] <= 32);
    }

    public static int CheckFirmwareVersionLimitsExceeded(uint aAction)
    {
        // Maps the action codes that carry a CSPEC record in IsValid(CCAutoConnection_PIB*): 16
        // gives 1, 34 and 35 give 2, any other code gives 0.
        if (aAction == 16)
        {
            return 1;
        }
        switch (aAction)
        {
        case 34:
        case 35:
            return 2;
        }
        return 0;
    }

    public static bool IsValid(CCSimplifiedCSPEC_PIB* self)
    {
        byte* bytes = (byte*)self;
        ushort type = *(ushort*)bytes;

        // The ushort type at offset 0 must be below 3, and of those only type 1 is accepted; types
        // 0 and 2 fall through to false.
        if (type >= 3)
        {
            return (false);
        }
        if (type == 1)
        {
            // Bytes 2 and 3 must be below 4 and below 16 respectively.
            if (bytes[2] >= 4)
            {
                return (false);
            }
            if (bytes[3] >= 16)
            {
                return (false);
            }
            ushort size = *(ushort*)(bytes + 4);
            // The ushort at offset 4 must be 1 to 9000 inclusive.
            if (size > 9000 || size < 1)
            {
                return (false);
            }
            // The uint at offset 6, which is not a multiple of 4, must be 10000 to 2000000
            // inclusive.
            uint rate = *(uint*)(bytes + 6);
            if (rate > 2000000u || rate < 10000u)
            {
                return (false);
            }
            return (true);
        }
        return (false);
    }

    public static bool IsValid(CCVLANCSPEC_PIB* self)
    {
        int result;

        // Only type 2 in the first ushort is accepted.
        if (*(ushort*)self == 2)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return ((result != 0));
    }

    public static void GetFrequencyValue(CCClassifierObj_PIB* self, uint* aValue)
    {
        byte* bytes = (byte*)self + 8;
        uint value = 0u;
        int shift = 0;

        // Builds the value from the four bytes at offsets 8 to 11 with the first as least
        // significant; bytes 10 27 00 00 in hex give 0x2710, which is 10000.
        for (int index = 0; index < 4; index++)
        {
            value |= (uint)bytes[index] << shift;
            shift += 8;
        }
        *aValue = value;
    }

    public static bool IsSignatureDetectorFrequency(CCClassifierObj_PIB* self)
    {
        uint type = *(uint*)self;

        // True for type 0xE2 on its own, or for type 0xE3 when the ushort at offset 8 equals
        // 0xE188; every other type gives false.
        if (type != 0xe2)
        {
            if (type != 0xe3 || *(ushort*)((byte*)self + 8) != 0xe188)
            {
                return (false);
            }
        }
        return (true);
    }

    public static bool IsLengthField(CCClassifierObj_PIB* self)
    {
        // Types 9, 10 and 11 count as length fields.
        switch (*(uint*)self)
        {
        case 9:
        case 10:
        case 11:
            return (true);
        }
        return (false);
    }

    public static bool IsValid(CCClassifierPriorityMap_PIB* self)
    {
        // The priority is the uint at offset 0 and the classifier starts at offset 4; the
        // classifier must pass its own IsValid before the priority is examined.
        CCClassifierObj_PIB* classifier = (CCClassifierObj_PIB*)((byte*)self + 4);
        bool isSignatureDetector = IsSignatureDetectorFrequency(classifier);

        if (!IsValid(classifier))
        {
            return false;
        }
        uint priority = *(uint*)self;
        if (priority >= 16)
        {
            return false;
        }
        // Priority 5 belongs to signature-detector classifiers: such a classifier needs exactly 5,
        // while any other may use 0 to 15 except 5. Example, given a valid classifier: priority 5
        // with type 0xE2 passes, priority 5 with type 9 fails.
        if (isSignatureDetector)
        {
            return (priority == 5);
        }
        return (priority != 5);
    }

    public static bool IsValid(CCAutoConnection_PIB* self)
    {
        byte* bytes = (byte*)self;
        byte action = bytes[0];

        // Accepted action codes are 0 to 6, 16 and 32 to 35; for example 7, 17 and 36 are
        // rejected.
        if (action < 16)
        {
            if (action >= 7)
            {
                return (false);
            }
        }
        else if (action < 32)
        {
            if (action >= 17)
            {
                return (false);
            }
        }
        else if (action >= 36)
        {
            return (false);
        }

        // The operation at offset 1 must be 0, 1 or 2.
        byte operation = bytes[1];
        if (operation >= 3)
        {
            return (false);
        }
        if (operation == 2 || operation == 15)
        {
            if (*(ushort*)(bytes + 2) != 0)
            {
                return (false);
            }
        }
        // Operation 2 requires a classifier count of exactly 0, while the other operations need 1
        // to 3 classifiers.
        ushort classifierCount = *(ushort*)(bytes + 2);
        if (classifierCount == 0 && operation != 2 && operation != 15)
        {
            return (false);
        }
        if (classifierCount > 3)
        {
            return (false);
        }

        // Classifiers are 24 bytes each from offset 4, so three of them fill offsets 4 to 75 and
        // the CSPEC record read below starts at 76. For action 16, classifier types 224 and 225
        // are refused.
        bool isCspecAction = (action == 16);
        uint signatureCount = 0u;
        bool hasLengthField = false;
        CCClassifierObj_PIB* classifier = (CCClassifierObj_PIB*)(bytes + 4);
        for (uint index = 0u; index < classifierCount; index++)
        {
            if (!IsValid(classifier))
            {
                return false;
            }
            if (isCspecAction)
            {
                uint type = *(uint*)classifier;
                if (type == 225 || type == 224)
                {
                    return false;
                }
            }
            if (IsSignatureDetectorFrequency(classifier))
            {
                signatureCount++;
            }
            if (IsLengthField(classifier))
            {
                hasLengthField = true;
            }
            classifier = (CCClassifierObj_PIB*)((byte*)classifier + 24);
        }

        // Any signature-detector classifier requires action 5; if every classifier is one, the
        // operation must be 1; action 5 itself needs either all signature classifiers or at least
        // one with operation 0. Example with valid classifiers: action 5, operation 1, one
        // signature and one other classifier fails, while the same with operation 0 passes.
        bool hasSignature = signatureCount != 0u;
        bool onlySignatures = hasSignature && signatureCount == classifierCount;
        bool signatureAllowed = onlySignatures || (hasSignature && operation == 0);

        if (hasSignature && action != 5)
        {
            return false;
        }
        if (onlySignatures && operation != 1)
        {
            return false;
        }
        if (!signatureAllowed && action == 5)
        {
            return false;
        }
        // Length-field classifiers are refused for action codes 32 to 35.
        if (hasLengthField && action >= 32)
        {
            return false;
        }
        // Actions 16, 34 and 35 also validate the record at offset 76 as a simplified or VLAN
        // CSPEC; any other accepted action ends here with true.
        switch (action)
        {
        case 16:
            return IsValid((CCSimplifiedCSPEC_PIB*)(bytes + 76));
        case 34:
        case 35:
            return IsValid((CCVLANCSPEC_PIB*)(bytes + 76));
        }
        return true;
    }

    public static bool ValidateHomePlug_AV(CCParameterBlock.CCInterfaceConfigSect* self)
    {
        return (true);
    }

    public static bool IsValid(CCParameterBlock.CCIgmpConfigSect* self)
    {
        return (true);
    }

    public static byte GetMaxResvPctForCap()
    {
        return ((byte)8);
    }

    /// <summary>
    /// The aggregation buffer setting is the first byte of the block.
    /// </summary>
    public static byte GetBuffer(CCParameterBlock.CCAggregationSettings* self)
    {
        return *(byte*)self;
    }

    public static void SetBuffer(CCParameterBlock.CCAggregationSettings* self, byte aVal)
    {
        *(byte*)self = aVal;
    }

    public static bool IsValid(CCParameterBlock.CCLCDParameterSect.CCLCDLayout* self)
    {
        byte* layout = (byte*)self;
        byte mode;
        uint offset, width, height;
        ushort interval;
        byte maxValue;

        // A zero byte at offset 11 accepts the layout without further checks; otherwise the mode
        // at offset 8 must be 5 to 8.
        if (layout[11] == 0)
        {
            return (true);
        }
        mode = layout[8];
        if (mode >= 5 && mode <= 8)
        {
            // Bytes 9 and 10 are capped at 1 and 2, and the uint at offset 4 must be nonzero.
            if (layout[9] > 1)
            {
                return (false);
            }
            if (layout[10] > 2)
            {
                return (false);
            }
            if (*(uint*)(layout + 4) == 0u)
            {
                return (false);
            }
            // The int at offset 52 is doubled before the test, so values up to 32 pass; 32 gives
            // 64 and passes, 33 gives 66 and fails.
            if ((uint)(*(int*)(layout + 52) << 1) > 64u)
            {
                return (false);
            }
            if (*(uint*)(layout + 120) > 32u)
            {
                return (false);
            }
            width = *(uint*)(layout + 12);
            if (width == 0u)
            {
                return (false);
            }
            // The uint at offset 44 must be nonzero and below both the width at offset 12 and the
            // height at offset 48; width 16 and height 8 allow 1 to 7.
            offset = *(uint*)(layout + 44);
            if (offset >= width)
            {
                return (false);
            }
            // The uints at offsets 36 and 40 must also be nonzero.
            if (*(uint*)(layout + 36) == 0u)
            {
                return (false);
            }
            if (*(uint*)(layout + 40) == 0u)
            {
                return (false);
            }
            if (offset == 0u)
            {
                return (false);
            }
            height = *(uint*)(layout + 48);
            if (height == 0u)
            {
                return (false);
            }
            if (offset >= height)
            {
                return (false);
            }
            // The ushort at offset 158 must be 0, or a multiple of 10 that is at least 20; 0, 20
            // and 30 pass, 10 and 25 fail.
            interval = *(ushort*)(layout + 158);
            if ((interval % 10) != 0 || interval < 20)
            {
                if (interval != 0)
                {
                    return (false);
                }
            }
            // The byte at offset 176 may not exceed the byte at offset 177, which in turn may be
            // at most 99.
            maxValue = layout[177];
            if (layout[176] > maxValue)
            {
                return (false);
            }
            return ((maxValue <= 99));
        }
        return (false);
    }

    public static bool IsValid(CCParameterBlock.CCLCDParameterSect* self)
    {
        // The layout starts one byte into the section.
        return (IsValid((CCParameterBlock.CCLCDParameterSect.CCLCDLayout*)((byte*)self + 1)));
    }

    public static bool All(CCParameterBlock.CCGpioMap* self)
    {
        byte gpio = 0;
        do
        {
            if (gpio >= 12)
            {
                return false;
            }
            gpio = (byte)(gpio + 1);
        } 
        while (gpio < 12);
        return true;
    }

    public static bool IsValidGPIO(CCParameterBlock.CCGpioMap* self, byte iGpio)
    {
        // Valid GPIO indices are 0 to 11.
        return ((iGpio < 12));
    }

    /// <summary>
    /// Returns the reserved percentage for one cap, indexed by aCap. The accepted caps are those
    /// below the count of 4 that max_size returns.
    /// </summary>
    public static uint GetReservedPercentage(CCParameterBlock.CReservedPercentageForCap* self, uint aCap)
    {
        // Reads the byte at offset aCap from the start of the block and widens it to uint; aCap 2
        // returns the third byte.
        return *((byte*)self + aCap);
    }

    public static uint max_size(CCParameterBlock.CReservedPercentageForCap* self)
    {
        return (uint)4;
    }
}
