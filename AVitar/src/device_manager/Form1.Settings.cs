/*
 * Turns the notifications of the bridge information, QoS, address filtering, wire tap and MCSMA
 * tabs into calls on pAdapter and updates of those tabs. SubscribeSettingsTabs wires every handler
 * and a one-second timer that drives WireTapRefresh. The wire tap handlers share mWireTapListed,
 * which marks how far the captured list has been shown, and mWireTapLog, which turns logging on.
 * MCSMARequest writes settings from CollectSettings and shows them again through ShowInputs,
 * limited to the MCSMA page by PageSettings. Disposing the form stops the timer and frees the
 * channel records that ShowTables holds.
 */
namespace device_manager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using FunctionalTabs;

    /// <summary>
    /// The main form's handling of the bridge information, QoS, address filtering, wire tap and
    /// MCSMA tabs. The numbers are the SourceObjectId values of the notifications of the tabs that
    /// have no tEventType.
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

        /// <summary>
        /// Adds handlers to the tabs' events, so it should run once; a second call would make each
        /// handler run twice per notification.
        /// </summary>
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
            // The timer starts only if auto refresh is already ticked; from then on
            // WireTapNotification sets it from both the auto refresh and auto logging boxes.
            mWireTapTimer.Interval = 1000;
            mWireTapTimer.Tick += WireTapRefresh;
            mWireTapTimer.Enabled = pWireTapTabControl.autoRefChk.Checked;
            // Disposal also has to release the unmanaged channel records, which the garbage
            // collector does not free.
            Disposed += new EventHandler(Form1_Disposed);
        }

        private void Form1_Disposed(object pSourceObject, EventArgs pEventArgs)
        {
            mWireTapTimer.Dispose();
            FreeChannelRecords();
        }

        private void BridgeInformationNotification(object pSourceObject, EventArgs pEventArgs)
        {
            BridgeInformationTab lTab = pBridgeInformationTabControl;
            switch ((Base_BridgeInformationTab.tEventType)IdOf(pEventArgs))
            {
                case Base_BridgeInformationTab.tEventType.eBridgeInfoStation:
                case Base_BridgeInformationTab.tEventType.eGetBridgeInfo:
                    // With no station chosen, only the status text changes and the adapter is not
                    // asked.
                    if (lTab.cmbBrgInfoStation.SelectedIndex < 0)
                    {
                        lTab.lblBrgInfoStatus.Text = "Select a station first.";
                        break;
                    }
                    // The list and count come from pAdapter's BridgedAddresses; the chosen station
                    // appears only in the status text.
                    IList<string> lAddresses = pAdapter.BridgedAddresses;
                    lTab.txtLocalTEI.Text = pAdapter.Tei.ToString();
                    lTab.lstBrgInfo.Items.Clear();
                    foreach (string lAddress in lAddresses)
                        lTab.lstBrgInfo.Items.Add(lAddress);
                    lTab.txtNumBrgDest.Text = lAddresses.Count.ToString();
                    lTab.lblBrgInfoStatus.Text = "Bridge information of " + lTab.cmbBrgInfoStation.Text + " retrieved.";
                    break;
                case Base_BridgeInformationTab.tEventType.eCmboOnDropDown:
                    ListStations(lTab.cmbBrgInfoStation, false);
                    break;
                case Base_BridgeInformationTab.tEventType.eLocalBridgeAgeTime:
                case Base_BridgeInformationTab.tEventType.eRemoteBridgeAgeTime:
                case Base_BridgeInformationTab.tEventType.eStaInactiveExpiryTime:
                    // The box's Name is the parameter key, so renaming one of these boxes changes
                    // the setting it stores.
                    pAdapter.Keep(((Control)pSourceObject).Name, ((Control)pSourceObject).Text);
                    break;
            }
        }

        /// <summary>
        /// A TTL typed outside its range is refused: the user is told and the box is emptied.
        /// </summary>
        private void QoSNotification(object pSourceObject, EventArgs pEventArgs)
        {
            Base_QosConfigurationTab.tEventType lId = (Base_QosConfigurationTab.tEventType)IdOf(pEventArgs);
            // Only events ordered up to eMMETTLLostFocus are TTL checks, so this depends on the
            // enum's order.
            if (lId > Base_QosConfigurationTab.tEventType.eMMETTLLostFocus)
                return;
            TextBox lBox = (TextBox)pSourceObject;
            bool lMME = lId == Base_QosConfigurationTab.tEventType.eMMETTLLostFocus;
            // The MME TTL takes 300 to 2000 and the other TTL 10 to 65000; for example, 250 in the
            // MME box is refused, while an empty box is accepted.
            int lMin = lMME ? 300 : 10;
            int lMax = lMME ? 2000 : 65000;
            int lValue;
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
            // A MAC takes six hex pairs joined by colons or hyphens, which may be mixed, as in
            // 00:11-22:33:44:55. IPAddress.TryParse also accepts short forms such as 10.1, so four
            // dotted parts are required.
            bool lValid = lBox.Text.Length == 0
                || (lId == 10 && Regex.IsMatch(lBox.Text, "^[0-9A-Fa-f]{2}([:-][0-9A-Fa-f]{2}){5}$"))
                || (lId == 20 && lIsIP && lAddress.AddressFamily == AddressFamily.InterNetwork && lBox.Text.Split('.').Length == 4)
                || (lId == 30 && lIsIP && lAddress.AddressFamily == AddressFamily.InterNetworkV6);
            if (lValid)
                return;
            // Any id other than 10 or 20 is reported as IPv6.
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
                    // Resetting the listed count lets the next refresh list the capture from its
                    // first request.
                    mWireTapListed = 0;
                    break;
                case 121:
                    pAdapter.DisableCapture();
                    break;
                case 122:
                    // Clearing the rows leaves mWireTapListed as it is, so requests already shown
                    // are not listed again.
                    lTab.WireTapData.Items.Clear();
                    break;
                case 123:
                    List<string> lLines = new List<string>();
                    foreach (ListViewItem lRow in lTab.WireTapData.Items)
                        lLines.Add(RowText(lRow));
                    UseFile(ChooseFile(new SaveFileDialog()), null, lLines);
                    break;
                case 124:
                    WireTapRefresh(pSourceObject, pEventArgs);
                    break;
                case 126:
                    // Ticking auto logging asks for a file, and unticking it turns logging off; if
                    // no file is chosen, the box is unticked again.
                    mWireTapLog = lTab.autoLogChk.Checked ? ChooseFile(new SaveFileDialog()) : null;
                    if (lTab.autoLogChk.Checked && mWireTapLog == null)
                    {
                        Tell("No file chosen.");
                        lTab.autoLogChk.Checked = false;
                    }
                    break;
                case 127:
                    // The disable-all box acts only when it is ticked; unticking it starts nothing
                    // again.
                    if (!lTab.disableAllChk.Checked)
                        break;
                    pAdapter.DisableCapture();
                    lTab.autoRefChk.Checked = false;
                    lTab.autoLogChk.Checked = false;
                    mWireTapLog = null;
                    break;
            }
            // This runs after every notification, so the timer runs while either box is ticked,
            // and manual refresh is greyed out during auto refresh.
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
            List<string> lLines = new List<string>();
            // Only requests from mWireTapListed on become rows; with 3 listed and 5 captured, rows
            // 4 and 5 are added.
            for (int i = mWireTapListed; i < lCaptured.Count; i++)
            {
                // The columns are the capture start time, the seconds since the start with three
                // decimals, a number counted from 1, and the request text.
                ListViewItem lRow = new ListViewItem(new string[] { lStart.ToString("HH:mm:ss"),
                    (lCaptured[i].Key - lStart).TotalSeconds.ToString("F3"), (i + 1).ToString(), lCaptured[i].Value });
                pWireTapTabControl.WireTapData.Items.Add(lRow);
                lLines.Add(RowText(lRow));
            }
            mWireTapListed = lCaptured.Count;
            // Only the new lines are appended, so the log grows in step with the list.
            if (mWireTapLog != null)
                File.AppendAllLines(mWireTapLog, lLines);
        }

        /// <summary>
        /// The row's texts, separated by tabs.
        /// </summary>
        private static string RowText(ListViewItem pRow)
        {
            string[] lTexts = new string[pRow.SubItems.Count];
            for (int i = 0; i < lTexts.Length; i++)
                lTexts[i] = pRow.SubItems[i].Text;
            // Joining with tabs matches ShowSettings, which splits a row's value on the tab
            // character.
            return string.Join("\t", lTexts);
        }

        /// <summary>
        /// Commit writes the MCSMA page's settings to the adapter; Refresh puts them back from it.
        /// </summary>
        private void MCSMARequest(object pSourceObject, EventArgs pEventArgs)
        {
            MCSMATab lTab = pMCSMATabControl;
            // The tab sets these flags before its button's click reaches this handler; both flags
            // are checked on either click and then cleared, so each click acts only once.
            if (lTab.MCSMACommitt)
                pAdapter.Write(PageSettings(CollectSettings(), MCSMATab));
            if (lTab.PopulateMCSMAProps)
                ShowInputs(PageSettings(pAdapter.Read(), MCSMATab), true);
            lTab.MCSMACommitt = false;
            lTab.PopulateMCSMAProps = false;
        }

        /// <summary>
        /// The settings of the given page's controls.
        /// </summary>
        private static Dictionary<string, string> PageSettings(IDictionary<string, string> pSettings, TabPage pPage)
        {
            Dictionary<string, string> lSettings = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> lSetting in pSettings)
            {
                // The slash keeps one page from taking the keys of another page whose name begins
                // with the same text.
                if (lSetting.Key.StartsWith(pPage.Text + "/"))
                    lSettings[lSetting.Key] = lSetting.Value;
            }
            return lSettings;
        }
    }
}
