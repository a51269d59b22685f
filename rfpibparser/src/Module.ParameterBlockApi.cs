internal partial class Module
{
	/// <summary>
	/// Copies the prescaler table into the caller's buffer. Status 8 comes back when the buffer
	/// pointer is null, when the given size is anything but 2880, or when aaz reports a nonzero
	/// status. Only then does the copy run, so a rejected call leaves the buffer untouched.
	/// </summary>
	public unsafe static int CopyPrescalerValues(CCParameterBlockAPI* parameterBlock, uint* apPrescalerValues, uint aSizePrescalerValues)
	{
		int result;
		if (apPrescalerValues != null)
		{
			if (aSizePrescalerValues == 2880U)
			{
				if (aaz(parameterBlock) == 0)
				{
					// Each pass reads entry index from the table, via rs on the block address plus
					// 2608, and writes it as a 4-byte value at byte offset index*4 in the buffer.
					// For example, index 5 lands at byte 20 and the last index, 2879, at byte
					// 11516, so the buffer must hold 2880 values.
					for (uint index = 0U; index != 2880U; index += 1U)
					{
						*(int*)((ulong)(index * 4U) + (ulong)((long)apPrescalerValues)) = (int)rs(*(int*)parameterBlock + 2608, index);
					}
					// Status 0 is only reached after all 2880 entries have been written.
					result = 0;
				}
				else
				{
					result = 8;
				}
			}
			else
			{
				result = 8;
			}
		}
		else
		{
			result = 8;
		}
		return result;
	}

	/// <summary>
	/// Returns no copy. It hands back the address of the table inside the block, base plus 2608,
	/// and a size of 3600. Both outputs are written only when aaz returns 0; otherwise they keep
	/// their old contents and aaz's status is returned.
	/// </summary>
	public unsafe static int GetPrescalerValues(CCParameterBlockAPI* parameterBlock, uint** apPrescalerValues, uint* apSizePrescalerValues)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			*(int*)apPrescalerValues = *(int*)parameterBlock + 2608;
			*(int*)apSizePrescalerValues = 3600;
		}
		return status;
	}

	/// <summary>
	/// The block's base address is the first 32-bit int stored in the API object. The layout
	/// pointer is that base plus 7500. This is one byte past the base plus 7499 that CheckSection6
	/// passes on.
	/// </summary>
	public unsafe static int GetLCDLayout(CCParameterBlockAPI* parameterBlock, CCParameterBlock.CCLCDParameterSect.CCLCDLayout** apLayout)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			*(int*)apLayout = *(int*)parameterBlock + 7500;
		}
		return status;
	}

	/// <summary>
	/// The status is 0 when oq accepts the layout at base plus 7500 and 1 when it does not. A
	/// nonzero status from aaz is returned first and skips oq.
	/// </summary>
	public unsafe static int CheckLCDLayout(CCParameterBlockAPI* parameterBlock)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			status = oq(*(int*)parameterBlock + 7500) ? 0 : 1;
		}
		return status;
	}

	public unsafe static int GetValue(CCParameterBlockAPI* parameterBlock, uint* rVal)
	{
		return 8;
	}

	public unsafe static int GetLEDThroughputThresholds(CCParameterBlockAPI* parameterBlock, byte* rMidLEDThroughputThreshold_Mbps, byte* rHighLEDThroughputThreshold_Mbps)
	{
		return 8;
	}

	public unsafe static int GetGpioValue(CCParameterBlockAPI* parameterBlock, byte iGpio, byte* rValue)
	{
		return 8;
	}

	public unsafe static int GetControl(CCParameterBlockAPI* parameterBlock, int* rControl)
	{
		return 8;
	}

	public unsafe static int GetFunctionalityGPIOValue(CCParameterBlockAPI* parameterBlock, int aFunctionality, byte* aGPIOValue_InAndOut)
	{
		return 8;
	}

	public unsafe static int GetFunctionalityBehaviorAndGPIO(CCParameterBlockAPI* parameterBlock, int aFunctionality, int* rBehavior, byte* rGPIO)
	{
		return 8;
	}

	public unsafe static int GetFunctionalityBehavior(CCParameterBlockAPI* parameterBlock, int aFunctionality, int* rBehavior)
	{
		return 8;
	}

	public unsafe static int GetDefaultLEDThroughputThresholds(CCParameterBlockAPI* parameterBlock, byte* rMidLEDThroughputThreshold_Mbps, byte* rHighLEDThroughputThreshold_Mbps)
	{
		return 8;
	}

	/// <summary>
	/// Status 8 means pd rejected the inputs. A failing aaz check returns its own status, and pd is
	/// not called then, because the &amp;&amp; stops at the first false.
	/// </summary>
	public unsafe static int GetContentionWindow(CCParameterBlockAPI* parameterBlock, uint aCap, uint aBackoffProcCount, uint* aContentionWindow)
	{
		int status = aaz(parameterBlock);
		if (status == 0 && !pd(*(int*)parameterBlock + 8084, aCap, aBackoffProcCount, aContentionWindow))
		{
			status = 8;
		}
		return status;
	}

	/// <summary>
	/// Status 8 is returned for every input, and the out parameter is never written.
	/// </summary>
	public unsafe static int GetOverrideDefault(CCParameterBlockAPI* parameterBlock, bool* arbOverideDefault)
	{
		return 8;
	}

	/// <summary>
	/// Hands arVal and the address at base plus 10888 to rb. This is the same offset that
	/// CheckSection16 passes on. The status comes only from aaz, because rb's result is not
	/// checked.
	/// </summary>
	public unsafe static int GetAPMStandByDetails(CCParameterBlockAPI* parameterBlock, CCParameterBlock.CCV4_2ConfigurationSect.APMStandByDetails* arVal)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			rb(*(int*)parameterBlock + 10888, arVal);
		}
		return status;
	}

	/// <summary>
	/// Status 8 is returned when rc returns false for the given aIndex. Because of the &amp;&amp;
	/// short-circuit, rc is never called when aaz has already failed.
	/// </summary>
	public unsafe static int GetAPMConcurrentEvents(CCParameterBlockAPI* parameterBlock, CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents* arConcurrentEvents, uint aIndex)
	{
		int status = aaz(parameterBlock);
		if (status == 0 && !rc(*(int*)parameterBlock + 10888, arConcurrentEvents, aIndex))
		{
			status = 8;
		}
		return status;
	}

	/// <summary>
	/// Mirrors GetAPMConcurrentEvents at the same offset, 10888, but goes through rd. A false
	/// result from rd becomes status 8.
	/// </summary>
	public unsafe static int SetAPMConcurrentEvents(CCParameterBlockAPI* parameterBlock, CCParameterBlock.CCV4_2ConfigurationSect.CCAPMConcurrentEvents* arConcurrentEvents, uint aIndex)
	{
		int status = aaz(parameterBlock);
		if (status == 0 && !rd(*(int*)parameterBlock + 10888, arConcurrentEvents, aIndex))
		{
			status = 8;
		}
		return status;
	}

	/// <summary>
	/// Returns a pointer into the block rather than a copy. The text starts at base plus 11565, one
	/// byte past the start of the TR069 config returned by GetTR069Config.
	/// </summary>
	public unsafe static int GetTR069Text1(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 11565;
			// strlen counts bytes up to the first zero byte, and the limit is inclusive. A
			// 256-character string passes, while a 257-character one gives status 12 and leaves
			// apStr unchanged.
			if (strlen((sbyte*)textAddress) <= 256U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// Same pattern as GetTR069Text1: a zero-terminated text at base plus 11824, a 256-byte
	/// inclusive limit, and status 12 with no output when the text is longer.
	/// </summary>
	public unsafe static int GetTR069Text2(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 11824;
			if (strlen((sbyte*)textAddress) <= 256U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// Same pattern again, at base plus 12081 with a 256-byte inclusive limit.
	/// </summary>
	public unsafe static int GetTR069Text3(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 12081;
			if (strlen((sbyte*)textAddress) <= 256U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// At base plus 14915 the limit is 32 bytes, so a 33-byte text gives status 12.
	/// </summary>
	public unsafe static int GetTR069Text4(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 14915;
			if (strlen((sbyte*)textAddress) <= 32U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// A text at base plus 14951 with a 32-byte inclusive limit.
	/// </summary>
	public unsafe static int GetTR069Text5(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 14951;
			if (strlen((sbyte*)textAddress) <= 32U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// A text at base plus 14984 with a 64-byte inclusive limit.
	/// </summary>
	public unsafe static int GetTR069Text6(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 14984;
			if (strlen((sbyte*)textAddress) <= 64U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// A text at base plus 15051 with a 32-byte inclusive limit.
	/// </summary>
	public unsafe static int GetTR069Text7(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 15051;
			if (strlen((sbyte*)textAddress) <= 32U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// A text at base plus 15084 with a 32-byte inclusive limit.
	/// </summary>
	public unsafe static int GetTR069Text8(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 15084;
			if (strlen((sbyte*)textAddress) <= 32U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// The text starts at base plus 15119, two bytes past the TCPIP config address returned by
	/// GetTCPIPConfig. Its limit is 64 bytes, inclusive.
	/// </summary>
	public unsafe static int GetTCPIPText(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 15119;
			if (strlen((sbyte*)textAddress) <= 64U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// The output is the address of the bytes at base plus 15184, not a copy of them. The subnet
	/// mask follows 4 bytes later, at 15188.
	/// </summary>
	public unsafe static int GetIPv4Address(CCParameterBlockAPI* parameterBlock, byte** apIPv4Addr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			*(int*)apIPv4Addr = *(int*)parameterBlock + 15184;
		}
		return status;
	}

	public unsafe static int GetIPv4SubnetMask(CCParameterBlockAPI* parameterBlock, byte** apIPv4AddressSubnetMask)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			*(int*)apIPv4AddressSubnetMask = *(int*)parameterBlock + 15188;
		}
		return status;
	}

	/// <summary>
	/// A text at base plus 15477 with a 48-byte inclusive limit. It lies inside the region that
	/// starts at the network time config address, 15278.
	/// </summary>
	public unsafe static int GetNetworkTimeText1(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 15477;
			if (strlen((sbyte*)textAddress) <= 48U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// The limit here is only 7 bytes, so an 8-character text already gives status 12.
	/// </summary>
	public unsafe static int GetNetworkTimeText2(CCParameterBlockAPI* parameterBlock, sbyte** apStr)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 15551;
			if (strlen((sbyte*)textAddress) <= 7U)
			{
				*(int*)apStr = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// The TR069 config starts at base plus 11564. This is the same offset that CheckSection19
	/// passes on, and its texts sit after it.
	/// </summary>
	public unsafe static int GetTR069Config(CCParameterBlockAPI* parameterBlock, CCParameterBlock.CCV4_3ConfigurationSect.CTR069Config** aprTR069Config)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			*(int*)aprTR069Config = *(int*)parameterBlock + 11564;
		}
		return status;
	}

	public unsafe static int GetTCPIPConfig(CCParameterBlockAPI* parameterBlock, CCParameterBlock.CCV4_3ConfigurationSect.CTCPIPConfig** aprTCPIPConfig)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			*(int*)aprTCPIPConfig = *(int*)parameterBlock + 15117;
		}
		return status;
	}

	public unsafe static int GetNetworkTimeConfig(CCParameterBlockAPI* parameterBlock, CCParameterBlock.CCV4_3ConfigurationSect.CNetworkTimeConfig** aprNetworkTimeConfig)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			*(int*)aprNetworkTimeConfig = *(int*)parameterBlock + 15278;
		}
		return status;
	}

	/// <summary>
	/// A text at base plus 15573 with a 65-byte inclusive limit, so 66 characters give status 12.
	/// </summary>
	public unsafe static int GetProductClass(CCParameterBlockAPI* parameterBlock, sbyte** apProductClass)
	{
		int status = aaz(parameterBlock);
		if (status == 0)
		{
			int textAddress = *(int*)parameterBlock + 15573;
			if (strlen((sbyte*)textAddress) <= 65U)
			{
				*(int*)apProductClass = textAddress;
			}
			else
			{
				status = 12;
			}
		}
		return status;
	}

	/// <summary>
	/// Each CheckSectionN call forwards its arguments to its own routine, along with the block base
	/// plus a fixed offset. Section 1 starts at the base itself, and the offsets grow with N up to
	/// 15660 for section 20. The status is whatever that routine returns, and aaz is not called
	/// here.
	/// </summary>
	public unsafe static int CheckSection1(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bby(parameterBlock, apSection, *(int*)parameterBlock, aChecksum);
	}

	public unsafe static int CheckSection2(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bbz(parameterBlock, apSection, *(int*)parameterBlock + 12, aChecksum);
	}

	public unsafe static int CheckSection3(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bca(parameterBlock, apSection, *(int*)parameterBlock + 268, aChecksum);
	}

	public unsafe static int CheckSection4(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcc(parameterBlock, apSection, *(int*)parameterBlock + 524, aChecksum);
	}

	public unsafe static int CheckSection5(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcd(parameterBlock, apSection, *(int*)parameterBlock + 2572, aChecksum);
	}

	public unsafe static int CheckSection6(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bce(parameterBlock, apSection, *(int*)parameterBlock + 7499, aChecksum);
	}

	public unsafe static int CheckSection7(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcf(parameterBlock, apSection, *(int*)parameterBlock + 7692, aChecksum);
	}

	public unsafe static int CheckSection8(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcg(parameterBlock, apSection, *(int*)parameterBlock + 7820, aChecksum);
	}

	public unsafe static int CheckSection9(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bch(parameterBlock, apSection, *(int*)parameterBlock + 7864, aChecksum);
	}

	public unsafe static int CheckSection10(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bci(parameterBlock, apSection, *(int*)parameterBlock + 7992, aChecksum);
	}

	public unsafe static int CheckSection11(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcj(parameterBlock, apSection, *(int*)parameterBlock + 8056, aChecksum);
	}

	public unsafe static int CheckSection12(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bck(parameterBlock, apSection, *(int*)parameterBlock + 8072, aChecksum);
	}

	public unsafe static int CheckSection13(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcl(parameterBlock, apSection, *(int*)parameterBlock + 8136, aChecksum);
	}

	public unsafe static int CheckSection14(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcm(parameterBlock, apSection, *(int*)parameterBlock + 8200, aChecksum);
	}

	public unsafe static int CheckSection15(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcn(parameterBlock, apSection, *(int*)parameterBlock + 10248, aChecksum);
	}

	public unsafe static int CheckSection16(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bco(parameterBlock, apSection, *(int*)parameterBlock + 10888, aChecksum);
	}

	public unsafe static int CheckSection17(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcp(parameterBlock, apSection, *(int*)parameterBlock + 11400, aChecksum);
	}

	public unsafe static int CheckSection18(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcq(parameterBlock, apSection, *(int*)parameterBlock + 11464, aChecksum);
	}

	public unsafe static int CheckSection19(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcr(parameterBlock, apSection, *(int*)parameterBlock + 11564, aChecksum);
	}

	public unsafe static int CheckSection20(CCParameterBlockAPI* parameterBlock, void* apSection, uint aChecksum)
	{
		return bcs(parameterBlock, apSection, *(int*)parameterBlock + 15660, aChecksum);
	}

	/// <summary>
	/// Maps a firmware index to a block size. Indexes 0 through 39 are listed, and any other value,
	/// negative ones included, returns 0. From index 3 onward the sizes never decrease: for
	/// example, index 3 gives 6284 and index 39 gives 13011. Indexes 0 to 2 share 13200.
	/// </summary>
	public static ushort GetPibSizeForFirmwareVersion(int aFWVerIndex)
	{
		ushort result = 0;
		switch (aFWVerIndex)
		{
		case 0:
			result = 13200;
			break;
		case 1:
			result = 13200;
			break;
		case 2:
			result = 13200;
			break;
		case 3:
			result = 6284;
			break;
		case 4:
			result = 6284;
			break;
		case 5:
			result = 6284;
			break;
		case 6:
			result = 7499;
			break;
		case 7:
			result = 7627;
			break;
		case 8:
			result = 7671;
			break;
		case 9:
			result = 7799;
			break;
		case 10:
			result = 7799;
			break;
		case 11:
			result = 7799;
			break;
		case 12:
			result = 7799;
			break;
		case 13:
			result = 7879;
			break;
		case 14:
			result = 7879;
			break;
		case 15:
			result = 7943;
			break;
		case 16:
			result = 8007;
			break;
		case 17:
			result = 8007;
			break;
		case 18:
			result = 8007;
			break;
		case 19:
			result = 8007;
			break;
		case 20:
			result = 10055;
			break;
		case 21:
			result = 10055;
			break;
		case 22:
			result = 10439;
			break;
		case 23:
			result = 10695;
			break;
		case 24:
			result = 10695;
			break;
		case 25:
			result = 10695;
			break;
		case 26:
			result = 10695;
			break;
		case 27:
			result = 11207;
			break;
		case 28:
			result = 11207;
			break;
		case 29:
			result = 11719;
			break;
		case 30:
			result = 12231;
			break;
		// Six consecutive indexes share one size through fall-through labels, so a change here
		// affects all of 31 to 36.
		case 31:
		case 32:
		case 33:
		case 34:
		case 35:
		case 36:
			result = 12923;
			break;
		case 37:
			result = 12947;
			break;
		case 38:
			result = 12979;
			break;
		case 39:
			result = 13011;
			break;
		}
		return result;
	}

	/// <summary>
	/// The downgrade object lives 4 bytes into the migrator, while UpgradePib passes the migrator's
	/// own address as the upgrade object. These offsets must match the migrator's memory layout.
	/// </summary>
	public unsafe static int DowngradePib(CCPIBMigrator* migrator, CCParameterBlockAPI* aParameterBlockMgr, CCParameterBlockAPI* aConfigFileMgr, int aFWVerIndex)
	{
		return nj((CCDowngradePib*)((byte*)migrator + 4), aParameterBlockMgr, aConfigFileMgr, aFWVerIndex);
	}

	public unsafe static int UpgradePib(CCPIBMigrator* migrator, CCParameterBlockAPI* aParameterBlockMgr, CCParameterBlockAPI* aConfigFileMgr, int aFWVerIndex)
	{
		return bfm((CCUpgradePib*)migrator, aParameterBlockMgr, aConfigFileMgr, aFWVerIndex);
	}

	/// <summary>
	/// A salted secret starts with a 2-byte length, and its data begins right after it, at byte 2.
	/// </summary>
	public unsafe static ushort GetSaltedSecretLength(CSHA256Engine.CSaltedSecret* arefsOverrideHashSaltedSecret)
	{
		return *(ushort*)arefsOverrideHashSaltedSecret;
	}

	public unsafe static byte* GetSaltedSecretData(CSHA256Engine.CSaltedSecret* arefsOverrideHashSaltedSecret)
	{
		return (byte*)arefsOverrideHashSaltedSecret + 2;
	}

	/// <summary>
	/// Returns the same pointer and writes nothing, so the length and data keep whatever the memory
	/// already held.
	/// </summary>
	public unsafe static CSHA256Engine.CSaltedSecret* InitSaltedSecret(CSHA256Engine.CSaltedSecret* saltedSecret)
	{
		return saltedSecret;
	}

	public unsafe static void DestroySaltedSecret(CSHA256Engine.CSaltedSecret* saltedSecret)
	{
	}

	/// <summary>
	/// Like the other Init calls here, returns its argument without touching the memory.
	/// </summary>
	public unsafe static CSHA256Engine.sha256_context* InitSha256Context(CSHA256Engine.sha256_context* context)
	{
		return context;
	}

	public unsafe static CSHA256Engine* InitSha256Engine(CSHA256Engine* engine)
	{
		return engine;
	}

	public unsafe static void DestroySha256Engine(CSHA256Engine* engine)
	{
	}

	/// <summary>
	/// Forwards the data and length to bdr without checking them, so a null pointer or zero length
	/// reaches bdr as given.
	/// </summary>
	public unsafe static void UpdateSha256(CSHA256Engine* engine, byte* data, uint length)
	{
		bdr(engine, data, length);
	}

	/// <summary>
	/// bds runs first. The returned pointer is the engine's own start address, so the caller reads
	/// whatever bytes bds leaves at the start of the engine.
	/// </summary>
	public unsafe static byte* FinishSha256(CSHA256Engine* engine)
	{
		bds(engine);
		return (byte*)engine;
	}
}
