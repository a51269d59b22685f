/*
 * Plain records pairing a traffic class or group name with a priority.
 */
namespace FunctionalTabs
{
	public struct CDSCP
	{
		public string szTrafficClass;
		public string szGroup;
		public int nPriority;
		public bool bGrouped;
	}

	public struct CDSCPGroup
	{
		public string szDSCPGroup;
		public int nPriority;
	}
}
