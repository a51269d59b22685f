// Stand-in for the powerline adapter that this program configures; no such device is on these
// machines. It answers only from its own state: the parameter block last written to it, the
// requests it has handled (each with its time), the files it was given, and an identity taken
// from this machine's own network interfaces.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace Stubs
{
    public class PowerlineAdapter
    {
        /// <summary>The parameter block: each setting by its name.</summary>
        public SortedDictionary<string, string> Parameters { get; } = new SortedDictionary<string, string>();

        /// <summary>The requests handled, each with its time.</summary>
        public List<KeyValuePair<DateTime, string>> Requests { get; } = new List<KeyValuePair<DateTime, string>>();

        public string FirmwareFile { get; private set; } = "";
        public long FirmwareSize { get; private set; }
        public string PrescalerFile { get; private set; } = "";
        public long PrescalerSize { get; private set; }

        public string MacAddress { get; }
        public long LinkSpeed { get; }
        public int Tei { get; } = 1;

        public PowerlineAdapter()
        {
            NetworkInterface lInterface = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.GetPhysicalAddress().GetAddressBytes().Length == 6);
            MacAddress = BridgedAddresses.FirstOrDefault() ?? "";
            LinkSpeed = lInterface == null ? 0 : lInterface.Speed;
        }

        /// <summary>Raised for each request as it is handled.</summary>
        public event Action<KeyValuePair<DateTime, string>> Handled;

        /// <summary>The stations it knows: only itself.</summary>
        public IList<string> Stations => new[] { MacAddress };

        /// <summary>The addresses it bridges: this machine's interface addresses.</summary>
        public IList<string> BridgedAddresses => NetworkInterface.GetAllNetworkInterfaces()
            .Select(n => n.GetPhysicalAddress().GetAddressBytes()).Where(b => b.Length == 6)
            .Select(b => string.Join(":", b.Select(x => x.ToString("X2")))).ToList();

        /// <summary>When its counters were last cleared.</summary>
        private DateTime mCountersCleared = DateTime.MinValue;

        /// <summary>Its counter: the requests handled since the counters were cleared.</summary>
        public int Counted => Requests.Count(r => r.Key >= mCountersCleared);

        private void Handle(string pRequest)
        {
            KeyValuePair<DateTime, string> lRequest = new KeyValuePair<DateTime, string>(DateTime.Now, pRequest);
            Requests.Add(lRequest);
            Handled?.Invoke(lRequest);
        }

        public void ClearCounters()
        {
            Handle("Clear counters");
            mCountersCleared = DateTime.Now;
        }

        /// <summary>When its wire tap capture was enabled, and when it ends or ended.</summary>
        public DateTime CaptureStart { get; private set; } = DateTime.MaxValue;
        private DateTime mCaptureEnd = DateTime.MaxValue;

        /// <summary>What its wire tap captured: the requests handled while capture was on.</summary>
        public List<KeyValuePair<DateTime, string>> Captured => Requests.Where(r => r.Key >= CaptureStart && r.Key <= mCaptureEnd).ToList();

        /// <summary>Captures the requests it handles for the given seconds, or until disabled.</summary>
        public void EnableCapture(uint pSeconds, uint pOptions)
        {
            CaptureStart = DateTime.Now;
            mCaptureEnd = CaptureStart.AddSeconds(pSeconds);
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
            return "MAC address: " + MacAddress + "\r\nLink speed: " + LinkSpeed + "\r\nTEI: " + Tei
                + "\r\nFirmware: " + FirmwareFile + " (" + FirmwareSize + " bytes)\r\n\r\nParameters:\r\n"
                + string.Concat(Parameters.Select(p => p.Key + "=" + p.Value + "\r\n"))
                + "\r\nRequests:\r\n" + string.Concat(Requests.Select(r => r.Key.ToString("o") + " " + r.Value + "\r\n"));
        }

        /// <summary>Takes the given settings into the parameter block.</summary>
        public void Write(IDictionary<string, string> pSettings)
        {
            Handle("Write " + pSettings.Count + " settings");
            foreach (KeyValuePair<string, string> lSetting in pSettings)
                Parameters[lSetting.Key] = lSetting.Value;
        }

        /// <summary>Returns a copy of the parameter block.</summary>
        public IDictionary<string, string> Read()
        {
            Handle("Read");
            return new Dictionary<string, string>(Parameters);
        }

        /// <summary>Makes the given settings the whole parameter block.</summary>
        public void Replace(IDictionary<string, string> pSettings)
        {
            Parameters.Clear();
            Write(pSettings);
        }

        /// <summary>Keeps one setting.</summary>
        public void Keep(string pName, string pValue)
        {
            Handle("Set " + pName);
            Parameters[pName] = pValue;
        }

        /// <summary>Clears the parameter block; factory defaults also forget the firmware.</summary>
        public void Defaults(bool pFactory)
        {
            Handle(pFactory ? "Factory defaults" : "Defaults");
            Parameters.Clear();
            if (pFactory)
            {
                FirmwareFile = "";
                FirmwareSize = 0;
            }
        }

        public void Reset()
        {
            Handle("Reset");
        }

        /// <summary>Takes a firmware image; throws when the file cannot be read.</summary>
        public void LoadFirmware(string pPath)
        {
            FirmwareSize = File.ReadAllBytes(pPath).Length;
            FirmwareFile = Path.GetFileName(pPath);
            Handle("Load firmware " + FirmwareFile);
        }

        /// <summary>Takes a prescaler file; throws when the file cannot be read.</summary>
        public void LoadPrescaler(string pPath)
        {
            PrescalerSize = File.ReadAllBytes(pPath).Length;
            PrescalerFile = Path.GetFileName(pPath);
            Handle("Load prescaler " + PrescalerFile);
        }
    }
}
