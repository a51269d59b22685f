// Stand-in for the powerline adapter that this program configures; no such device is on these
// machines. It answers only from its own state: the parameter block last written to it, the
// requests it has handled (each with its time), the files it was given, and an identity taken
// from this machine's own network interfaces, whose link duplex is read from the system.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;

namespace Stubs
{
    public class PowerlineAdapter
    {
        /// <summary>The parameter block: each setting by its name.</summary>
        private SortedDictionary<string, string> mParameters = new SortedDictionary<string, string>();

        /// <summary>The requests handled, each with its time.</summary>
        private List<KeyValuePair<DateTime, string>> mRequests = new List<KeyValuePair<DateTime, string>>();

        private string mFirmwareFile = "";
        private long mFirmwareSize;
        private string mMacAddress = "";
        private long mLinkSpeed;
        private string mDuplex = "";

        /// <summary>Takes its identity and link from the first interface that is up, else the first one.</summary>
        public PowerlineAdapter()
        {
            NetworkInterface lLink = null;
            foreach (NetworkInterface lInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (lInterface.GetPhysicalAddress().GetAddressBytes().Length == 6 && (lLink == null
                    || (lLink.OperationalStatus != OperationalStatus.Up && lInterface.OperationalStatus == OperationalStatus.Up)))
                    lLink = lInterface;
            }
            if (lLink == null)
                return;
            mLinkSpeed = lLink.Speed;
            mMacAddress = AddressOf(lLink);
            try
            {
                mDuplex = File.ReadAllText("/sys/class/net/" + lLink.Name + "/duplex").Trim();
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        public SortedDictionary<string, string> Parameters
        {
            get { return mParameters; }
        }

        public List<KeyValuePair<DateTime, string>> Requests
        {
            get { return mRequests; }
        }

        public string MacAddress
        {
            get { return mMacAddress; }
        }

        public long LinkSpeed
        {
            get { return mLinkSpeed; }
        }

        /// <summary>Its link duplex, as the system reports it; empty when the system does not say.</summary>
        public string Duplex
        {
            get { return mDuplex; }
        }

        /// <summary>The link speed it has with the given station; throws for a station it does not know.</summary>
        public long LinkSpeedOf(string pStation)
        {
            CheckStation(pStation);
            return mLinkSpeed;
        }

        /// <summary>The link duplex it has with the given station; throws for a station it does not know.</summary>
        public string DuplexOf(string pStation)
        {
            CheckStation(pStation);
            return mDuplex;
        }

        /// <summary>Its stations are only itself.</summary>
        private void CheckStation(string pStation)
        {
            if (pStation != mMacAddress)
                throw new ArgumentException("Unknown station " + pStation);
        }

        /// <summary>An interface's address as colon-separated hex bytes.</summary>
        private static string AddressOf(NetworkInterface pInterface)
        {
            return BitConverter.ToString(pInterface.GetPhysicalAddress().GetAddressBytes()).Replace('-', ':');
        }

        public int Tei
        {
            get { return 1; }
        }

        /// <summary>Raised for each request as it is handled.</summary>
        public event Action<KeyValuePair<DateTime, string>> Handled;

        /// <summary>The stations it knows: only itself.</summary>
        public IList<string> Stations
        {
            get { return new string[] { mMacAddress }; }
        }

        /// <summary>The addresses it bridges: this machine's interface addresses.</summary>
        public IList<string> BridgedAddresses
        {
            get
            {
                List<string> lAddresses = new List<string>();
                foreach (NetworkInterface lInterface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (lInterface.GetPhysicalAddress().GetAddressBytes().Length == 6)
                        lAddresses.Add(AddressOf(lInterface));
                }
                return lAddresses;
            }
        }

        /// <summary>When its counters were last cleared.</summary>
        private DateTime mCountersCleared = DateTime.MinValue;

        /// <summary>Its counter: the requests handled since the counters were cleared.</summary>
        public int Counted
        {
            get
            {
                int lCount = 0;
                foreach (KeyValuePair<DateTime, string> lRequest in mRequests)
                {
                    if (lRequest.Key >= mCountersCleared)
                        lCount++;
                }
                return lCount;
            }
        }

        private void Handle(string pRequest)
        {
            KeyValuePair<DateTime, string> lRequest = new KeyValuePair<DateTime, string>(DateTime.Now, pRequest);
            mRequests.Add(lRequest);
            if (Handled != null)
                Handled(lRequest);
        }

        public void ClearCounters()
        {
            Handle("Clear counters");
            mCountersCleared = DateTime.Now;
        }

        /// <summary>When its wire tap capture was enabled, and when it ends or ended.</summary>
        private DateTime mCaptureStart = DateTime.MaxValue;
        private DateTime mCaptureEnd = DateTime.MaxValue;

        public DateTime CaptureStart
        {
            get { return mCaptureStart; }
        }

        /// <summary>What its wire tap captured: the requests handled while capture was on.</summary>
        public List<KeyValuePair<DateTime, string>> Captured
        {
            get
            {
                List<KeyValuePair<DateTime, string>> lCaptured = new List<KeyValuePair<DateTime, string>>();
                foreach (KeyValuePair<DateTime, string> lRequest in mRequests)
                {
                    if (lRequest.Key >= mCaptureStart && lRequest.Key <= mCaptureEnd)
                        lCaptured.Add(lRequest);
                }
                return lCaptured;
            }
        }

        /// <summary>Captures the requests it handles for the given seconds, or until disabled.</summary>
        public void EnableCapture(uint pSeconds, uint pOptions)
        {
            mCaptureStart = DateTime.Now;
            mCaptureEnd = mCaptureStart.AddSeconds(pSeconds);
            Handle("Wire tap on for " + pSeconds + " s, options 0x" + pOptions.ToString("X"));
        }

        public void DisableCapture()
        {
            Handle("Wire tap off");
            if (mCaptureEnd > DateTime.Now)
                mCaptureEnd = DateTime.Now;
        }

        public void PushButton(string pAction)
        {
            Handle("Push button " + pAction);
        }

        /// <summary>Its report: identity, firmware, parameter block and handled requests.</summary>
        public string Report()
        {
            Handle("Report");
            string lReport = "MAC address: " + mMacAddress + "\r\nLink speed: " + mLinkSpeed + "\r\nTEI: " + Tei
                + "\r\nFirmware: " + mFirmwareFile + " (" + mFirmwareSize + " bytes)\r\n\r\nParameters:\r\n";
            foreach (KeyValuePair<string, string> lSetting in mParameters)
                lReport += lSetting.Key + "=" + lSetting.Value + "\r\n";
            lReport += "\r\nRequests:\r\n";
            foreach (KeyValuePair<DateTime, string> lRequest in mRequests)
                lReport += lRequest.Key.ToString("o") + " " + lRequest.Value + "\r\n";
            return lReport;
        }

        /// <summary>Takes the given settings into the parameter block.</summary>
        public void Write(IDictionary<string, string> pSettings)
        {
            Handle("Write " + pSettings.Count + " settings");
            foreach (KeyValuePair<string, string> lSetting in pSettings)
                mParameters[lSetting.Key] = lSetting.Value;
        }

        /// <summary>Returns a copy of the parameter block.</summary>
        public IDictionary<string, string> Read()
        {
            Handle("Read");
            return new Dictionary<string, string>(mParameters);
        }

        /// <summary>Makes the given settings the whole parameter block.</summary>
        public void Replace(IDictionary<string, string> pSettings)
        {
            mParameters.Clear();
            Write(pSettings);
        }

        /// <summary>Keeps one setting.</summary>
        public void Keep(string pName, string pValue)
        {
            Handle("Set " + pName);
            mParameters[pName] = pValue;
        }

        /// <summary>Clears the parameter block; factory defaults also forget the firmware.</summary>
        public void Defaults(bool pFactory)
        {
            Handle(pFactory ? "Factory defaults" : "Defaults");
            mParameters.Clear();
            if (pFactory)
            {
                mFirmwareFile = "";
                mFirmwareSize = 0;
            }
        }

        public void Reset()
        {
            Handle("Reset");
        }

        /// <summary>Takes a firmware image; throws when the file cannot be read.</summary>
        public void LoadFirmware(string pPath)
        {
            mFirmwareSize = Load("firmware", pPath);
            mFirmwareFile = Path.GetFileName(pPath);
        }

        /// <summary>Takes a prescaler file; throws when the file cannot be read.</summary>
        public void LoadPrescaler(string pPath)
        {
            Load("prescaler", pPath);
        }

        /// <summary>Reads the whole file, handles its loading and returns its size.</summary>
        private long Load(string pWhat, string pPath)
        {
            long lSize = File.ReadAllBytes(pPath).Length;
            Handle("Load " + pWhat + " " + Path.GetFileName(pPath));
            return lSize;
        }
    }
}
