namespace device_manager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using FunctionalTabs;

    /// <summary>
    /// The main form's handling of the bridge information, QoS, address filtering, wire tap and
    /// MCSMA tabs. The numbers are the SourceObjectId values of the tabs' notifications.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Auto refresh and auto logging of the wire tap list.
        /// </summary>
        private Timer mWireTapTimer = new Timer();

        /// <summary>
        /// How many of the adapter's captured requests are already listed in WireTapData.
        /// </summary>
        private int mWireTapListed;

        /// <summary>
        /// The auto logging file; null while auto logging is off.
        /// </summary>
        private string mWireTapLog;

        private void SubscribeSettingsTabs()
        {
            pBridgeInformationTabControl.OnEventNotification += BridgeInformationNotification;
            pQoSTabControl.OnEventNotification += QoSNotification;
            pAddressFilteringTabControl.OnEventNotification += AddressFilteringNotification;
            pWireTapTabControl.OnEventNotification += WireTapNotification;
            // The MCSMA tab only sets its PopulateMCSMAProps and MCSMACommitt flags; its buttons'
            // clicks tell the host when to look at them.
            pMCSMATabControl.btnRefresh.Click += MCSMARequest;
            pMCSMATabControl.btnMCSMACommit.Click += MCSMARequest;
            mWireTapTimer.Interval = 1000;
            mWireTapTimer.Tick += WireTapRefresh;
            mWireTapTimer.Enabled = pWireTapTabControl.autoRefChk.Checked;
            Disposed += delegate { mWireTapTimer.Dispose(); };
        }

        private void BridgeInformationNotification(object pSourceObject, EventArgs pEventArgs)
        {
            BridgeInformationTab lTab = pBridgeInformationTabControl;
            switch (IdOf(pEventArgs))
            {
                case 1:
                case 2:
                    if (lTab.cmbBrgInfoStation.SelectedIndex < 0)
                    {
                        lTab.lblBrgInfoStatus.Text = "Select a station first.";
                        break;
                    }
                    IList<string> lAddresses = pAdapter.BridgedAddresses;
                    lTab.txtLocalTEI.Text = pAdapter.Tei.ToString();
                    lTab.lstBrgInfo.Items.Clear();
                    lTab.lstBrgInfo.Items.AddRange(lAddresses.Select(a => new ListViewItem(a)).ToArray());
                    lTab.txtNumBrgDest.Text = lAddresses.Count.ToString();
                    lTab.lblBrgInfoStatus.Text = "Bridge information of " + lTab.cmbBrgInfoStation.Text + " retrieved.";
                    break;
                case 5:
                    lTab.cmbBrgInfoStation.Items.Clear();
                    lTab.cmbBrgInfoStation.Items.AddRange(pAdapter.Stations.ToArray());
                    break;
                case 3:
                case 4:
                case 6:
                    pAdapter.Keep(((Control)pSourceObject).Name, ((Control)pSourceObject).Text);
                    break;
            }
        }

        /// <summary>
        /// A TTL typed outside its range is refused: the user is told and the box is emptied.
        /// </summary>
        private void QoSNotification(object pSourceObject, EventArgs pEventArgs)
        {
            uint lId = IdOf(pEventArgs);
            if (lId > 5)
                return;
            TextBox lBox = (TextBox)pSourceObject;
            int lMin = lId == 5 ? 300 : 10, lMax = lId == 5 ? 2000 : 65000, lValue;
            if (lBox.Text.Length == 0 || (int.TryParse(lBox.Text, out lValue) && lValue >= lMin && lValue <= lMax))
                return;
            Tell(lBox.Name + " must be between " + lMin + " and " + lMax + ".");
            lBox.Text = "";
        }

        /// <summary>
        /// A malformed MAC (10), IPv4 (20) or IPv6 (30) pattern or mask is refused: the user is
        /// told and the box is emptied.
        /// </summary>
        private void AddressFilteringNotification(object pSourceObject, EventArgs pEventArgs)
        {
            TextBox lBox = (TextBox)pSourceObject;
            uint lId = IdOf(pEventArgs);
            IPAddress lAddress;
            bool lIsIP = IPAddress.TryParse(lBox.Text, out lAddress);
            bool lValid = lBox.Text.Length == 0
                || (lId == 10 && Regex.IsMatch(lBox.Text, "^[0-9A-Fa-f]{2}([:-][0-9A-Fa-f]{2}){5}$"))
                || (lId == 20 && lIsIP && lAddress.AddressFamily == AddressFamily.InterNetwork && lBox.Text.Split('.').Length == 4)
                || (lId == 30 && lIsIP && lAddress.AddressFamily == AddressFamily.InterNetworkV6);
            if (lValid)
                return;
            Tell(lBox.Text + " is not a " + (lId == 10 ? "MAC" : lId == 20 ? "IPv4" : "IPv6") + " address pattern or mask.");
            lBox.Text = "";
        }

        private void WireTapNotification(object pSourceObject, EventArgs pEventArgs)
        {
            WireTap lTab = pWireTapTabControl;
            switch (IdOf(pEventArgs))
            {
                case 120:
                    WireTap.WIRETAP_ENABLEINFO lInfo = new WireTap.WIRETAP_ENABLEINFO(true);
                    lTab.GetWireTapInfo(ref lInfo);
                    pAdapter.EnableCapture(lInfo.uSniffTime, lInfo.uSniffOption);
                    mWireTapListed = 0;
                    break;
                case 121:
                    pAdapter.DisableCapture();
                    break;
                case 122:
                    lTab.WireTapData.Items.Clear();
                    break;
                case 123:
                    SaveLines(ChooseFile(new SaveFileDialog()), lTab.WireTapData.Items.Cast<ListViewItem>().Select(RowText));
                    break;
                case 124:
                    WireTapRefresh(pSourceObject, pEventArgs);
                    break;
                case 126:
                    mWireTapLog = lTab.autoLogChk.Checked ? ChooseFile(new SaveFileDialog()) : null;
                    if (lTab.autoLogChk.Checked && mWireTapLog == null)
                    {
                        Tell("No file chosen.");
                        lTab.autoLogChk.Checked = false;
                    }
                    break;
                case 127:
                    if (!lTab.disableAllChk.Checked)
                        break;
                    pAdapter.DisableCapture();
                    lTab.autoRefChk.Checked = lTab.autoLogChk.Checked = false;
                    mWireTapLog = null;
                    break;
            }
            mWireTapTimer.Enabled = lTab.autoRefChk.Checked || lTab.autoLogChk.Checked;
            lTab.BtnRefreshSniffer.Enabled = !lTab.autoRefChk.Checked;
        }

        /// <summary>
        /// Lists the requests the adapter captured since the last refresh, and logs them when
        /// auto logging is on.
        /// </summary>
        private void WireTapRefresh(object pSourceObject, EventArgs pEventArgs)
        {
            List<KeyValuePair<DateTime, string>> lCaptured = pAdapter.Captured;
            DateTime lStart = pAdapter.CaptureStart;
            ListViewItem[] lRows = lCaptured.Skip(mWireTapListed).Select((r, i) => new ListViewItem(new[] {
                lStart.ToString("HH:mm:ss"), (r.Key - lStart).TotalSeconds.ToString("F3"), (mWireTapListed + i + 1).ToString(), r.Value })).ToArray();
            mWireTapListed = lCaptured.Count;
            pWireTapTabControl.WireTapData.Items.AddRange(lRows);
            if (mWireTapLog != null)
                File.AppendAllLines(mWireTapLog, lRows.Select(RowText));
        }

        private static string RowText(ListViewItem pRow)
        {
            return string.Join("\t", pRow.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        }

        /// <summary>
        /// Refresh fills the sliders from the adapter; Commit writes them to it.
        /// </summary>
        private void MCSMARequest(object pSourceObject, EventArgs pEventArgs)
        {
            MCSMATab lTab = pMCSMATabControl;
            Dictionary<string, TrackBar> lSliders = new Dictionary<string, TrackBar> {
                { "MCSMA/MACEfficiency", lTab.trkMACEfficiency }, { "MCSMA/SDTVOC", lTab.trkSDTVOC },
                { "MCSMA/AUDIOOC", lTab.trkAUDIOOC }, { "MCSMA/HDTVOC", lTab.trkHDTVOC } };
            if (lTab.MCSMACommitt)
                pAdapter.Write(lSliders.ToDictionary(s => s.Key, s => s.Value.Value.ToString()));
            if (lTab.PopulateMCSMAProps)
            {
                IDictionary<string, string> lValues = pAdapter.Read();
                foreach (KeyValuePair<string, TrackBar> lSlider in lSliders.Where(s => lValues.ContainsKey(s.Key)))
                    lSlider.Value.Value = int.Parse(lValues[lSlider.Key]);
            }
            lTab.MCSMACommitt = lTab.PopulateMCSMAProps = false;
        }
    }
}
