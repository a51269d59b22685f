/*
 * Provides a Windows Forms user control for advanced power-management settings: standby mode,
 * sleep schedule, device types, Ethernet PHY, optimization option, and lists of wake and sleep
 * events grouped into numbered concurrent sets. Paired display and retrieve methods turn numeric
 * codes into control states and back, writing results through pointers or ref parameters. The add
 * and delete handlers keep two counters per list, the next set number and the first free row, in
 * step with the list views. Both list views use live rows 0-8 and scratch rows 10-18, which the
 * delete routine fills and empties within one call.
 */
namespace FunctionalTabs
{
    using DeviceManagerControlPrimatives;
    using ListViewEx;

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Globalization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    #pragma warning disable 0642

    //==========================================================================
    /// <summary>This class implements the control used to configure advanced
    /// power management of the modem</summary>
    public unsafe partial class AdvPwrMgmtConfig : System.Windows.Forms.UserControl
    {
        public enum tWakeSleepEvents
        {
            eSuccess = 6, 
            eFailure = 0,
            eAllowAddingWakeEvents = 2,
            eAllowAddingSleepEvents = 4,
            /// <summary>
            /// Nine live event rows per list. DeleteAndAdjustListview copies row i to row i + 10,
            /// so each list view needs at least 19 rows (indices 0 to 18). Adding and packing only
            /// ever write rows 0 to 8, so row 9 stays empty between the live and scratch areas.
            /// </summary>
            eMaxNumOfWakeOrSleepEvents = 9
        }

        public enum tEventType
        {
            eMicroDiag_Start = 1,
            eMicroDiag_GetResult,
            eMicroDiag_Stop
        }

        /// <summary>
        /// Signature for OnEventNotification subscribers; raise_OnEventNotification passes its two
        /// arguments through unchanged.
        /// </summary>
        public delegate void EventNotification( Object pSourceObject, EventArgs pEventArgs );


        //////////////////////////////////////////////////////////////////////
        /// Silly Microsoft needs this??? leftover cruft needed by the visual 
        /// designer probably.
        //////////////////////////////////////////////////////////////////////
	    private System.ComponentModel.Container components = null;

        /// <summary>
        /// Multicast handler list behind OnEventNotification. It stays null while no handler is
        /// attached, and raise_OnEventNotification checks for that before invoking.
        /// </summary>
        private EventNotification mpEventNotification;

        private System.Windows.Forms.TabControl tabCtrlLowPowerMgmt;

        private System.Windows.Forms.TabPage tabPageAdvPwrMgmtEvents;
        private System.Windows.Forms.TabPage tabPageAdvPwrMgmtConfigOptions;

        public System.Windows.Forms.ComboBox CmbAdvPwrMgmt;
        private System.Windows.Forms.GroupBox grpAdvPwrMgmtControl;
        public System.Windows.Forms.GroupBox grpAdvPwrMgmtWakeEvents;
        public System.Windows.Forms.GroupBox grpAdvPwrMgmtSleepEvents;
        public System.Windows.Forms.ComboBox CmbAdvPwrMgmtSchedule;
        public System.Windows.Forms.Label  labelAdvPwrMgmtSchedule;

        public System.Windows.Forms.CheckBox chkbSleepByGPIO;
        public System.Windows.Forms.CheckBox chkbSleepByMME;
        public System.Windows.Forms.CheckBox chkbSleepByEthLinkStatus;
        public System.Windows.Forms.CheckBox chkbSleepByEthActivity;
        public System.Windows.Forms.CheckBox chkbSleepByPowerLineActivity;
        public System.Windows.Forms.GroupBox grpbSleepByGpio;
        public System.Windows.Forms.ComboBox cmbSleepByGpioNumber;
        public System.Windows.Forms.GroupBox grpbSleepByMME;
        public System.Windows.Forms.ComboBox cmbSleepByMME;
        public System.Windows.Forms.GroupBox grpbSleepByEthLinkStatus;
        public System.Windows.Forms.GroupBox grpbSleepByEthActivity;
        public System.Windows.Forms.GroupBox grpbSleepByPLActivity;
        public System.Windows.Forms.GroupBox grpbWakeByTimer;
        public System.Windows.Forms.CheckBox chkbWakeByTimer;
        public System.Windows.Forms.GroupBox grpbWakeByHostInitGpioSeq;
        public System.Windows.Forms.CheckBox chkbWakeByHostInitGPIOSeq;
        public System.Windows.Forms.GroupBox grpbSleepByHostInitGpioSeq;
        public System.Windows.Forms.CheckBox chkbSleepByHostInitGPIOSeq;
        public System.Windows.Forms.Label lblSearchDurationTimeInms;
        public System.Windows.Forms.TextBox txtSearchDurationTime;
        public System.Windows.Forms.CheckBox chkbSearchDuration;
        public System.Windows.Forms.GroupBox grpbWakeByPLActivity;
        public System.Windows.Forms.ComboBox cmbWakeByPLActivity;
        public System.Windows.Forms.CheckBox chkbWakeByPLActivity;
        public System.Windows.Forms.GroupBox grpbWakeByEthActivity;
        public System.Windows.Forms.ComboBox cmbWakeByEthActivity;
        public System.Windows.Forms.CheckBox chkbWakeByEthActivity;
        public System.Windows.Forms.GroupBox grpbWakeByEthLinkStatus;
        public System.Windows.Forms.CheckBox chkbWakeByEthLinkStatus;
        public System.Windows.Forms.GroupBox grpbWakeByMME;
        public System.Windows.Forms.ComboBox cmbWakeByMME;
        public System.Windows.Forms.CheckBox chkbWakeByMME;
        public System.Windows.Forms.GroupBox grpbWakeByGPIO;
        public System.Windows.Forms.ComboBox cmbWakeByGpioNumber;
        public System.Windows.Forms.CheckBox chkbWakeByGPIO;
        public System.Windows.Forms.GroupBox grpbHandShakingGpioAssignment;
        public System.Windows.Forms.TextBox txtCsStatus;
        public System.Windows.Forms.TextBox  txtCsStandby;
        public System.Windows.Forms.ComboBox cmbCsStatusAssignedGPIO;
        public System.Windows.Forms.ComboBox cmbCsStandbyAssignedGPIO;
        public System.Windows.Forms.ComboBox cmbSBWTDIOAssignedGPIO;
        public System.Windows.Forms.TextBox txtSBWTDIO;
        public System.Windows.Forms.TextBox txtProgEnable;
        public System.Windows.Forms.ComboBox cmbSBWTCKAssignedGPIO;
        public System.Windows.Forms.TextBox txtSBWTCK;
        public System.Windows.Forms.Label lblTimeBeforeGoesToSleep;
        public System.Windows.Forms.GroupBox grpbProgGPIOAssignment;
        public System.Windows.Forms.Label  lblDurTimeB4EnterStandbyInms;
        public System.Windows.Forms.ComboBox cmbProgEnAssignedGPIO;
        public System.Windows.Forms.NumericUpDown nudWakeByTimer;
        public System.Windows.Forms.TextBox txtDurationTimeB4Standby;
        public System.Windows.Forms.CheckBox chkbEnableGPIOProgramming;
        public System.Windows.Forms.ComboBox cmbZrCrssGpioAssgnmt;
        public System.Windows.Forms.GroupBox grpLowPowerMode;
        public System.Windows.Forms.CheckBox chkEnableLowPowerModeForBackupCco;
        public System.Windows.Forms.CheckBox chkEnablePowerLedInLowPowerMode;
        public System.Windows.Forms.CheckBox chkEnableLowPowerModeForCco;
        public System.Windows.Forms.Label lblPowerLedOnDutyCycle;
        public System.Windows.Forms.CheckBox chkEnableLowPowerModeForSta;
        public System.Windows.Forms.CheckBox chkbZrCrssGpioAssgnmt;
        private System.Windows.Forms.GroupBox grpZrCrssGPIOAssgnmt;
        public System.Windows.Forms.Button bttnDelete;
        public System.Windows.Forms.Button bttnAddConcurrentEvents;
        public System.Windows.Forms.ColumnHeader CheckFlag;
        public System.Windows.Forms.ColumnHeader ConcurrentSetNum;
        public System.Windows.Forms.ColumnHeader EventId;                // aka, Description
        public System.Windows.Forms.ColumnHeader EventDetails;
        public System.Windows.Forms.ColumnHeader EventType;
        public System.Windows.Forms.ColumnHeader SleepCheckFlag;
        public System.Windows.Forms.ColumnHeader SleepSetNum;
        public System.Windows.Forms.ColumnHeader SleepEventType;
        public System.Windows.Forms.ColumnHeader SleepEventId;
        public System.Windows.Forms.ColumnHeader SleepEventDetails;
        public System.Windows.Forms.GroupBox grpbEventsDetailsViewer;
        public System.Windows.Forms.ListView listViewWakeEvents;
        public System.Windows.Forms.ListView listViewSleepEvents;
        public System.Windows.Forms.NumericUpDown nudWakeGpioHiLo;
        public System.Windows.Forms.NumericUpDown nudSleepGpioHiLo;
        public System.Windows.Forms.Label labelAdvPwrMgmtOptions;
        public System.Windows.Forms.TextBox txtPowerLedOnDutyCycle;
        public System.Windows.Forms.GroupBox grpbWakeByNonCCo;
        public System.Windows.Forms.CheckBox chkbWakeByNonCCo;
        public System.Windows.Forms.GroupBox grpbSleepByNonCCo;
        public System.Windows.Forms.CheckBox chkbSleepByNonCCo;
        public System.Windows.Forms.CheckBox chkbDiagnosticsCapable;
        private System.Windows.Forms.GroupBox grpbLegacyInfo;
        public System.Windows.Forms.ComboBox cmbWakeByMME_Source;
        public System.Windows.Forms.ComboBox cmbSleepByMME_Source;
        public System.Windows.Forms.GroupBox grpEthernetPhy;
        public System.Windows.Forms.ComboBox CmbSupportedEthPhy;
        public System.Windows.Forms.GroupBox grpMicroControllerDiag;
        public System.Windows.Forms.Button bttnStartDiag;
        public System.Windows.Forms.Button bttnGetResult;
        public System.Windows.Forms.Button bttnStopDiag;
        public System.Windows.Forms.GroupBox grpOptimizationOption;
        public System.Windows.Forms.RadioButton rdbOptimizationDisabled;
        public System.Windows.Forms.RadioButton rdbOptimizationResponseTime;
        public System.Windows.Forms.RadioButton rdbOptimizationPowerSaving;
        public System.Windows.Forms.CheckBox chkEnableLowPowerModeForProxyCco;
        public System.Windows.Forms.CheckBox checkBoxSendSleepSchedNotiMMEToHost;
    	/// <summary>
    	/// Next set number to give in the wake list, starting at 1, so the number of wake sets is
    	/// this value minus one. A value of 2 means exactly one wake set exists, the case
    	/// DeleteAndAdjustListview guards.
    	/// </summary>
    	public int mConcurrentWakeCount;
	    /// <summary>
	    /// Next sleep set number, with the same meaning as the wake counter above.
	    /// </summary>
	    public int mConcurrentSleepCount;
        /// <summary>
        /// First free live row of the wake list, which equals the number of wake events listed.
        /// LostFocus and DeleteSelectedSets treat only rows below it as holding events.
        /// </summary>
        public int mWakeIndex;
        /// <summary>
        /// First free live row of the sleep list, used like mWakeIndex.
        /// </summary>
        public int mSleepIndex;
        /// <summary>
        /// Read by both MME CheckedChanged handlers. When it equals 0x800 (2048, the code
        /// GetStandByMode gives for "Uncoordinated Sleep"), the MME source combo stays disabled. As
        /// a field it starts at 0.
        /// </summary>
        public  int mTentativeStandbyMode;
        public ushort mMMETypeOfWakeEvents;
        public ushort mMMETypeOfSleepEvents;
        public string mszPreviousStandbyMode;
        public bool mbCheckSwitchStandbyMode;


