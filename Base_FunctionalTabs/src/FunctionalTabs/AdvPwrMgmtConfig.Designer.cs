namespace FunctionalTabs
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public unsafe partial class AdvPwrMgmtConfig
    {
        /// <summary>
        /// Creates the two pages: the events page (standby mode, one group per wake and sleep
        /// event, the two lists of concurrent sets) and the configuration options page.
        /// </summary>
        private void InitializeComponent()
        {
            int i;

            this.Size = new System.Drawing.Size(920, 720);
            this.tabCtrlLowPowerMgmt = Place(this, new TabControl(), "tabCtrlLowPowerMgmt", 0, 0, 920, 720, null);
            this.tabPageAdvPwrMgmtEvents = new TabPage("Events");
            this.tabPageAdvPwrMgmtEvents.Name = "tabPageAdvPwrMgmtEvents";
            this.tabPageAdvPwrMgmtConfigOptions = new TabPage("Configuration Options");
            this.tabPageAdvPwrMgmtConfigOptions.Name = "tabPageAdvPwrMgmtConfigOptions";
            this.tabCtrlLowPowerMgmt.TabPages.Add(this.tabPageAdvPwrMgmtEvents);
            this.tabCtrlLowPowerMgmt.TabPages.Add(this.tabPageAdvPwrMgmtConfigOptions);

            //------------------------------------------------------------------
            // Events page: standby mode and timings
            //------------------------------------------------------------------
            this.grpAdvPwrMgmtControl = Place(this.tabPageAdvPwrMgmtEvents, new GroupBox(), "grpAdvPwrMgmtControl", 8, 8, 896, 76, "Standby");
            this.labelAdvPwrMgmtOptions = Place(this.grpAdvPwrMgmtControl, new Label(), "labelAdvPwrMgmtOptions", 8, 22, 90, 20, "Standby Mode:");
            this.CmbAdvPwrMgmt = Place(this.grpAdvPwrMgmtControl, new ComboBox(), "CmbAdvPwrMgmt", 100, 20, 160, 21, "Disabled");
            this.labelAdvPwrMgmtSchedule = Place(this.grpAdvPwrMgmtControl, new Label(), "labelAdvPwrMgmtSchedule", 280, 22, 130, 20, "Sleep Schedule (ms):");
            this.CmbAdvPwrMgmtSchedule = Place(this.grpAdvPwrMgmtControl, new ComboBox(), "CmbAdvPwrMgmtSchedule", 410, 20, 100, 21, "");
            this.lblTimeBeforeGoesToSleep = Place(this.grpAdvPwrMgmtControl, new Label(), "lblTimeBeforeGoesToSleep", 530, 22, 140, 20, "Time before standby:");
            this.txtDurationTimeB4Standby = Place(this.grpAdvPwrMgmtControl, new TextBox(), "txtDurationTimeB4Standby", 670, 20, 80, 20, "5000");
            this.lblDurTimeB4EnterStandbyInms = Place(this.grpAdvPwrMgmtControl, new Label(), "lblDurTimeB4EnterStandbyInms", 755, 22, 30, 20, "ms");
            this.chkbSearchDuration = Place(this.grpAdvPwrMgmtControl, new CheckBox(), "chkbSearchDuration", 8, 46, 130, 22, "Search duration:");
            this.txtSearchDurationTime = Place(this.grpAdvPwrMgmtControl, new TextBox(), "txtSearchDurationTime", 140, 47, 80, 20, "");
            this.lblSearchDurationTimeInms = Place(this.grpAdvPwrMgmtControl, new Label(), "lblSearchDurationTimeInms", 225, 49, 30, 20, "ms");

            //------------------------------------------------------------------
            // Events page: one row per wake event, each in its own group
            //------------------------------------------------------------------
            this.grpAdvPwrMgmtWakeEvents = Place(this.tabPageAdvPwrMgmtEvents, new GroupBox(), "grpAdvPwrMgmtWakeEvents", 8, 90, 444, 330, "Wake Events");
            this.grpbWakeByGPIO = Place(this.grpAdvPwrMgmtWakeEvents, new GroupBox(), "grpbWakeByGPIO", 8, 16, 428, 36, "");
            this.chkbWakeByGPIO = Place(this.grpbWakeByGPIO, new CheckBox(), "chkbWakeByGPIO", 8, 11, 190, 20, "By GPIO (number, high/low)");
            this.cmbWakeByGpioNumber = Place(this.grpbWakeByGPIO, new ComboBox(), "cmbWakeByGpioNumber", 200, 10, 100, 21, "");
            this.nudWakeGpioHiLo = Place(this.grpbWakeByGPIO, new NumericUpDown(), "nudWakeGpioHiLo", 310, 10, 50, 21, null);
            this.grpbWakeByMME = Place(this.grpAdvPwrMgmtWakeEvents, new GroupBox(), "grpbWakeByMME", 8, 54, 428, 36, "");
            this.chkbWakeByMME = Place(this.grpbWakeByMME, new CheckBox(), "chkbWakeByMME", 8, 11, 190, 20, "By MME (type, source)");
            this.cmbWakeByMME = Place(this.grpbWakeByMME, new ComboBox(), "cmbWakeByMME", 200, 10, 100, 21, "MMEType");
            this.cmbWakeByMME_Source = Place(this.grpbWakeByMME, new ComboBox(), "cmbWakeByMME_Source", 310, 10, 100, 21, "");
            this.grpbWakeByEthLinkStatus = Place(this.grpAdvPwrMgmtWakeEvents, new GroupBox(), "grpbWakeByEthLinkStatus", 8, 92, 428, 36, "");
            this.chkbWakeByEthLinkStatus = Place(this.grpbWakeByEthLinkStatus, new CheckBox(), "chkbWakeByEthLinkStatus", 8, 11, 190, 20, "By Ethernet link status");
            this.grpbWakeByEthActivity = Place(this.grpAdvPwrMgmtWakeEvents, new GroupBox(), "grpbWakeByEthActivity", 8, 130, 428, 36, "");
            this.chkbWakeByEthActivity = Place(this.grpbWakeByEthActivity, new CheckBox(), "chkbWakeByEthActivity", 8, 11, 190, 20, "By Ethernet activity");
            this.cmbWakeByEthActivity = Place(this.grpbWakeByEthActivity, new ComboBox(), "cmbWakeByEthActivity", 200, 10, 150, 21, "Select Pkt Type");
            this.grpbWakeByPLActivity = Place(this.grpAdvPwrMgmtWakeEvents, new GroupBox(), "grpbWakeByPLActivity", 8, 168, 428, 36, "");
            this.chkbWakeByPLActivity = Place(this.grpbWakeByPLActivity, new CheckBox(), "chkbWakeByPLActivity", 8, 11, 190, 20, "By powerline activity");
            this.cmbWakeByPLActivity = Place(this.grpbWakeByPLActivity, new ComboBox(), "cmbWakeByPLActivity", 200, 10, 150, 21, "Select Pkt Type");
            this.grpbWakeByTimer = Place(this.grpAdvPwrMgmtWakeEvents, new GroupBox(), "grpbWakeByTimer", 8, 206, 428, 36, "");
            this.chkbWakeByTimer = Place(this.grpbWakeByTimer, new CheckBox(), "chkbWakeByTimer", 8, 11, 190, 20, "By timer (s)");
            this.nudWakeByTimer = Place(this.grpbWakeByTimer, new NumericUpDown(), "nudWakeByTimer", 200, 10, 100, 21, null);
            this.grpbWakeByHostInitGpioSeq = Place(this.grpAdvPwrMgmtWakeEvents, new GroupBox(), "grpbWakeByHostInitGpioSeq", 8, 244, 428, 36, "");
            this.chkbWakeByHostInitGPIOSeq = Place(this.grpbWakeByHostInitGpioSeq, new CheckBox(), "chkbWakeByHostInitGPIOSeq", 8, 11, 300, 20, "By host initiated GPIO sequence");
            this.grpbWakeByNonCCo = Place(this.grpAdvPwrMgmtWakeEvents, new GroupBox(), "grpbWakeByNonCCo", 8, 282, 428, 36, "");
            this.chkbWakeByNonCCo = Place(this.grpbWakeByNonCCo, new CheckBox(), "chkbWakeByNonCCo", 8, 11, 190, 20, "By non-CCo");

            //------------------------------------------------------------------
            // Events page: one row per sleep event
            //------------------------------------------------------------------
            this.grpAdvPwrMgmtSleepEvents = Place(this.tabPageAdvPwrMgmtEvents, new GroupBox(), "grpAdvPwrMgmtSleepEvents", 460, 90, 444, 330, "Sleep Events");
            this.grpbSleepByGpio = Place(this.grpAdvPwrMgmtSleepEvents, new GroupBox(), "grpbSleepByGpio", 8, 16, 428, 36, "");
            this.chkbSleepByGPIO = Place(this.grpbSleepByGpio, new CheckBox(), "chkbSleepByGPIO", 8, 11, 190, 20, "By GPIO (number, high/low)");
            this.cmbSleepByGpioNumber = Place(this.grpbSleepByGpio, new ComboBox(), "cmbSleepByGpioNumber", 200, 10, 100, 21, "");
            this.nudSleepGpioHiLo = Place(this.grpbSleepByGpio, new NumericUpDown(), "nudSleepGpioHiLo", 310, 10, 50, 21, null);
            this.grpbSleepByMME = Place(this.grpAdvPwrMgmtSleepEvents, new GroupBox(), "grpbSleepByMME", 8, 54, 428, 36, "");
            this.chkbSleepByMME = Place(this.grpbSleepByMME, new CheckBox(), "chkbSleepByMME", 8, 11, 190, 20, "By MME (type, source)");
            this.cmbSleepByMME = Place(this.grpbSleepByMME, new ComboBox(), "cmbSleepByMME", 200, 10, 100, 21, "MMEType");
            this.cmbSleepByMME_Source = Place(this.grpbSleepByMME, new ComboBox(), "cmbSleepByMME_Source", 310, 10, 100, 21, "");
            this.grpbSleepByEthLinkStatus = Place(this.grpAdvPwrMgmtSleepEvents, new GroupBox(), "grpbSleepByEthLinkStatus", 8, 92, 428, 36, "");
            this.chkbSleepByEthLinkStatus = Place(this.grpbSleepByEthLinkStatus, new CheckBox(), "chkbSleepByEthLinkStatus", 8, 11, 190, 20, "By Ethernet link status");
            this.grpbSleepByEthActivity = Place(this.grpAdvPwrMgmtSleepEvents, new GroupBox(), "grpbSleepByEthActivity", 8, 130, 428, 36, "");
            this.chkbSleepByEthActivity = Place(this.grpbSleepByEthActivity, new CheckBox(), "chkbSleepByEthActivity", 8, 11, 190, 20, "By no Ethernet activity");
            this.grpbSleepByPLActivity = Place(this.grpAdvPwrMgmtSleepEvents, new GroupBox(), "grpbSleepByPLActivity", 8, 168, 428, 36, "");
            this.chkbSleepByPowerLineActivity = Place(this.grpbSleepByPLActivity, new CheckBox(), "chkbSleepByPowerLineActivity", 8, 11, 190, 20, "By no powerline activity");
            this.grpbSleepByHostInitGpioSeq = Place(this.grpAdvPwrMgmtSleepEvents, new GroupBox(), "grpbSleepByHostInitGpioSeq", 8, 206, 428, 36, "");
            this.chkbSleepByHostInitGPIOSeq = Place(this.grpbSleepByHostInitGpioSeq, new CheckBox(), "chkbSleepByHostInitGPIOSeq", 8, 11, 300, 20, "By host initiated GPIO sequence");
            this.grpbSleepByNonCCo = Place(this.grpAdvPwrMgmtSleepEvents, new GroupBox(), "grpbSleepByNonCCo", 8, 244, 428, 36, "");
            this.chkbSleepByNonCCo = Place(this.grpbSleepByNonCCo, new CheckBox(), "chkbSleepByNonCCo", 8, 11, 190, 20, "By non-CCo");

            //------------------------------------------------------------------
            // Events page: the concurrent sets. Each list keeps 2 * 9 + 1 rows of
            // 5 sub-items, as DeleteAndAdjustListview addresses them.
            //------------------------------------------------------------------
            this.bttnAddConcurrentEvents = Place(this.tabPageAdvPwrMgmtEvents, new Button(), "bttnAddConcurrentEvents", 8, 428, 200, 24, "Add Ticked Events as a Set");
            this.bttnDelete = Place(this.tabPageAdvPwrMgmtEvents, new Button(), "bttnDelete", 216, 428, 160, 24, "Delete Selected Sets");
            this.grpbEventsDetailsViewer = Place(this.tabPageAdvPwrMgmtEvents, new GroupBox(), "grpbEventsDetailsViewer", 8, 458, 896, 224, "Concurrent Sets (wake left, sleep right)");
            this.listViewWakeEvents = Place(this.grpbEventsDetailsViewer, new ListView(), "listViewWakeEvents", 8, 18, 436, 198, null);
            this.listViewSleepEvents = Place(this.grpbEventsDetailsViewer, new ListView(), "listViewSleepEvents", 452, 18, 436, 198, null);
            this.listViewWakeEvents.Columns.AddRange(new ColumnHeader[] {
                this.CheckFlag = Column("", 20), this.ConcurrentSetNum = Column("Set", 40), this.EventType = Column("Type", 50),
                this.EventId = Column("Event", 170), this.EventDetails = Column("Details", 130)});
            this.listViewSleepEvents.Columns.AddRange(new ColumnHeader[] {
                this.SleepCheckFlag = Column("", 20), this.SleepSetNum = Column("Set", 40), this.SleepEventType = Column("Type", 50),
                this.SleepEventId = Column("Event", 170), this.SleepEventDetails = Column("Details", 130)});
            for (i = 0; i < 2 * (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1; i++)
            {
                this.listViewWakeEvents.Items.Add(new ListViewItem(new string[] { "", "", "", "", "" }));
                this.listViewSleepEvents.Items.Add(new ListViewItem(new string[] { "", "", "", "", "" }));
            }
            this.listViewWakeEvents.View = View.Details;
            this.listViewWakeEvents.FullRowSelect = true;
            this.listViewSleepEvents.View = View.Details;
            this.listViewSleepEvents.FullRowSelect = true;

            //------------------------------------------------------------------
            // Configuration options page
            //------------------------------------------------------------------
            this.grpOptimizationOption = Place(this.tabPageAdvPwrMgmtConfigOptions, new GroupBox(), "grpOptimizationOption", 8, 8, 290, 100, "Optimization");
            this.rdbOptimizationDisabled = Place(this.grpOptimizationOption, new RadioButton(), "rdbOptimizationDisabled", 8, 20, 270, 22, "Disabled");
            this.rdbOptimizationResponseTime = Place(this.grpOptimizationOption, new RadioButton(), "rdbOptimizationResponseTime", 8, 44, 270, 22, "Response time");
            this.rdbOptimizationPowerSaving = Place(this.grpOptimizationOption, new RadioButton(), "rdbOptimizationPowerSaving", 8, 68, 270, 22, "Power saving");
            this.grpZrCrssGPIOAssgnmt = Place(this.tabPageAdvPwrMgmtConfigOptions, new GroupBox(), "grpZrCrssGPIOAssgnmt", 306, 8, 290, 100, "Zero-Crossing GPIO");
            this.chkbZrCrssGpioAssgnmt = Place(this.grpZrCrssGPIOAssgnmt, new CheckBox(), "chkbZrCrssGpioAssgnmt", 8, 20, 270, 22, "Assign a zero-crossing GPIO");
            this.cmbZrCrssGpioAssgnmt = Place(this.grpZrCrssGPIOAssgnmt, new ComboBox(), "cmbZrCrssGpioAssgnmt", 8, 50, 120, 21, "");
            this.grpEthernetPhy = Place(this.tabPageAdvPwrMgmtConfigOptions, new GroupBox(), "grpEthernetPhy", 604, 8, 290, 100, "Supported Ethernet PHY");
            this.CmbSupportedEthPhy = Place(this.grpEthernetPhy, new ComboBox(), "CmbSupportedEthPhy", 8, 24, 200, 21, "Generic");

            this.grpbHandShakingGpioAssignment = Place(this.tabPageAdvPwrMgmtConfigOptions, new GroupBox(), "grpbHandShakingGpioAssignment", 8, 116, 290, 140, "Handshaking GPIO Assignment");
            this.txtCsStatus = Place(this.grpbHandShakingGpioAssignment, new TextBox(), "txtCsStatus", 8, 24, 120, 20, "CS_Status");
            this.cmbCsStatusAssignedGPIO = Place(this.grpbHandShakingGpioAssignment, new ComboBox(), "cmbCsStatusAssignedGPIO", 136, 24, 120, 21, "");
            this.txtCsStandby = Place(this.grpbHandShakingGpioAssignment, new TextBox(), "txtCsStandby", 8, 52, 120, 20, "CS_Standby");
            this.cmbCsStandbyAssignedGPIO = Place(this.grpbHandShakingGpioAssignment, new ComboBox(), "cmbCsStandbyAssignedGPIO", 136, 52, 120, 21, "");
            this.grpbProgGPIOAssignment = Place(this.tabPageAdvPwrMgmtConfigOptions, new GroupBox(), "grpbProgGPIOAssignment", 306, 116, 290, 140, "Programming GPIO Assignment");
            this.chkbEnableGPIOProgramming = Place(this.grpbProgGPIOAssignment, new CheckBox(), "chkbEnableGPIOProgramming", 8, 20, 270, 22, "Enable GPIO programming");
            this.txtSBWTDIO = Place(this.grpbProgGPIOAssignment, new TextBox(), "txtSBWTDIO", 8, 50, 120, 20, "SBWTDIO");
            this.cmbSBWTDIOAssignedGPIO = Place(this.grpbProgGPIOAssignment, new ComboBox(), "cmbSBWTDIOAssignedGPIO", 136, 50, 120, 21, "");
            this.txtSBWTCK = Place(this.grpbProgGPIOAssignment, new TextBox(), "txtSBWTCK", 8, 78, 120, 20, "SBWTCK");
            this.cmbSBWTCKAssignedGPIO = Place(this.grpbProgGPIOAssignment, new ComboBox(), "cmbSBWTCKAssignedGPIO", 136, 78, 120, 21, "");
            this.txtProgEnable = Place(this.grpbProgGPIOAssignment, new TextBox(), "txtProgEnable", 8, 106, 120, 20, "Prog_Enable");
            this.cmbProgEnAssignedGPIO = Place(this.grpbProgGPIOAssignment, new ComboBox(), "cmbProgEnAssignedGPIO", 136, 106, 120, 21, "");
            this.grpLowPowerMode = Place(this.tabPageAdvPwrMgmtConfigOptions, new GroupBox(), "grpLowPowerMode", 604, 116, 290, 180, "Low Power Mode");
            this.chkEnableLowPowerModeForSta = Place(this.grpLowPowerMode, new CheckBox(), "chkEnableLowPowerModeForSta", 8, 20, 270, 22, "Enable for station");
            this.chkEnableLowPowerModeForCco = Place(this.grpLowPowerMode, new CheckBox(), "chkEnableLowPowerModeForCco", 8, 42, 270, 22, "Enable for CCo");
            this.chkEnableLowPowerModeForBackupCco = Place(this.grpLowPowerMode, new CheckBox(), "chkEnableLowPowerModeForBackupCco", 8, 64, 270, 22, "Enable for backup CCo");
            this.chkEnableLowPowerModeForProxyCco = Place(this.grpLowPowerMode, new CheckBox(), "chkEnableLowPowerModeForProxyCco", 8, 86, 270, 22, "Enable for proxy CCo");
            this.chkEnablePowerLedInLowPowerMode = Place(this.grpLowPowerMode, new CheckBox(), "chkEnablePowerLedInLowPowerMode", 8, 112, 270, 22, "Power LED on in low power mode");
            this.lblPowerLedOnDutyCycle = Place(this.grpLowPowerMode, new Label(), "lblPowerLedOnDutyCycle", 8, 144, 150, 20, "Power LED on duty cycle:");
            this.txtPowerLedOnDutyCycle = Place(this.grpLowPowerMode, new TextBox(), "txtPowerLedOnDutyCycle", 160, 142, 80, 20, "");

            this.grpMicroControllerDiag = Place(this.tabPageAdvPwrMgmtConfigOptions, new GroupBox(), "grpMicroControllerDiag", 8, 264, 290, 60, "Micro-Controller Diagnostics");
            this.bttnStartDiag = Place(this.grpMicroControllerDiag, new Button(), "bttnStartDiag", 8, 24, 84, 24, "Start");
            this.bttnGetResult = Place(this.grpMicroControllerDiag, new Button(), "bttnGetResult", 100, 24, 84, 24, "Get Result");
            this.bttnStopDiag = Place(this.grpMicroControllerDiag, new Button(), "bttnStopDiag", 192, 24, 84, 24, "Stop");
            this.grpbLegacyInfo = Place(this.tabPageAdvPwrMgmtConfigOptions, new GroupBox(), "grpbLegacyInfo", 306, 264, 290, 76, "Legacy");
            this.chkbDiagnosticsCapable = Place(this.grpbLegacyInfo, new CheckBox(), "chkbDiagnosticsCapable", 8, 20, 270, 22, "Diagnostics capable");
            this.checkBoxSendSleepSchedNotiMMEToHost = Place(this.grpbLegacyInfo, new CheckBox(), "checkBoxSendSleepSchedNotiMMEToHost", 8, 44, 270, 22, "Send sleep schedule MME to host");

            //------------------------------------------------------------------
            // Choices the code reads back by their text
            //------------------------------------------------------------------
            foreach (ComboBox lCmbGpio in new ComboBox[] { this.cmbWakeByGpioNumber, this.cmbSleepByGpioNumber, this.cmbZrCrssGpioAssgnmt,
                this.cmbCsStatusAssignedGPIO, this.cmbCsStandbyAssignedGPIO, this.cmbSBWTDIOAssignedGPIO, this.cmbSBWTCKAssignedGPIO, this.cmbProgEnAssignedGPIO })
            {
                for (i = 0; i < 12; i++)
                {
                    lCmbGpio.Items.Add(ToGPIOString((byte)i));
                }
            }
            this.cmbWakeByMME_Source.Items.AddRange(new object[] { "Host", "PL", "Both" });
            this.cmbSleepByMME_Source.Items.AddRange(new object[] { "Host", "PL", "Both" });
            this.CmbSupportedEthPhy.Items.AddRange(new object[] { "Generic", "Marvel 88E1310", "Pritebex 8032", "Pritebex 8021", "Pritebex 8035" });
            this.nudWakeGpioHiLo.Maximum = 1;
            this.nudSleepGpioHiLo.Maximum = 1;

            // Every detail input starts disabled; its own checkbox enables it.
            foreach (Control lInput in new Control[] { this.cmbWakeByGpioNumber, this.nudWakeGpioHiLo, this.cmbWakeByMME, this.cmbWakeByMME_Source,
                this.cmbWakeByEthActivity, this.cmbWakeByPLActivity, this.nudWakeByTimer, this.cmbSleepByGpioNumber, this.nudSleepGpioHiLo,
                this.cmbSleepByMME, this.cmbSleepByMME_Source, this.txtSearchDurationTime, this.lblSearchDurationTimeInms, this.cmbZrCrssGpioAssgnmt })
            {
                lInput.Enabled = false;
            }

            //------------------------------------------------------------------
            // Handlers
            //------------------------------------------------------------------
            this.chkbWakeByGPIO.CheckedChanged += new System.EventHandler(this.chkbWakeByGPIO_CheckedChanged);
            this.chkbSearchDuration.CheckedChanged += new System.EventHandler(this.chkbSearchDuration_CheckedChanged);
            this.chkbWakeByMME.CheckedChanged += new System.EventHandler(this.chkbWakeByMME_CheckedChanged);
            this.chkbWakeByEthActivity.CheckedChanged += new System.EventHandler(this.chkbWakeByEthActivity_CheckedChanged);
            this.chkbWakeByPLActivity.CheckedChanged += new System.EventHandler(this.chkbWakeByPLActivity_CheckedChanged);
            this.chkbWakeByTimer.CheckedChanged += new System.EventHandler(this.chkbWakeByTimer_CheckedChanged);
            this.chkbWakeByEthLinkStatus.CheckedChanged += new System.EventHandler(this.chkbWakeByEthLinkStatus_CheckedChanged);
            this.chkbSleepByGPIO.CheckedChanged += new System.EventHandler(this.chkbSleepByGPIO_CheckedChanged);
            this.chkbSleepByMME.CheckedChanged += new System.EventHandler(this.chkbSleepByMME_CheckedChanged);
            this.chkbSleepByEthActivity.CheckedChanged += new System.EventHandler(this.chkbSleepByEthActivity_CheckedChanged);
            this.chkbSleepByPowerLineActivity.CheckedChanged += new System.EventHandler(this.chkbSleepByPowerLineActivity_CheckedChanged);
            this.chkbSleepByEthLinkStatus.CheckedChanged += new System.EventHandler(this.chkbSleepByEthLinkStatus_CheckedChanged);
            this.chkbEnableGPIOProgramming.CheckedChanged += new System.EventHandler(this.chkbEnableGPIOProgramming_CheckedChanged);
            this.chkbZrCrssGpioAssgnmt.CheckedChanged += new System.EventHandler(this.chkbZrCrssGpioAssgnmt_CheckedChanged);
            this.chkEnablePowerLedInLowPowerMode.CheckedChanged += new System.EventHandler(this.chkEnablePowerLedInLowPowerMode_CheckedChanged);
            this.chkEnableLowPowerModeForSta.CheckedChanged += new System.EventHandler(this.chkLowPowerModeEnabled_CheckedChanged);
            this.chkEnableLowPowerModeForCco.CheckedChanged += new System.EventHandler(this.chkLowPowerModeEnabled_CheckedChanged);
            this.chkEnableLowPowerModeForBackupCco.CheckedChanged += new System.EventHandler(this.chkLowPowerModeEnabled_CheckedChanged);
            this.chkEnableLowPowerModeForProxyCco.CheckedChanged += new System.EventHandler(this.chkLowPowerModeEnabled_CheckedChanged);
            this.checkBoxSendSleepSchedNotiMMEToHost.CheckedChanged += new System.EventHandler(this.checkBoxSendSleepSchedNotiMMEToHost_CheckedChanged);
            this.cmbWakeByGpioNumber.SelectedIndexChanged += new System.EventHandler(this.cmbWakeByGpioNumber_SelectedIndexChanged);
            this.cmbSleepByGpioNumber.SelectedIndexChanged += new System.EventHandler(this.cmbSleepByGpioNumber_SelectedIndexChanged);
            this.bttnStartDiag.Click += new System.EventHandler(this.bttnStartDiag_Click);
            this.bttnGetResult.Click += new System.EventHandler(this.bttnGetResult_Click);
            this.bttnStopDiag.Click += new System.EventHandler(this.bttnStopDiag_Click);
            this.bttnAddConcurrentEvents.Click += new System.EventHandler(this.bttnAddConcurrentEvents_Click);
            this.bttnDelete.Click += new System.EventHandler(this.bttnDelete_Click);
            this.rdbOptimizationPowerSaving.Click += new System.EventHandler(this.rdbOptimizationPowerSaving_Click);
            this.rdbOptimizationResponseTime.Click += new System.EventHandler(this.rdbOptimizationResponseTime_Click);
            this.rdbOptimizationDisabled.Click += new System.EventHandler(this.rdbOptimizationDisabled_Click);
            this.listViewWakeEvents.GotFocus += new System.EventHandler(this.listViewWakeEvents_GotFocus);
            this.listViewWakeEvents.LostFocus += new System.EventHandler(this.listViewWakeEvents_LostFocus);
            this.listViewSleepEvents.GotFocus += new System.EventHandler(this.listViewSleepEvents_GotFocus);
            this.listViewSleepEvents.LostFocus += new System.EventHandler(this.listViewSleepEvents_LostFocus);
            this.lblTimeBeforeGoesToSleep.Click += new System.EventHandler(this.lblTimeBeforeGoesToSleep_Click);
            this.lblPowerLedOnDutyCycle.Click += new System.EventHandler(this.lblPowerLedOnDutyCycle_Click);
        }


        /// <summary>
        /// Puts apControl, named aszName, on apParent at the given bounds; a null aszText keeps the control's own.
        /// </summary>
        private static T Place<T>(Control apParent, T apControl, string aszName, int aX, int aY, int aWidth, int aHeight, string aszText) where T : Control
        {
            apControl.Name = aszName;
            apControl.Location = new System.Drawing.Point(aX, aY);
            apControl.Size = new System.Drawing.Size(aWidth, aHeight);
            if (null != aszText)
            {
                apControl.Text = aszText;
            }
            apParent.Controls.Add(apControl);
            return apControl;
        }


        private static ColumnHeader Column(string aszText, int aWidth)
        {
            ColumnHeader lColumn = new ColumnHeader();
            lColumn.Text = aszText;
            lColumn.Width = aWidth;
            return lColumn;
        }
    }
}
