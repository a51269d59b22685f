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
            MacAddress = lInterface == null ? "" :
                string.Join(":", lInterface.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
            LinkSpeed = lInterface == null ? 0 : lInterface.Speed;
        }

        private void Handle(string pRequest)
        {
            Requests.Add(new KeyValuePair<DateTime, string>(DateTime.Now, pRequest));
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