        //======================================================================
        /// <summary>This constructor initializes the control and sets it to
        /// the preset defaults</summary>
        //======================================================================
        public AdvPwrMgmtConfig()
        {
            this.mpEventNotification = null;            
            InitializeComponent();

            // Runs after InitializeComponent because it fills CmbAdvPwrMgmt and nudWakeByTimer,
            // which are still null until the designer code assigns them.
            InitializeAdvPwrMgmtList();

            // Set numbers start at 1 and rows at 0. ListEventsDetails_ClearAll restores these same
            // values, and so does DeleteAndAdjustListview when a list becomes empty.
            mConcurrentWakeCount = 1;
            mConcurrentSleepCount = 1;
            mWakeIndex = 0;
            mSleepIndex = 0;
            mszPreviousStandbyMode = "Disabled";
            mbCheckSwitchStandbyMode = true;
            mMMETypeOfWakeEvents = 0;
            mMMETypeOfSleepEvents = 0;
        }


        /// <summary>
        /// Disables every detail control so each one matches an unticked event checkbox. Each
        /// CheckedChanged handler re-enables its own controls when its box is ticked. Also puts
        /// 5000 in the duration-before-standby box.
        /// </summary>
        public void InitializedEventDataDisplay()
        {
            cmbWakeByGpioNumber.Enabled          = false;
            nudWakeGpioHiLo.Enabled              = false;            
            cmbWakeByMME.Enabled                 = false;
            cmbWakeByMME_Source.Enabled          = false;
            cmbWakeByEthActivity.Enabled         = false;
            cmbWakeByPLActivity.Enabled          = false;
            grpbWakeByHostInitGpioSeq.Enabled    = false;
            nudWakeByTimer.Enabled               = false;

            cmbSleepByGpioNumber.Enabled         = false;
            nudSleepGpioHiLo.Enabled             = false;
            grpbSleepByHostInitGpioSeq.Enabled   = false;
            cmbSleepByMME.Enabled                = false;
            cmbSleepByMME_Source.Enabled         = false;

            // Any exception from the conversion is shown in an error box rather than passed to the
            // caller.
            try {
                txtDurationTimeB4Standby.Text = Convert.ToString(Convert.ToUInt32(5000));
            }
            catch(Exception e )
            {
                MessageBox.Show( this, e.Message, "Duration Before Standby in Advanced Power Management Tab", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }


        //======================================================================
        /// <summary>This function parses the given GPIO number to its equivalent
        /// GPIO string.</summary>
        //======================================================================
        public string ToGPIOString( byte aGpioNumber )
        {
            // Maps 0 to 11 to the texts GPIO_0 to GPIO_11, which ToGPIONumber reads back. Any
            // other byte, for example 12 or 0xFF, gives "Error".
            switch( aGpioNumber )
            {
                case 0x00: return "GPIO_0";
                case 0x01: return "GPIO_1";
                case 0x02: return "GPIO_2";
                case 0x03: return "GPIO_3";
                case 0x04: return "GPIO_4";
                case 0x05: return "GPIO_5";
                case 0x06: return "GPIO_6";
                case 0x07: return "GPIO_7";
                case 0x08: return "GPIO_8";
                case 0x09: return "GPIO_9";
                case 0x0A: return "GPIO_10";
                case 0x0B: return "GPIO_11";
                default:   return "Error";
            }
        }


        /// <summary>
        /// Inverse of ToGPIOString. It matches the combo text exactly, case included, so "GPIO_10"
        /// gives 10, while "gpio_10", an empty box or "Error" all give 12, one past the highest
        /// GPIO number.
        /// </summary>
        public int ToGPIONumber(System.Windows.Forms.ComboBox apCmbGpioAssignment)
        {
            if (0 == String.Compare("GPIO_0", apCmbGpioAssignment.Text))
            {
                return 0;
            }
            else if (0 == String.Compare("GPIO_1", apCmbGpioAssignment.Text))
            {
               return 1;
            }
            else if (0 == String.Compare("GPIO_2", apCmbGpioAssignment.Text))
            {
               return 2;
            }
            else if (0 == String.Compare("GPIO_3", apCmbGpioAssignment.Text))
            {
               return 3;
            }
            else if (0 == String.Compare("GPIO_4", apCmbGpioAssignment.Text))
            {
               return 4;
            }
            else if (0 == String.Compare("GPIO_5", apCmbGpioAssignment.Text))
            {
               return 5;
            }
            else if (0 == String.Compare("GPIO_6", apCmbGpioAssignment.Text))
            {
               return 6;
            }   
            else if (0 == String.Compare("GPIO_7", apCmbGpioAssignment.Text))
            {
               return 7;
            }
            else if (0 == String.Compare("GPIO_8", apCmbGpioAssignment.Text))
            {
               return 8;
            }                        
            else if (0 == String.Compare("GPIO_9", apCmbGpioAssignment.Text))
            {
               return 9;
            }
            else if (0 == String.Compare("GPIO_10", apCmbGpioAssignment.Text))
            {
               return 10;
            }
            else if (0 == String.Compare("GPIO_11", apCmbGpioAssignment.Text))
            {
               return 11;
            }
            else
            {
               return 12;
            }                        
        }


        /// <summary>
        /// Returns false with a reason for an empty GPIO text. It also returns false when a sleep
        /// mode is selected, chkbZrCrssGpioAssgnmt is ticked and cmbZrCrssGpioAssgnmt names the
        /// same GPIO. Example: mode "Uncoordinated Sleep" with cmbZrCrssGpioAssgnmt on GPIO_4,
        /// asked about GPIO_4, gives false. The return is marshalled as a one-byte bool.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public bool CheckGpioAvailability_const(string aszGpioString, ref string aszReason)
        {
            if (0 == String.Compare("", aszGpioString))
            {
                aszReason = "The GPIO is invalid!";
                return false;
            }

            // This text is set before the checks, so a true return still leaves it in aszReason.
            // The callers here read the reason only after a false return.
            aszReason = "This GPIO has been assigned!";

            // Under "Disabled", or any other mode text, no non-empty GPIO is refused.
            if (0 == String.Compare("Coordinated Sleep", this.CmbAdvPwrMgmt.Text) ||
                0 == String.Compare("Uncoordinated Sleep", this.CmbAdvPwrMgmt.Text))
            {
                if (true == this.chkbZrCrssGpioAssgnmt.Checked)
                {
                    if (0 == String.Compare(this.cmbZrCrssGpioAssgnmt.Text, aszGpioString))
                    {
                        return false;
                    }
                }
            }
            return true;
        }        


        //======================================================================
        // aEnable is typedef as U8
        //======================================================================
        public void DisplayProgGpioAssignment([MarshalAs (UnmanagedType.U1)]bool aEnable)
        {
        }


        /// <summary>
        /// Shows the schedule in milliseconds: 25 units of 100 ms become "2500".
        /// RetrieveSleepSchedule reads the same text back and divides it by 100, so the value
        /// survives a round trip.
        /// </summary>
        public void DisplaySleepSchedule(uint aTime_100ms)
        {
            string szTime;
            uint tTimeMS = aTime_100ms * 100;

            szTime = String.Format("{0}", tTimeMS);
            // Text is assigned last, so the box ends up holding just szTime whatever the earlier
            // reset and SelectedText calls left in it.
            CmbAdvPwrMgmtSchedule.ResetText();
            CmbAdvPwrMgmtSchedule.SelectedText = szTime;
            CmbAdvPwrMgmtSchedule.Text = szTime;
        }


        /// <summary>
        /// Each flag ticks one low-power checkbox, and RetrieveDeviceTypeAllowed reads the same
        /// four boxes back in the same order. The MarshalAs attributes make each bool a single byte
        /// when it crosses an interop boundary.
        /// </summary>
        public void DisplayDeviceTypeAllowed([MarshalAs (UnmanagedType.U1)]bool abStation, [MarshalAs (UnmanagedType.U1)]bool abCCo, [MarshalAs (UnmanagedType.U1)]bool abBackupCCo, [MarshalAs (UnmanagedType.U1)]bool abProxyCCo)
        {
           chkEnableLowPowerModeForSta.Checked = abStation;
           chkEnableLowPowerModeForCco.Checked = abCCo;
           chkEnableLowPowerModeForBackupCco.Checked = abBackupCCo;
           chkEnableLowPowerModeForProxyCco.Checked = abProxyCCo;
        }


        /// <summary>
        /// Writes through four caller-supplied pointers with no checks, so each must point to
        /// writable bool storage.
        /// </summary>
        public void RetrieveDeviceTypeAllowed(bool* arbStation, bool* arbCCo, bool* arbBackupCCo, bool* arbProxyCCo)
        {
           *arbStation = chkEnableLowPowerModeForSta.Checked;
           *arbCCo = chkEnableLowPowerModeForCco.Checked;
           *arbBackupCCo = chkEnableLowPowerModeForBackupCco.Checked;
           *arbProxyCCo = chkEnableLowPowerModeForProxyCco.Checked;
        }


        //======================================================================
        // aEthPhyType is typedef as U32
        //======================================================================
        public void DisplayEthPhyType(uint aEthPhyType)
        {
            // Microsoft's switch doesn't have fall through
            switch ( aEthPhyType ) 
            {
            	// Codes 1 to 4 select the four named PHY entries. RetrieveEthPhyType reverses the
            	// mapping, so codes 1-4 survive a round trip.
            	case 1 :
                    CmbSupportedEthPhy.Text = "Marvel 88E1310";
                    break;
            	case 2 :
                    CmbSupportedEthPhy.Text = "Pritebex 8032";
                    break;
            	case 3 :
                    CmbSupportedEthPhy.Text = "Pritebex 8021";
                    break;
            	case 4 :
                    CmbSupportedEthPhy.Text = "Pritebex 8035";
                    break;
                // Code 0, or any code above 4, shows "Generic". That text is read back as 0, so
                // such codes return as 0.
                default :
                    CmbSupportedEthPhy.Text = "Generic";
                    break;
            }
        }


        //======================================================================
        // arEthPhyType is typedef as U32
        //======================================================================
        public void RetrieveEthPhyType(uint* arEthPhyType)
        {
            // Tests the names for codes 1, 2 and 3 in order. Text matching none of them is first
            // given 0 and then changed to 4 only for the fourth PHY name. As a result, "Generic",
            // an empty box or typed-in text all yield 0.
            if ( 0 == String.Compare( CmbSupportedEthPhy.Text, "Marvel 88E1310" ) )
            {
                *arEthPhyType = 1;
            }
            else if ( 0 == String.Compare( CmbSupportedEthPhy.Text, "Pritebex 8032" ) )
            {
                *arEthPhyType = 2;
            }
            else if ( 0 == String.Compare( CmbSupportedEthPhy.Text, "Pritebex 8021" ) )
            {
                *arEthPhyType = 3;
            }
            else
            {
                *arEthPhyType = 0;
                if ( 0 == String.Compare( CmbSupportedEthPhy.Text, "Pritebex 8035" ) )
                {
                    *arEthPhyType = 4;
                }
            }
        }


        //======================================================================
        // vOptimizationOption is typedef as U8
        //======================================================================
        public void DisplayOptimizationType(byte vOptimizationOption)
        {
            // 1 selects response time and 2 selects power saving. 0, or any other value, selects
            // disabled, which RetrieveOptimizationType then reports as 0.
            switch (vOptimizationOption)
            {
                case 1:
                    rdbOptimizationResponseTime.Checked = true;
                    break;
                case 2:
                    rdbOptimizationPowerSaving.Checked = true;
                    break;
                default:
                    rdbOptimizationDisabled.Checked = true;
                    break;
            }// switch
        }


        //======================================================================
        // arOptimizationOption is typedef as U8
        //======================================================================
        public void RetrieveOptimizationType(byte* arOptimizationOption)
        {
            // Response time is tested before power saving. If neither is checked (disabled is
            // chosen, or no button is checked at all), it writes 0.
            if (true == rdbOptimizationResponseTime.Checked)
            {
                *arOptimizationOption = 1;
            }
            else if (true == rdbOptimizationPowerSaving.Checked)
            {
                *arOptimizationOption = 2;
            }
            else
            {
                *arOptimizationOption = 0;
            }
        }


        /// <summary>
        /// Empties columns 1 to 4 of every row in both lists, scratch rows included, and resets the
        /// four counters to their constructor values. The rows and column 0 remain, so the fixed
        /// row layout DeleteAndAdjustListview indexes is kept. Every row must have at least five
        /// subitems.
        /// </summary>
        public void ListEventsDetails_ClearAll()
        {
            int tIndexWake;
            int tIndexSleep;
            int tNumOfWakeEvents;
            int tNumOfSleepEvents;

            tNumOfSleepEvents = listViewSleepEvents.Items.Count;
            tNumOfWakeEvents = listViewWakeEvents.Items.Count;

	        mConcurrentWakeCount = 1;
	        mConcurrentSleepCount = 1;
            mWakeIndex = 0;
            mSleepIndex = 0;

            for( tIndexSleep = 0; tIndexSleep < tNumOfSleepEvents; tIndexSleep++ )
            {
                listViewSleepEvents.Items[tIndexSleep].SubItems[1].Text = "";
                listViewSleepEvents.Items[tIndexSleep].SubItems[2].Text = "";
                listViewSleepEvents.Items[tIndexSleep].SubItems[3].Text = "";
                listViewSleepEvents.Items[tIndexSleep].SubItems[4].Text = "";
            }        

            for( tIndexWake = 0; tIndexWake < tNumOfWakeEvents; tIndexWake++ )
            {
                listViewWakeEvents.Items[tIndexWake].SubItems[1].Text = "";
                listViewWakeEvents.Items[tIndexWake].SubItems[2].Text = "";
                listViewWakeEvents.Items[tIndexWake].SubItems[3].Text = "";
                listViewWakeEvents.Items[tIndexWake].SubItems[4].Text = "";
            }        
        }// void ListEventsDetails_ClearAll()


        /// <summary>
        /// Removes every event whose set-number text equals DeleteId from the sleep list (aEvType
        /// 0) or the wake list (any other value), packs the rest to the top and renumbers the sets
        /// without gaps. Example: live sets 1,2,2,3 with DeleteId "2" leave rows 1,3, renumbered
        /// 1,2; the set counter becomes 3 and the index 2. Scratch rows 10 to 18 are blank again on
        /// return.
        /// </summary>
        public void DeleteAndAdjustListview(int aEvType, string DeleteId)
        {
            int i;
            int k;
            int tNextSetNum;
            int tNumOfValidEventsInConcurrentSet;
            string ConcurrentSetNumberString;
            System.Windows.Forms.ListView localListView;

            if (0 == aEvType)
            {
                localListView = listViewSleepEvents;
            }
            else
            {
                // Refuses, with a warning and no change, whenever exactly one wake set exists
                // (count 2) while at least one sleep set does (sleep count above 1). This keeps
                // sleep events from being left without a wake set, the same rule
                // bttnAddConcurrentEvents applies when adding.
                if ((2 == this.mConcurrentWakeCount) && (1 < this.mConcurrentSleepCount))
                {
                    System.Windows.Forms.MessageBox.Show(this, "Don't delete last set of wake events if there is still sleep events.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                localListView = listViewWakeEvents;
            }

            // Step 1: copy live rows 0-8 into scratch rows 10-18, row i to row i + 10.
            for (i = 0; i < (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents; i++)
            {
                localListView.Items[i + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1].SubItems[1].Text = localListView.Items[i].SubItems[1].Text;
                localListView.Items[i + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1].SubItems[2].Text = localListView.Items[i].SubItems[2].Text;
                localListView.Items[i + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1].SubItems[3].Text = localListView.Items[i].SubItems[3].Text;
                localListView.Items[i + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1].SubItems[4].Text = localListView.Items[i].SubItems[4].Text;
            }

            // Step 2: blank the scratch copies whose set number matches DeleteId. The match is
            // tested on live row k - 10, which still equals its copy at this point.
            for (k = (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1; k - ((int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1) < (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents; k++)
            {
                if (0 == String.Compare(localListView.Items[k - ((int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1)].SubItems[1].Text, DeleteId))
                {
                    localListView.Items[k].SubItems[1].Text = "";
                    localListView.Items[k].SubItems[2].Text = "";
                    localListView.Items[k].SubItems[3].Text = "";
                    localListView.Items[k].SubItems[4].Text = "";
                }
            }

            // Step 3: blank each live row, then pack the surviving copies into rows 0, 1, 2 and on
            // in their old order, counting them. The target row is never above i and is already
            // blanked, and row i's data is safe in scratch, so nothing is overwritten before it is
            // read.
            tNextSetNum = 1;
            tNumOfValidEventsInConcurrentSet = 0;
            for (i = 0; i < (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents; i++)
            {
                localListView.Items[i].SubItems[1].Text = "";
                localListView.Items[i].SubItems[2].Text = "";
                localListView.Items[i].SubItems[3].Text = "";
                localListView.Items[i].SubItems[4].Text = "";
                if (0 != localListView.Items[i + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1].SubItems[1].Text.Length)
                {
                    localListView.Items[tNumOfValidEventsInConcurrentSet].SubItems[1].Text = localListView.Items[i + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1].SubItems[1].Text;
                    localListView.Items[tNumOfValidEventsInConcurrentSet].SubItems[2].Text = localListView.Items[i + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1].SubItems[2].Text;
                    localListView.Items[tNumOfValidEventsInConcurrentSet].SubItems[3].Text = localListView.Items[i + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1].SubItems[3].Text;
                    localListView.Items[tNumOfValidEventsInConcurrentSet].SubItems[4].Text = localListView.Items[i + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1].SubItems[4].Text;
                    tNumOfValidEventsInConcurrentSet++;
                }
            }

            // Renumbers sets as 1, 2, 3... with no gaps. Neighbouring rows with equal old numbers
            // keep one shared new number. For example, old numbers 1,1,3 become 1,1,2 and
            // tNextSetNum ends at 3. Row i is always compared with the still-old row i+1.
            for (i = 0; 0 != localListView.Items[i].SubItems[1].Text.Length; i++)
            {
                ConcurrentSetNumberString = tNextSetNum.ToString();
                if ((0 == String.Compare(localListView.Items[i].SubItems[1].Text, localListView.Items[i + 1].SubItems[1].Text)) && (0 != localListView.Items[i].SubItems[1].Text.Length))
                {
                    localListView.Items[i].SubItems[1].Text = ConcurrentSetNumberString;
                }
                else
                {
                    localListView.Items[i].SubItems[1].Text = ConcurrentSetNumberString;
                    tNextSetNum++;
                }

                // Stops after row 8, so the row i + 1 read above is at most row 9 and never a
                // scratch row.
                if (i >= (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents - 1)
                {
                    break;
                }
            }

            // Step 5: blank scratch rows 10-18 so no copied events stay in them after the call.
            for (i = (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1; i < 2 * (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + 1; i++)
            {
                localListView.Items[i].SubItems[1].Text = "";
                localListView.Items[i].SubItems[2].Text = "";
                localListView.Items[i].SubItems[3].Text = "";
                localListView.Items[i].SubItems[4].Text = "";
            }

            // tNextSetNum is one past the last set number, matching the meaning of the counters
            // set in the constructor. The index is the first free live row.
            if (1 == aEvType)
            {
                this.mConcurrentWakeCount = tNextSetNum;
                this.mWakeIndex = tNumOfValidEventsInConcurrentSet;
            }
            else
            {
                this.mConcurrentSleepCount = tNextSetNum;
                this.mSleepIndex = tNumOfValidEventsInConcurrentSet;
            }
        }


        //======================================================================
        // arTime_100ms is ultimately mapped to type U8
        //======================================================================
        [return: MarshalAs (UnmanagedType.U1)]
        public bool RetrieveSleepSchedule(ref uint apTime_100ms)
        {
            bool  lbSuccess;
            uint  ltValue = 0;

            //------------------------------------------------------------------
            // obtain number 
            //------------------------------------------------------------------
            lbSuccess = RetrieveNumberFromText(this.CmbAdvPwrMgmtSchedule.Text, ref ltValue);

            // Only whole multiples of 100 ms are accepted: "2500" gives 25 and "0" gives 0. "2550"
            // returns false and leaves apTime_100ms unchanged, as does text RetrieveNumberFromText
            // rejects, such as an empty box or "0x0".
            if (lbSuccess )
            {
                if ( (ltValue % 100 ) != 0 )
                {
                    lbSuccess = false;
                }
                else
                {
                    apTime_100ms = ltValue / 100;
                }
            }
            return lbSuccess;
        }


        /// <summary>
        /// Decides whether an event type code may be used under a standby mode code from
        /// GetStandByMode. Mode 0 ("Disabled") allows nothing. Any other mode allows event codes 1,
        /// 2, 4, 8 and 131072, and allows 16 and 32 only under mode 32768 ("Coordinated Sleep").
        /// Every other event code gives false.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public bool IsEventAllowedWithStandbyMode( int aEventType, int aStandbyMode )
        {
            //----------------------------------------------------------------
            // AU_Standby_Mode_Disabled
            //----------------------------------------------------------------
            if( aStandbyMode != 0x00000000 )
            {
                switch (aEventType)
                {
                    case 8:     // Wake_By_GPIO
                    case 1:     // Sleep_By_GPIO
                        return true;
                        //------------------------------------------------------
                        // AU_Wake_By_MME
                        // AU_Sleep_By_MME
                        //------------------------------------------------------
                    case 16:
                    case 32:
                        // The break leaves the switch and reaches the false return below; for
                        // example, event 16 under mode 2048 is refused.
                        if (aStandbyMode != 32768) break;
                        return true;
                        //------------------------------------------------------
                        // AU_Wake_By_Timer
                        // AU_Wake_By_HostInitGPIOSeq
                        // AU_Sleep_By_HostInitGPIOSeq
                        //------------------------------------------------------
                    case 2:
                    case 4:
                    case 131072:
                        return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Converts the mode combo text to its code: "Disabled" gives 0, "Uncoordinated Sleep"
        /// gives 2048 (0x800) and "Coordinated Sleep" gives 32768. Any other text, an empty box
        /// included, returns false and leaves *apStandbySubType unwritten.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public bool GetStandByMode(int* apStandbySubType)
        {
            if (0 == String.Compare("Disabled", this.CmbAdvPwrMgmt.Text))
            {
                *apStandbySubType = 0;
            }
            else if (0 == String.Compare("Uncoordinated Sleep", this.CmbAdvPwrMgmt.Text))
            {
                *apStandbySubType = 2048;
            }
            else if (0 == String.Compare("Coordinated Sleep", this.CmbAdvPwrMgmt.Text))
            {
                *apStandbySubType = 32768;
            }
            else
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Parses text in one of two forms. Text that IsHexString accepts, for example "0x1F", goes
        /// through Hex2Int and gives 31. A hex result of 0, from "0x0" or from digits that do not
        /// parse, is reported as false, although apNumber has already been set to 0. All other text
        /// must be plain decimal digits.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public bool RetrieveNumberFromText(string apText, ref uint apNumber)
        {
            uint ltValue;
            bool Error = false;

            if (IsHexString(apText))
            {
                //--------------------------------------------------------------
                // when this conditional is true, ltValue is of hex type; 
                // otherwise, ltValue is of decimal type.
                //--------------------------------------------------------------
                ltValue = Hex2Int(apText);
                apNumber = ltValue;

                if ( ltValue != 0 )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }// if( IsHexString( apText ) ...
            else
            {
                try 
                {
                    // NumberStyles.None allows digits only, with no sign, spaces or separators.
                    // "2500" parses, but " 2500", "+5" and "2,500" throw and give false, as do
                    // values above 4294967295, which overflow. apNumber keeps its old value when
                    // parsing fails.
                    ltValue = UInt32.Parse(apText, NumberStyles.None);
                    apNumber = ltValue;
                }
                catch (Exception )
                {
                    Error = true;
                }

                if (true == Error)
                {
                    return false;
                }

                return true;
            }// else
        }


        /// <summary>
        /// Reads text of the form "GPIO_&lt;n&gt; &lt;level&gt;", which is how
        /// bttnAddConcurrentEvents builds details from a GPIO combo and its level box. Example:
        /// "GPIO_3 1" gives 3 and 1. It returns false if the text is not exactly two words, the
        /// first word lacks the GPIO_ prefix, or either number fails RetrieveNumberFromText.
        /// apNumber1 may already be written when only the level fails.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public bool Retrieve2NumbersFromText(string apText_2Numbers_SeparatedBySpace, ref uint apNumber1, ref uint apNumber2)
        {
            bool lbSuccess = true;
            string lszGpioString = null;
            string lszGpioHiLo = null;

            lbSuccess = Retrieve2StringsFromText( apText_2Numbers_SeparatedBySpace, ref lszGpioString, ref lszGpioHiLo );

            if ( lbSuccess == true )
            {
		        string	lszTestString="GPIO_";
		        string	lszNumber;

		        if(lszGpioString.StartsWith(lszTestString))
		        {
			        // Keeps the text after the prefix, so "GPIO_10" leaves "10" for the decimal
			        // parse.
			        lszNumber=lszGpioString.Substring(lszTestString.Length);

                    if(( lbSuccess = RetrieveNumberFromText( lszNumber, ref apNumber1 )) == true )
                    {
                        if ( (lbSuccess = RetrieveNumberFromText( lszGpioHiLo, ref apNumber2 )) == false )
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                    return true;
		        }
	        }
            return false;
        }


        /// <summary>
        /// Reads "&lt;type&gt; &lt;source&gt;", as built from the MME type and source combos. The
        /// type word is parsed as hex, with or without a 0x prefix, so "1F PL" gives 31 and 2.
        /// Source words map Host to 1, PL to 2 and Both to 3. Any other source gives false after
        /// apMmeType has already been written.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public bool RetrieveMmeTypeMmeSourceFromText(string apText_2Numbers_SeparatedBySpace, ref uint apMmeType, ref uint apMmeSource)
        {
            bool lbSuccess;
            string lszMmeSource = null;
            string lszMMeType = null;
            
            lbSuccess = Retrieve2StringsFromText(apText_2Numbers_SeparatedBySpace, ref lszMMeType, ref lszMmeSource);

    		if ( lbSuccess == true )
            {
                // Convert.ToUInt32 throws on a word that is not hex, such as the "MMEType"
                // placeholder, and that exception leaves this method. Only a bad source word is
                // turned into a false return.
                apMmeType = Convert.ToUInt32( lszMMeType, 16 );
                if (0 == String.Compare(lszMmeSource, "Host"))
                {
                    apMmeSource = 1;
                }
                else if (0 == String.Compare(lszMmeSource, "PL"))
                {
                    apMmeSource = 2;
                }
                else if (0 == String.Compare(lszMmeSource, "Both"))
                {
                    apMmeSource = 3;
                }
                else
                {
           	         lbSuccess = false;
                }// else
            }// if

            return lbSuccess;
        }


        /// <summary>
        /// Splits on single spaces into at most three pieces and succeeds only when there are
        /// exactly two. "a b" gives true, while "a", "a b c" and "a  b" (two spaces make an empty
        /// middle piece) give false. Split always returns at least one piece, so apString1 is
        /// written even when the method fails.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public bool Retrieve2StringsFromText(string apText_2Strings_SeparatedBySpace, ref string apString1, ref string apString2)
        {
            int		tIndex = 0;
            char[] splitter = " ".ToCharArray();

            foreach (string lszString in apText_2Strings_SeparatedBySpace.Split(splitter, 3))
            {
                if ( 0 == tIndex )
                {
                    apString1 = lszString;
                }
                else if ( 1 == tIndex )
                {
                    apString2 = lszString;
                }
                tIndex++;
            }
            return ( 2 == tIndex );
        }


        /// <summary>
        /// True when the text has at least two characters and the second one is 'x' or 'X', as in
        /// "0x1F"; the first character is not checked. The "MMEType" placeholder, and any text
        /// shorter than two characters, give false.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public bool IsHexString( string pMMEId )
        {
            IntPtr hGlobal;
	    
            if (0 == String.Compare("MMEType", pMMEId))
            {
                return false;
            }
            else if ( pMMEId.Length < 2 )
            {
                return false;
            }

            // The text is copied to unmanaged ANSI bytes and byte 1 is tested. The block is freed
            // on both return paths, so each call releases what it allocated.
            hGlobal = Marshal.StringToHGlobalAnsi( pMMEId );
	    
            if (*(((sbyte*)(void*)hGlobal)+1) == 'x' || *(((sbyte*)(void*)hGlobal)+1) == 'X')
            {
                Marshal.FreeHGlobal( hGlobal );
                return true;
            }
            else
            {
                Marshal.FreeHGlobal( hGlobal );
                return false;
            }
        }


        /// <summary>
        /// Reads the hex digits after the "0x" that IsHexString found. Text that does not parse
        /// gives 0, which RetrieveNumberFromText reads as failure.
        /// </summary>
        public uint Hex2Int(string apText)
        {
            uint ltValue;

            // Substring(2) drops the two prefix characters, which IsHexString guarantees exist.
            // AllowHexSpecifier accepts only the remaining digits, so "0x1F" gives 31, while
            // "0xZZ", "0x" and values above 0xFFFFFFFF fail and give 0.
            if (false == UInt32.TryParse(apText.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out ltValue))
            {
                return 0;
            }
            return ltValue;
        }


        /// <summary>
        /// Paints every row white, undoing the red that listViewWakeEvents_LostFocus puts on
        /// selected rows. It runs when the list gains focus and after each delete.
        /// </summary>
        public void ResetListViewWakeEventsBackColor()
        {
            int i;

            if ( 0 < listViewWakeEvents.Items.Count )
            {
                for ( i = 0; i < listViewWakeEvents.Items.Count ; ++i )
                {
			        listViewWakeEvents.Items[i].BackColor = Color.White;
                }
            }
        }


        /// <summary>
        /// Sleep-list counterpart of ResetListViewWakeEventsBackColor, undoing the red from
        /// listViewSleepEvents_LostFocus.
        /// </summary>
        public void ResetListViewSleepEventsBackColor()
        {
            int i;

            if ( 0 < listViewSleepEvents.Items.Count )
            {
                for ( i = 0; i < listViewSleepEvents.Items.Count ; ++i )
                {
                    listViewSleepEvents.Items[i].BackColor = Color.White;
                }
            }
        }
        

        ///<summary>Clean up any resources being used.</summary>
        protected override void Dispose( [MarshalAs (UnmanagedType.U1)]bool disposing )
        {
            // The designer's component container is released only on an explicit dispose
            // (disposing true); the base class then releases the control itself in either case.
            if( true == disposing )
            {
                if( this.components != null ) 
                {
                    this.components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code

        /// <summary>
        /// Enables the GPIO combo and the level box only while the event is ticked. Unlike the MME,
        /// activity and timer handlers, it keeps their values when the box is unticked.
        /// </summary>
        private void chkbWakeByGPIO_CheckedChanged(object sender, System.EventArgs e)
        {
            if (true == chkbWakeByGPIO.Checked)
            {
                cmbWakeByGpioNumber.Enabled = true;
                nudWakeGpioHiLo.Enabled = true;
            }
            else
            {
                cmbWakeByGpioNumber.Enabled = false;
                nudWakeGpioHiLo.Enabled = false;
            }
        }


        /// <summary>
        /// The duration box and its label are enabled and disabled together with the checkbox.
        /// </summary>
        private void chkbSearchDuration_CheckedChanged(object sender, System.EventArgs e)
        {
            if(chkbSearchDuration.Checked == true)
            {
                txtSearchDurationTime.Enabled = true;
                lblSearchDurationTimeInms.Enabled = true;
            }
            else
            {
                txtSearchDurationTime.Enabled = false;
                lblSearchDurationTimeInms.Enabled = false;
            }
        }


        /// <summary>
        /// Ticking enables the type combo and, unless mTentativeStandbyMode is 0x800, the source
        /// combo. Unticking disables both and restores the "MMEType" placeholder, a text
        /// IsHexString always rejects.
        /// </summary>
        private void chkbWakeByMME_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkbWakeByMME.Checked)
            {
                cmbWakeByMME.Enabled = true;
                if ( 0x00000800 != this.mTentativeStandbyMode)
                {
                    this.cmbWakeByMME_Source.Enabled = true;
                }
                else
                {
                    this.cmbWakeByMME_Source.Enabled = false;
                }
            }
            else
            {
                cmbWakeByMME.Enabled = false;
                cmbWakeByMME.Text = "MMEType";                    
                cmbWakeByMME_Source.Enabled = false;
            }
        }


        /// <summary>
        /// Unticking disables the packet-type combo and puts back its "Select Pkt Type" prompt; the
        /// power-line handler below does the same for its own combo.
        /// </summary>
        private void chkbWakeByEthActivity_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkbWakeByEthActivity.Checked)
            {
                cmbWakeByEthActivity.Enabled = true;
            }
            else
            {
                cmbWakeByEthActivity.Enabled = false;
                cmbWakeByEthActivity.Text = "Select Pkt Type";
            }
        }


        private void chkbWakeByPLActivity_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkbWakeByPLActivity.Checked == true)
            {
                cmbWakeByPLActivity.Enabled = true;
            }
            else
            {
                cmbWakeByPLActivity.Enabled = false;
                cmbWakeByPLActivity.Text = "Select Pkt Type";
            }
        }

        /// <summary>
        /// Unticking restores 1, the minimum InitializeAdvPwrMgmtList sets on nudWakeByTimer.
        /// </summary>
        private void chkbWakeByTimer_CheckedChanged(object sender, System.EventArgs e)
        {
            if( chkbWakeByTimer.Checked )
            {
                nudWakeByTimer.Enabled = true;
            }
            else
            {
                nudWakeByTimer.Enabled = false;
                nudWakeByTimer.Text = "1";
            }
        }

        private void chkbWakeByEthLinkStatus_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same enable rule as chkbWakeByGPIO_CheckedChanged, applied to the sleep GPIO combo and
        /// level box.
        /// </summary>
        private void chkbSleepByGPIO_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkbSleepByGPIO.Checked)
            {
                cmbSleepByGpioNumber.Enabled = true;
                nudSleepGpioHiLo.Enabled = true;
            }
            else
            {
                cmbSleepByGpioNumber.Enabled = false;
                nudSleepGpioHiLo.Enabled = false;
            }
        }


        /// <summary>
        /// Mirrors chkbWakeByMME_CheckedChanged for the sleep controls, with the same 0x800 rule
        /// for the source combo and the same placeholder on untick.
        /// </summary>
        private void chkbSleepByMME_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkbSleepByMME.Checked)
            {
                cmbSleepByMME.Enabled = true;
                if (0x00000800 != this.mTentativeStandbyMode)
                {
                    cmbSleepByMME_Source.Enabled = true;
                }
                else
                {
                    cmbSleepByMME_Source.Enabled = false;
                }
            }
            else
            {
                cmbSleepByMME.Enabled = false;
                cmbSleepByMME.Text = "MMEType";
                cmbSleepByMME_Source.Enabled = false;
            }
        }


        private void chkbSleepByEthActivity_CheckedChanged(object sender, System.EventArgs e)
        {
        }


        private void chkbSleepByPowerLineActivity_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void chkbSleepByEthLinkStatus_CheckedChanged(object sender, System.EventArgs e)
        {
        }


        private void chkbEnableGPIOProgramming_CheckedChanged(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// While this box is ticked, the GPIO in cmbZrCrssGpioAssgnmt is the one
        /// CheckGpioAvailability_const refuses for wake and sleep GPIO events in the sleep modes.
        /// </summary>
        private void chkbZrCrssGpioAssgnmt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (true == chkbZrCrssGpioAssgnmt.Checked)
            {
                cmbZrCrssGpioAssgnmt.Enabled = true;
            }
            else
            {
                cmbZrCrssGpioAssgnmt.Enabled = false;
            }
        }


        private void chkEnablePowerLedInLowPowerMode_CheckedChanged(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// Warns at once when the chosen GPIO is refused but keeps the selection.
        /// bttnAddConcurrentEvents checks again before adding anything.
        /// </summary>
        private void cmbWakeByGpioNumber_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string szReason = null;

            if ( false == this.CheckGpioAvailability_const( cmbWakeByGpioNumber.Text, ref szReason ) )
            {
                MessageBox.Show( this, szReason, cmbWakeByGpioNumber.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }


        /// <summary>
        /// Same immediate check for the sleep GPIO combo.
        /// </summary>
        private void cmbSleepByGpioNumber_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string szReason = null;

            if ( false == this.CheckGpioAvailability_const( cmbSleepByGpioNumber.Text, ref szReason ) )
            {
                MessageBox.Show( this, szReason, cmbSleepByGpioNumber.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }


        /// <summary>
        /// Adds the ticked wake events as the next wake set and the ticked sleep events as the
        /// next sleep set, numbered by the concurrent counters. Nothing is added when no event is
        /// ticked, a ticked GPIO is refused by CheckGpioAvailability_const, a list would pass
        /// eMaxNumOfWakeOrSleepEvents live rows, or sleep events would have no wake set.
        /// </summary>
        private void bttnAddConcurrentEvents_Click(object sender, System.EventArgs e)
        {
            string szReason = null;
            // Each checkbox array runs parallel to its details array: entry i of one describes
            // entry i of the other, so both must keep the same length and order. GPIO details take
            // the form "GPIO_3 1", the form Retrieve2NumbersFromText parses.
            CheckBox[] lWakeEvents = { chkbWakeByGPIO, chkbWakeByMME, chkbWakeByEthLinkStatus, chkbWakeByEthActivity, chkbWakeByPLActivity, chkbWakeByTimer, chkbWakeByHostInitGPIOSeq, chkbWakeByNonCCo };
            string[] lWakeDetails = { cmbWakeByGpioNumber.Text + " " + nudWakeGpioHiLo.Value, cmbWakeByMME.Text + " " + cmbWakeByMME_Source.Text, "", cmbWakeByEthActivity.Text, cmbWakeByPLActivity.Text, nudWakeByTimer.Value.ToString(), "", "" };
            CheckBox[] lSleepEvents = { chkbSleepByGPIO, chkbSleepByMME, chkbSleepByEthLinkStatus, chkbSleepByEthActivity, chkbSleepByPowerLineActivity, chkbSleepByHostInitGPIOSeq, chkbSleepByNonCCo };
            string[] lSleepDetails = { cmbSleepByGpioNumber.Text + " " + nudSleepGpioHiLo.Value, cmbSleepByMME.Text + " " + cmbSleepByMME_Source.Text, "", "", "", "", "" };
            // With a null list these calls only count the ticked events, so every check below runs
            // before anything is written. In the GPIO check, short-circuit evaluation calls
            // CheckGpioAvailability_const only for a ticked GPIO event.
            int tNumOfWakeEvents = AddConcurrentSet(null, lWakeEvents, lWakeDetails, 0, 0);
            int tNumOfSleepEvents = AddConcurrentSet(null, lSleepEvents, lSleepDetails, 0, 0);

            if (0 == tNumOfWakeEvents + tNumOfSleepEvents)
            {
                szReason = "Tick the events of the set first.";
            }
            else if ((chkbWakeByGPIO.Checked && false == CheckGpioAvailability_const(cmbWakeByGpioNumber.Text, ref szReason)) ||
                     (chkbSleepByGPIO.Checked && false == CheckGpioAvailability_const(cmbSleepByGpioNumber.Text, ref szReason)))
            {
                // szReason says why the GPIO is refused.
            }
            else if ((mWakeIndex + tNumOfWakeEvents > (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents) ||
                     (mSleepIndex + tNumOfSleepEvents > (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents))
            {
                // Example: with mWakeIndex at 7, ticking three wake events would need 10 rows, one
                // over the limit of 9, so nothing is added to either list.
                szReason = "A list holds at most " + (int)tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents + " events.";
            }
            else if ((0 == tNumOfWakeEvents) && (1 == mConcurrentWakeCount))
            {
                // mConcurrentWakeCount 1 means no wake set exists yet, so a set of sleep events
                // alone is refused until a wake set has been added.
                szReason = "Add a set of wake events before sleep events.";
            }
            else
            {
                // Wake and sleep sets take their own next numbers, so one click can add wake set 3
                // and sleep set 1 together. Each counter pair moves only for the list that
                // received events. Example: two ticked wake events at index 0 fill rows 0-1 with
                // set 1, after which mWakeIndex is 2 and mConcurrentWakeCount is 2.
                if (0 < AddConcurrentSet(listViewWakeEvents, lWakeEvents, lWakeDetails, mWakeIndex, mConcurrentWakeCount))
                {
                    mWakeIndex += tNumOfWakeEvents;
                    mConcurrentWakeCount++;
                }
                if (0 < AddConcurrentSet(listViewSleepEvents, lSleepEvents, lSleepDetails, mSleepIndex, mConcurrentSleepCount))
                {
                    mSleepIndex += tNumOfSleepEvents;
                    mConcurrentSleepCount++;
                }
                return;
            }
            MessageBox.Show(this, szReason, "Add Concurrent Events", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }


        /// <summary>
        /// Writes each ticked event of apEvents, with set number aSetNum, from live row aIndex
        /// of apListView on, and returns how many were ticked. A null list only counts them.
        /// </summary>
        private int AddConcurrentSet(ListView apListView, CheckBox[] apEvents, string[] apDetails, int aIndex, int aSetNum)
        {
            int i;
            int tNumOfEvents = 0;

            for (i = 0; i < apEvents.Length; i++)
            {
                if (apEvents[i].Checked)
                {
                    if (null != apListView)
                    {
                        // Events go into consecutive rows starting at aIndex. Callers must keep
                        // aIndex plus the ticked count at or below 9 so that only live rows are
                        // written. Column 1 holds the set number as text, which
                        // DeleteAndAdjustListview matches and DeleteSelectedSets converts back to
                        // int.
                        ListViewItem lItem = apListView.Items[aIndex + tNumOfEvents];
                        lItem.SubItems[1].Text = aSetNum.ToString();
                        // Column 2 reads "Wake" only for listViewWakeEvents, and any other list is
                        // labelled "Sleep". Column 3 takes the checkbox caption and column 4 the
                        // matching details entry.
                        lItem.SubItems[2].Text = (apListView == listViewWakeEvents) ? "Wake" : "Sleep";
                        lItem.SubItems[3].Text = apEvents[i].Text;
                        lItem.SubItems[4].Text = apDetails[i];
                    }
                    tNumOfEvents++;
                }
            }
            return tNumOfEvents;
        }


        /// <summary>
        /// Deletes every set that has a selected event, sleep sets first so that the last wake
        /// set may go with them.
        /// </summary>
        private void bttnDelete_Click(object sender, System.EventArgs e)
        {
            // Each call gets the list's current index. Rows at or past it hold no events and are
            // ignored when selected.
            DeleteSelectedSets(0, listViewSleepEvents, mSleepIndex);
            DeleteSelectedSets(1, listViewWakeEvents, mWakeIndex);
            // Rows may have been painted red by LostFocus when the button took focus, and the
            // deletes move row contents, so every row is reset to white.
            ResetListViewSleepEventsBackColor();
            ResetListViewWakeEventsBackColor();
        }


        /// <summary>
        /// Deletes the sets of the selected live rows, highest set number first, because
        /// DeleteAndAdjustListview renumbers the sets above the one it deletes.
        /// </summary>
        private void DeleteSelectedSets(int aEvType, ListView apListView, int aNumOfEvents)
        {
            int i;
            int[] lSetNums = new int[apListView.SelectedIndices.Count];

            for (i = 0; i < lSetNums.Length; i++)
            {
                // A selected row at or past aNumOfEvents holds no set, so its slot keeps 0, which
                // the delete loop skips.
                if (apListView.SelectedIndices[i] < aNumOfEvents)
                {
                    lSetNums[i] = Convert.ToInt32(apListView.Items[apListView.SelectedIndices[i]].SubItems[1].Text);
                }
            }
            // The selection is cleared before deleting because DeleteAndAdjustListview moves row
            // contents, so the selected indices would no longer point at the same events.
            apListView.SelectedItems.Clear();
            Array.Sort(lSetNums);
            for (i = lSetNums.Length - 1; i >= 0; i--)
            {
                // After the ascending sort, walking from the end and skipping a number equal to
                // its right neighbour deletes each set once. Example: selections in sets 2, 1, 2
                // sort to 1, 2, 2 and delete "2", then "1".
                if ((0 != lSetNums[i]) && ((i == lSetNums.Length - 1) || (lSetNums[i] != lSetNums[i + 1])))
                {
                    DeleteAndAdjustListview(aEvType, lSetNums[i].ToString());
                }
            }
        }

        private void bttnStartDiag_Click(object pSourceObject, System.EventArgs pEventArg)
        {
        }
        private void bttnGetResult_Click(object pSourceObject, System.EventArgs pEventArg)
        {
        }
        private void bttnStopDiag_Click(object pSourceObject, System.EventArgs pEventArg)
        {
        }


        /// <summary>
        /// Choosing power saving ticks chkbZrCrssGpioAssgnmt, while the other two options untick
        /// it. These handlers run on Click, after the radio button has updated its own Checked
        /// state.
        /// </summary>
        private void rdbOptimizationPowerSaving_Click(object sender, System.EventArgs e)
        {
            if (true == this.rdbOptimizationPowerSaving.Checked)
            {
                this.chkbZrCrssGpioAssgnmt.Checked = true;
            }
        }


        private void rdbOptimizationResponseTime_Click(object sender, System.EventArgs e)
        {
            if (true == this.rdbOptimizationResponseTime.Checked)
            {
                this.chkbZrCrssGpioAssgnmt.Checked = false;
            }
        }


        private void rdbOptimizationDisabled_Click(object sender, System.EventArgs e)
        {
            if (true == this.rdbOptimizationDisabled.Checked)
            {
                this.chkbZrCrssGpioAssgnmt.Checked = false;
            }
        }


        private void chkLowPowerModeEnabled_CheckedChanged(object sender, System.EventArgs e)
        {
        }


        private void listViewWakeEvents_GotFocus(object sender, System.EventArgs e)
        {
            ResetListViewWakeEventsBackColor();
        }


        /// <summary>
        /// When focus leaves, the selected rows below mWakeIndex turn red, so the chosen events
        /// stay marked, for example while the delete button has focus. GotFocus turns them white
        /// again.
        /// </summary>
        private void listViewWakeEvents_LostFocus(object sender, System.EventArgs e)
        {
            int tIndexOfSelectedItem;
            int tNumOfSelectedItem;
	        int tIndex;

            ListView.SelectedIndexCollection localSelectedIndices = listViewWakeEvents.SelectedIndices;

            tNumOfSelectedItem = localSelectedIndices.Count;
            for( tIndex = 0; tIndex < tNumOfSelectedItem; ++tIndex )
            {
                tIndexOfSelectedItem = localSelectedIndices[tIndex];
                if( tIndexOfSelectedItem < mWakeIndex )
                {
                    listViewWakeEvents.Items[tIndexOfSelectedItem].BackColor = Color.Red;
                }
            }
        }


        private void listViewSleepEvents_GotFocus(object sender, System.EventArgs e)
        {
            ResetListViewSleepEventsBackColor();
        }


        /// <summary>
        /// Sleep-list counterpart of listViewWakeEvents_LostFocus, limited to rows below
        /// mSleepIndex.
        /// </summary>
        private void listViewSleepEvents_LostFocus(object sender, System.EventArgs e)
        {
            int tIndexOfSelectedItem;
            int tNumOfSelectedItem;
	        int tIndex;

            ListView.SelectedIndexCollection localSelectedIndices = listViewSleepEvents.SelectedIndices;

            tNumOfSelectedItem = localSelectedIndices.Count;
            for( tIndex = 0; tIndex < tNumOfSelectedItem; ++tIndex )
            {
                tIndexOfSelectedItem = localSelectedIndices[tIndex];
                if( tIndexOfSelectedItem < mSleepIndex )
                {
                    listViewSleepEvents.Items[tIndexOfSelectedItem].BackColor = Color.Red;
                }
            }
        }


        /// <summary>
        /// Adds two of the three mode texts GetStandByMode knows and bounds the wake timer to
        /// 1..86400, starting at 1. Each decimal is built from four ints (low, middle and high
        /// bits, then flags), so {86400,0,0,0} is exactly 86400 with no scale.
        /// </summary>
        public void InitializeAdvPwrMgmtList()
        {
            this.CmbAdvPwrMgmt.Items.AddRange(new object[] {
            "Disabled",
            "Uncoordinated Sleep"});

	        this.nudWakeByTimer.Maximum = new decimal(new int[] {86400,0,0,0});
            this.nudWakeByTimer.Minimum = new decimal(new int[] {1,0,0,0});
            this.nudWakeByTimer.Value = new decimal(new int[] {1,0,0,0});
        }

        private void checkBoxSendSleepSchedNotiMMEToHost_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void lblTimeBeforeGoesToSleep_Click(object sender, System.EventArgs e)
        {
        }

        private void lblPowerLedOnDutyCycle_Click(object sender, System.EventArgs e)
        {
        }
        #endregion


        /// <summary>
        /// Add and remove are synchronized on this instance and rebuild the multicast delegate with
        /// Delegate.Combine and Delegate.Remove. Removing a handler that was never attached leaves
        /// the list unchanged.
        /// </summary>
        public event EventNotification OnEventNotification
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mpEventNotification = ( EventNotification ) Delegate.Combine( this.mpEventNotification, value );
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mpEventNotification = ( EventNotification ) Delegate.Remove( this.mpEventNotification, value );
            }
        }


        /// <summary>
        /// Invokes every attached handler in the order they were attached, passing the given
        /// arguments, and does nothing when none are attached. Because it is synchronized, it holds
        /// the same instance lock as add and remove while the handlers run.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_OnEventNotification( Object pSourceObject, EventArgs pEventArgs )
        {
          if (this.mpEventNotification != null)
            this.mpEventNotification(pSourceObject, pEventArgs);
        }
    }
}
