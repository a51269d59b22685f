/*
 * Builds a WinForms user control for editing quality-of-service settings: default CAP levels, TTL
 * boxes for each CAP, IGMP options, VLAN and TOS tables of eight rows each, a DSCP table of 256
 * traffic classes and a Tx buffer split by CAP. The DSCP table is backed by arrDSCPList, one CDSCP
 * struct per 8-bit class, and by arrDSCPGroupList. A pattern typed into the regex box puts the
 * matching classes into a group, GroupTrafficClasses redraws the list from those two collections,
 * and editing a CAP cell writes back into them. The buffer percent boxes clip their input, and
 * RecalculateValuesForCap0AndHigher shares 100% out from Cap3 down to Cap0, turning each share
 * into a buffer count. The TTL boxes and the buffer group report losing focus through
 * OnEventNotification with a tEventType code.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ListViewEx;


namespace FunctionalTabs
{
	public partial class Base_QosConfigurationTab : System.Windows.Forms.UserControl
	{
  /// <summary>
  /// RAM block counts all start at 0. Only the free Tx and free shared counts are read here: their
  /// sum is the pool that the buffer percentages are taken from, so until they are set every buffer
  /// count comes out 0.
  /// </summary>
  public uint mRamBlockRxCount = 0;
  public uint mRamBlockTxCount = 0;
  public uint mRamBlockSharedCount = 0;
  public uint mRamBlockFreeRxCount = 0;
  public uint mRamBlockFreeTxCount = 0;
  public uint mRamBlockFreeSharedCount = 0;

  public System.Windows.Forms.Label lblVLANTags;
  public System.Windows.Forms.GroupBox grpTrafficClass;
  public System.Windows.Forms.Button btnDSCPAll;
  public System.Windows.Forms.Label label28;
  public System.Windows.Forms.Button btnDSCPRegExApply;
  public System.Windows.Forms.TextBox txtDSCPRegex;
  public System.Windows.Forms.ComboBox cmbDSCP0CAP;
  public System.Windows.Forms.CheckBox rdDSCP;
  public System.Windows.Forms.CheckBox TOSBitOverride;
  public System.Windows.Forms.CheckBox chkTrafficClass;
  public System.Windows.Forms.Label label89;
  public System.Windows.Forms.Label label86;
  public System.Windows.Forms.CheckBox VLANOverride;
  public System.Windows.Forms.GroupBox grpIgmpConfigOptions;
  public System.Windows.Forms.CheckBox chkIGMPOverrideDefaults;
  public System.Windows.Forms.CheckBox chkDisableIGMPSnooping;
  public System.Windows.Forms.CheckBox chkIGMPUnknStreams;
  public System.Windows.Forms.GroupBox grpIGMPQueryTM;
  public System.Windows.Forms.CheckBox chkDisableEGMInt;
  public System.Windows.Forms.CheckBox chkIGMPGrpSpecific;
  public System.Windows.Forms.CheckBox chkIGMPAllGrps;
  public System.Windows.Forms.GroupBox TTLGroup;
  public System.Windows.Forms.TextBox TTLCA2;
  public System.Windows.Forms.TextBox TTLCA3;
  public System.Windows.Forms.TextBox TTLCA1;
  public System.Windows.Forms.TextBox TTLCA0;
  public System.Windows.Forms.Label label1;
  public System.Windows.Forms.Label label59;
  public System.Windows.Forms.Label label43;
  public System.Windows.Forms.Label label42;
  public System.Windows.Forms.Label label41;
  public System.Windows.Forms.GroupBox DefaultPriorityGroup;
  public System.Windows.Forms.ComboBox DefaultIGMPStreamPriority;
  public System.Windows.Forms.Label label21;
  public System.Windows.Forms.ComboBox DefaultMulticastPriority;
  public System.Windows.Forms.ComboBox DefaultIGMPPriority;
  public System.Windows.Forms.Label label88;
  public System.Windows.Forms.Label label87;
  public System.Windows.Forms.Label label83;
  public System.Windows.Forms.ComboBox DefaultPriority;
  public System.Windows.Forms.Label label50;
  public System.Windows.Forms.CheckBox chkIGMPIgnorTBitinGrpId;
  public System.Windows.Forms.CheckBox chkIGMPRptsToNoQryHst;
  public System.Windows.Forms.GroupBox grpTxBufferReservationBasedOnPriority;
  public System.Windows.Forms.Label lblNumberOfBuffers;
  public System.Windows.Forms.Label lblPercent;
  public System.Windows.Forms.TextBox txtCap3AndHigher;
  public System.Windows.Forms.TextBox txtCap3AndHigherPercent;
  public System.Windows.Forms.Label lblCap3AndHigher;
  public System.Windows.Forms.TextBox txtCap2AndHigher;
  public System.Windows.Forms.TextBox txtCap2AndHigherPercent;
  public System.Windows.Forms.Label lblCap2AndHigher;
  public System.Windows.Forms.TextBox txtCap1AndHigher;
  public System.Windows.Forms.TextBox txtCap1AndHigherPercent;
  public System.Windows.Forms.Label lblCap1AndHigher;
  public System.Windows.Forms.TextBox txtCap0AndHigher;
  public System.Windows.Forms.TextBox txtCap0AndHigherPercent;
  public System.Windows.Forms.Label lblCap0AndHigher;
  public System.Windows.Forms.Label MME;
  public System.Windows.Forms.TextBox MMETTL;
  public System.Windows.Forms.GroupBox grpMultimediaQos;

  /// <summary>
  /// Created in InitializeComponent.
  /// </summary>
  public StreamHelp					mStreamHelpObj;

  /// <summary>
  /// Maps a group name, such as "101.....", to its CDSCPGroup. GroupTrafficClasses replaces it with
  /// only the groups that still have classes.
  /// </summary>
  public System.Collections.Hashtable arrDSCPGroupList;
  /// <summary>
  /// Holds 256 CDSCP structs in ascending class order, so index i is the class whose 8-bit string
  /// is i in binary. Because the items are structs, any change must be written back by index.
  /// </summary>
  public System.Collections.ArrayList arrDSCPList;
  public ListViewEx.CListViewEx lstDSCP;
  public ListViewEx.CListViewEx lstTOS;
  public ListViewEx.CListViewEx lstVLAN;
  public System.Windows.Forms.ColumnHeader clmDSCPTrafficCls;
  public System.Windows.Forms.ColumnHeader clmDSCPCAP;
  public System.Windows.Forms.ColumnHeader clmVLANIndex;
  public System.Windows.Forms.ColumnHeader clmVLANCAP;
  public System.Windows.Forms.ColumnHeader clmTOSIndex;
  public System.Windows.Forms.ColumnHeader clmTOSCAP;
  public System.Windows.Forms.ComboBox cmbDSCPCAP;
  public System.Windows.Forms.TextBox txtDSCPTrafficCls;
  public System.Windows.Forms.ComboBox cmbVLANCAP;
  public System.Windows.Forms.TextBox txtVLANIndex;
  public System.Windows.Forms.ComboBox cmbTOSCAP;
  public System.Windows.Forms.TextBox txtTOSIndex;
  public System.Windows.Forms.CheckBox chkbEnActSnooping;

  /// <summary>
  /// Editor controls for each list, indexed by column. The click handlers pass only column 1, the
  /// CAP column, so the combo box in slot 1 is the one put over a cell.
  /// </summary>
  private System.Windows.Forms.Control[] mLstDSCPControls;
  private System.Windows.Forms.Control[] mLstVLANControls;
  private System.Windows.Forms.Control[] mLstTOSControls;

  /// <summary>
  /// Backing delegate for OnEventNotification. It is null until a handler is added, which is why
  /// every raise checks for null.
  /// </summary>
  private EventNotification mEventNotification ;
		/// <summary>
		/// Stays null unless something assigns it, and Dispose checks for that.
		/// </summary>
		private System.ComponentModel.Container components = null ;

		// Declare an event and the delegate           
		public delegate void EventNotification(object pSourceObject,  System.EventArgs pEventArgs);

		//
		// Declare event type enumerations for all events
		//
		public enum tEventType
		{
			/// <summary>
			/// Each value is cast to uint as the first argument of CustomEventArgs, so a listener
			/// can tell which control raised the notification without comparing strings.
			/// </summary>
			eTTLCA0LostFocus	= 1,
			eTTLCA1LostFocus	= 2,
			eTTLCA2LostFocus	= 3,
			eTTLCA3LostFocus	= 4,
			eMMETTLLostFocus	= 5,
			eGrpTxBufferReservationBasedOnPriorityLeave = 6
		}

		//
		// Register a call back method for control value changed event 
		//
		public event EventNotification OnEventNotification
		{
			// Adding and removing handlers under lock(this) keeps the combined delegate consistent
			// when handlers are changed from more than one thread.
			add
			{
				lock(this)
				{
					mEventNotification += value;
				}
			}
			remove
			{
				lock(this)
				{
					mEventNotification -= value;
				}
			}
		}


		//
		// Calls the delegates and passes the event caused object details
		//
		protected void raise_OnEventNotification(object pSourceObject, System.EventArgs pEventArgs)
		{
			// The handlers run while the lock is held, so one of them cannot remove itself or
			// another handler from a different thread partway through the call.
			lock (this)
			{ 
				if (mEventNotification != null)
					mEventNotification(pSourceObject, pEventArgs) ;
			}
		}

		public Base_QosConfigurationTab()
		{
			// Must run first: the editor arrays and the list fills below use controls that it
			// creates, and those fields are null before it runs.
			InitializeComponent();

			// Slot 1 of each list is its CAP column, edited with the hidden CAP combo box.
			mLstDSCPControls = new System.Windows.Forms.Control[] { txtDSCPTrafficCls, cmbDSCPCAP };
			// The VLAN and TOS pairs follow the same slot layout as the DSCP pair.
			mLstVLANControls = new System.Windows.Forms.Control[] { txtVLANIndex, cmbVLANCAP };
			mLstTOSControls = new System.Windows.Forms.Control[] { txtTOSIndex, cmbTOSCAP };

			// One DSCP row for each 8-bit traffic class, in no group and at CAP 0.
			arrDSCPList = new ArrayList();
			arrDSCPGroupList = new Hashtable();
			// Builds one entry per class. For example, i = 5 gives "101", which is padded to
			// "00000101". szGroup starts empty and bGrouped false, so every class starts
			// ungrouped.
			for (int i = 0; i < 256; i++)
			{
				CDSCP lDSCP = new CDSCP();
				lDSCP.szTrafficClass = Convert.ToString(i, 2).PadLeft(8, '0');
				lDSCP.szGroup = "";
				arrDSCPList.Add(lDSCP);
			}
			// With nothing grouped yet, this fills lstDSCP with all 256 class rows at CAP 0.
			GroupTrafficClasses();

			// The TOS and VLAN tables exist only as list rows, indexed 0 to 7. No collection
			// stands behind them, so their CAPs are read from the row text.
			for (int i = 0; i < 8; i++)
			{
				lstTOS.Items.Add(new ListViewItem(new string[] { i.ToString(), "CAP 0" }));
				lstVLAN.Items.Add(new ListViewItem(new string[] { i.ToString(), "CAP 0" }));
			}
		}

		private void btnDSCPRegExApply_Click(object pSourceObject, System.EventArgs pEventArg)
    {
      // An empty box does nothing, so no pattern of "^" alone can group every class.
      if (txtDSCPRegex.Text.Length != 0)
      {
        string lRegEx = txtDSCPRegex.Text;

        // Remove ., $ and ^
        lRegEx = lRegEx.Replace(".", "");
        lRegEx = lRegEx.Replace("$", "");
        lRegEx = lRegEx.Replace("^", "");

        // The anchor makes the pattern match the leading bits. For example, typing "10......"
        // leaves "10" after the dots are removed and becomes "^10", which matches the 64 classes
        // from 10000000 to 10111111.
        lRegEx = "^" + lRegEx;
        // SelectedIndex is -1 when no CAP is chosen, and ApplyRegExToDSCPTrafficClass then returns
        // without changing anything.
        ApplyRegExToDSCPTrafficClass(lRegEx, cmbDSCP0CAP.SelectedIndex); //do regex check
        // Redraws the list so that the new group shows as a single row and classes taken from
        // older groups leave them.
        GroupTrafficClasses();

        btnDSCPAll.Text = "Show All";
      }
    }

    private void chkTrafficClass_Click(object pSourceObject, System.EventArgs pEventArgs)
    {
      // The DSCP and TOS lists are added to the control itself, not to grpTrafficClass, so
      // disabling the group alone would leave them active; each one is switched separately.
      grpTrafficClass.Enabled = chkTrafficClass.Checked;
      lstTOS.Enabled = chkTrafficClass.Checked;
      lstDSCP.Enabled = chkTrafficClass.Checked;
    }

    private void chkTrafficClass_CheckStateChanged(object pSourceObject, System.EventArgs pEventArgs)
    {
      //Enable/Disable traffic class controls
      grpTrafficClass.Enabled = chkTrafficClass.Checked;
      lstTOS.Enabled = chkTrafficClass.Checked;
      lstDSCP.Enabled = chkTrafficClass.Checked;
    }

    private void VLANOverride_Click(object pSourceObject, System.EventArgs pEventArgs)
    {
      //If VLANOverride is enabled, then enable the list. otherwise disable it.
      if (VLANOverride.Checked)
      {
      // The VLAN list and its label are always enabled or disabled together, following the check
      // box.
      lstVLAN.Enabled = true;
      lblVLANTags.Enabled = true;
      }
      else
      {
      lstVLAN.Enabled = false;
      lblVLANTags.Enabled = false;
      }
    }

    private void VLANOverride_CheckStateChanged(object pSourceObject, System.EventArgs pEventArgs)
    {
      // Covers changes to Checked made in code, which do not raise Click.
      if (VLANOverride.Checked)
      {
      	lstVLAN.Enabled = true;
      	lblVLANTags.Enabled = true;
	  }
      else
      {
      	lstVLAN.Enabled = false;
      	lblVLANTags.Enabled = false;
      }
    }

    
    private void chkIGMPOverrideDefaults_CheckedChanged(
      object pSourceObject, System.EventArgs pEventArgs)
    {
      // The designer starts these eight boxes disabled and the override box unchecked, so they
      // stay locked until defaults are overridden. Unchecking locks them again but leaves their
      // values as they are.
      if (chkIGMPOverrideDefaults.Checked)
      {
        chkIGMPAllGrps.Enabled = true;
        chkIGMPGrpSpecific.Enabled = true;
        chkDisableIGMPSnooping.Enabled = true;
        chkIGMPUnknStreams.Enabled = true;
        chkDisableEGMInt.Enabled = true;
        chkIGMPRptsToNoQryHst.Enabled = true;
        chkIGMPIgnorTBitinGrpId.Enabled = true;
        chkbEnActSnooping.Enabled = true;
      }
      else
      {
        chkIGMPAllGrps.Enabled = false;
        chkIGMPGrpSpecific.Enabled = false;
        chkDisableIGMPSnooping.Enabled = false;
        chkIGMPUnknStreams.Enabled = false;
        chkDisableEGMInt.Enabled = false;
        chkIGMPRptsToNoQryHst.Enabled = false;
        chkIGMPIgnorTBitinGrpId.Enabled = false;
        chkbEnActSnooping.Enabled = false;
      }
    }

    private void TTLCA0_LostFocus(object pSourceObject, System.EventArgs pEventArg)
    {
      // The event arguments carry the event code and the name "TTLCA0_LostFocus". The sender
      // passed on is the text box itself, not this control.
      CustomEventArgs ce = new CustomEventArgs((uint)tEventType.eTTLCA0LostFocus, TTLCA0.Name+"_LostFocus");

			// Raise the Event 
			if (mEventNotification != null)
				mEventNotification(pSourceObject, ce) ;
    }

    private void TTLCA1_LostFocus(object pSourceObject, System.EventArgs pEventArg)
    {
      CustomEventArgs ce = new CustomEventArgs((uint)tEventType.eTTLCA1LostFocus, TTLCA1.Name+"_LostFocus");

			// Raise the Event 
			if (mEventNotification != null)
				mEventNotification(pSourceObject, ce) ;
	}

    private void TTLCA2_LostFocus(object pSourceObject, System.EventArgs pEventArg)
    {
      CustomEventArgs ce = new CustomEventArgs((uint)tEventType.eTTLCA2LostFocus, TTLCA2.Name+"_LostFocus");

			// Raise the Event 
			if (mEventNotification != null)
				mEventNotification(pSourceObject, ce) ;
    }

    private void TTLCA3_LostFocus(object pSourceObject, System.EventArgs pEventArg)
    {
      CustomEventArgs ce = new CustomEventArgs((uint)tEventType.eTTLCA3LostFocus, TTLCA3.Name+"_LostFocus");

			// Raise the Event 
			if (mEventNotification != null)
				mEventNotification(pSourceObject, ce) ;
    }

    private void MMETTL_LostFocus(object pSourceObject, System.EventArgs pEventArg)
    {
      CustomEventArgs ce = new CustomEventArgs((uint)tEventType.eMMETTLLostFocus, MMETTL.Name+"_LostFocus");

			// Raise the Event 
			if (mEventNotification != null)
				mEventNotification(pSourceObject, ce) ;
    }

    private void TTLCA0_KeyPress(object pSender, KeyPressEventArgs pEventArgs)
    {
      // Pressing Enter replaces whatever was typed with the fixed text below; it does not commit
      // the typed value. CA0 and CA1 get "2000", while CA2, CA3 and MME get "300".
      if (pEventArgs.KeyChar == (char)13) //Enter Key
      {
        TTLCA0.Text = "2000";
      }
    }

    private void TTLCA1_KeyPress(object pSender, KeyPressEventArgs pEventArgs)
    {
      if (pEventArgs.KeyChar == (char)13) //Enter Key
      {
        TTLCA1.Text = "2000";
      }
    }

    private void TTLCA2_KeyPress(object pSender, KeyPressEventArgs pEventArgs)
    {
      if (pEventArgs.KeyChar == (char)13) //Enter Key
      {
        TTLCA2.Text = "300";
      }
    }

    private void TTLCA3_KeyPress(object pSender, KeyPressEventArgs pEventArgs)
    {
      if (pEventArgs.KeyChar == (char)13) //Enter Key
      {
        TTLCA3.Text = "300";
      }
    }

    private void MMETTL_KeyPress(object pSender, KeyPressEventArgs pEventArgs)
    {
      if (pEventArgs.KeyChar == (char)13) //Enter Key
      {
        MMETTL.Text = "300";
      }
    }


    private void lstDSCP_SubItemClicked(object pSourceObject, 
                                        ListViewEx.SubItemEventArgs pEventArg)
    {
      // A click on the CAP cell opens the CAP combo box over that cell. A click on the class
      // column instead loads that row into the pattern box and the CAP combo box, so pressing Add
      // applies the same grouping again.
      if ((pEventArg.SubItem == 1) && (pEventArg.Item.Index<256))
        {
          lstDSCP.StartEditing(mLstDSCPControls[pEventArg.SubItem],
            pEventArg.Item, pEventArg.SubItem);
        }
        else
        {
       //This is the section for filling in the dscp passthrough box and the cap combobox
       txtDSCPRegex.Text = pEventArg.Item.Text;

       // The combo items run from "CAP 0" to "CAP 3", so the index found is the CAP number. Text
       // that matches no item gives -1, which clears the selection.
       int index = cmbDSCP0CAP.Items.IndexOf(pEventArg.Item.SubItems[1].Text);
       cmbDSCP0CAP.SelectedIndex = index;
        }
    }

    private void lstTOS_SubItemClicked(object pSourceObject, 
                                        ListViewEx.SubItemEventArgs pEventArg)
    {
      // Only the CAP column of the eight TOS rows can be edited.
      if ((pEventArg.SubItem == 1) && (pEventArg.Item.Index<8))
      {
          lstTOS.StartEditing(mLstTOSControls[pEventArg.SubItem],
            pEventArg.Item, pEventArg.SubItem);
      }
    }

    private void lstVLAN_SubItemClicked(object pSourceObject, 
                                        ListViewEx.SubItemEventArgs pEventArg)
    {
      // Only the CAP column of the eight VLAN rows can be edited.
      if ((pEventArg.SubItem == 1) && (pEventArg.Item.Index<8))
      {
          lstVLAN.StartEditing(mLstVLANControls[pEventArg.SubItem],
            pEventArg.Item, pEventArg.SubItem);
      }
    }

    //
    // Writes the chosen CAP into the data of the edited row: the traffic class, or every class of
    // the group the row stands for.
    //
    private void lstDSCP_SubItemEndEditing(object pSourceObject,
                                           ListViewEx.SubItemEndEditingEventArgs pEventArg)
    {
      // The index of the chosen text is also the CAP number. If the edit is cancelled, or the text
      // matches no item, the data stays unchanged.
      int lPriority = cmbDSCPCAP.Items.IndexOf(pEventArg.DisplayText);
      if (pEventArg.Cancel || lPriority < 0)
        return;

      string lRow = pEventArg.Item.Text;
      for (int i = 0; i < arrDSCPList.Count; i++)
      {
        // CDSCP is a struct: change a copy and put it back.
        CDSCP lDSCP = (CDSCP)arrDSCPList[i];
        // A grouped class is matched by its group name and an ungrouped one by its own bits.
        // Editing the row "101....." therefore sets all 32 classes in that group, while editing
        // "00000101" sets only that class.
        if ((lDSCP.bGrouped ? lDSCP.szGroup : lDSCP.szTrafficClass) == lRow)
        {
          lDSCP.nPriority = lPriority;
          arrDSCPList[i] = lDSCP;
        }
      }
      // A single-class row has no entry in the table, so only group rows update it.
      if (arrDSCPGroupList.ContainsKey(lRow))
      {
        CDSCPGroup lGroup = (CDSCPGroup)arrDSCPGroupList[lRow];
        lGroup.nPriority = lPriority;
        arrDSCPGroupList[lRow] = lGroup;
      }
    }

    //
    // Puts every traffic class that the pattern matches into the pattern's group at the given CAP.
    // The group is named by the pattern's bits followed by a '.' for each don't-care bit.
    //
    private void ApplyRegExToDSCPTrafficClass(string pRegEx, int pPriority)
    {
      // No CAP chosen (-1): nothing to apply.
      if (pPriority < 0)
        return;

      System.Text.RegularExpressions.Regex lRegEx;
      try
      {
        // An ill-formed pattern, such as an unclosed "[", makes the constructor throw
        // ArgumentException. The click is then ignored and nothing is grouped.
        lRegEx = new System.Text.RegularExpressions.Regex(pRegEx);
      }
      catch (ArgumentException) { return; }

      // For example, "^101" gives the group name "101.....". That same text can be loaded back
      // into the pattern box from the list, and Apply strips its dots again.
      string lGroupName = pRegEx.TrimStart('^').PadRight(8, '.');
      for (int i = 0; i < arrDSCPList.Count; i++)
      {
        CDSCP lDSCP = (CDSCP)arrDSCPList[i];
        // A class already in another group moves to this one, so the latest pattern wins. For
        // example, applying "1" and then "11" leaves only the classes starting with 10 in
        // "1.......".
        if (lRegEx.IsMatch(lDSCP.szTrafficClass))
        {
          lDSCP.szGroup = lGroupName;
          lDSCP.bGrouped = true;
          lDSCP.nPriority = pPriority;
          arrDSCPList[i] = lDSCP;
        }
      }

      CDSCPGroup lGroup = new CDSCPGroup();
      lGroup.szDSCPGroup = lGroupName;
      lGroup.nPriority = pPriority;
      // The indexer overwrites any earlier entry of the same name, so applying the same pattern
      // again only updates its CAP.
      arrDSCPGroupList[lGroupName] = lGroup;
    }

    //
    // Fills lstDSCP: one row for each group, where its first class is, and one row for each class
    // in no group, each with its CAP.
    //
    public void GroupTrafficClasses()
    {
      // Groups whose classes all went to later patterns are dropped.
      Hashtable lShownGroups = new Hashtable();

      // BeginUpdate and EndUpdate keep the list from redrawing for each of up to 256 added rows.
      lstDSCP.BeginUpdate();
      lstDSCP.Items.Clear();
      foreach (CDSCP lDSCP in arrDSCPList)
      {
        // Classes are visited in ascending order, so a group row appears where its lowest class
        // would be. It shows that class's CAP, which every member gets from Apply or from an edit
        // of the row.
        if (!lDSCP.bGrouped)
        {
          lstDSCP.Items.Add(new ListViewItem(new string[] { lDSCP.szTrafficClass, "CAP " + lDSCP.nPriority }));
        }
        else if (!lShownGroups.ContainsKey(lDSCP.szGroup))
        {
          lShownGroups[lDSCP.szGroup] = arrDSCPGroupList[lDSCP.szGroup];
          lstDSCP.Items.Add(new ListViewItem(new string[] { lDSCP.szGroup, "CAP " + lDSCP.nPriority }));
        }
      }
      lstDSCP.EndUpdate();
      // After this, a group whose every class was taken by later patterns is no longer listed or
      // stored. After "Show All" the table is empty.
      arrDSCPGroupList = lShownGroups;
    }

    //
    // Ends the grouping: every traffic class gets its own row again and keeps its CAP.
    //
    private void btnDSCPAll_Click(object pSourceObject, System.EventArgs pEventArg)
    {
      for (int i = 0; i < arrDSCPList.Count; i++)
      {
        // Only the group link is cleared; nPriority stays, so each class shows the CAP that its
        // group had.
        CDSCP lDSCP = (CDSCP)arrDSCPList[i];
        lDSCP.szGroup = "";
        lDSCP.bGrouped = false;
        arrDSCPList[i] = lDSCP;
      }
      GroupTrafficClasses();
    }


    private void grpTxBufferReservationBasedOnPriority_Leave(object pSourceObject,
      System.EventArgs pEventArg)
    {
			// Raised when focus leaves the buffer group, with the group's name plus "_Leave".
			CustomEventArgs ce = new CustomEventArgs((uint)tEventType.eGrpTxBufferReservationBasedOnPriorityLeave,
			  grpTxBufferReservationBasedOnPriority.Name+"_Leave");

			// Raise the Event 
			if (mEventNotification != null)
				mEventNotification(pSourceObject, ce) ;
     }


    //
    // Does proper error checking on command input.
    //
    private void txtCap1AndHigherPercent_Leave(object pSourceObject, System.EventArgs pEventArg)
    {
      int percentToPulicReserve = 0;
      int totalPoolSize = 0;

      try
      {
        // If the text is not a whole number, the exception skips the pool line as well, so both
        // values stay 0 and the box is reset to "0".
        percentToPulicReserve = Convert.ToInt32(txtCap1AndHigherPercent.Text);
        totalPoolSize = (int)(mRamBlockFreeSharedCount + mRamBlockFreeTxCount);
      }
      catch (System.Exception) {	}

      // Clamps the value to 0–100. For example, 150 becomes 100 and -5 becomes 0.
      if (percentToPulicReserve < 0)
        percentToPulicReserve = 0;
      else if (percentToPulicReserve > 100)
        percentToPulicReserve = 100;

      txtCap1AndHigherPercent.Text = string.Format("{0}", percentToPulicReserve);

      // Multiplies before dividing so the integer result is not lost. For example, a pool of 200
      // at 30% gives 200 * 30 / 100 = 60 buffers.
      int publicReserve = totalPoolSize * percentToPulicReserve / 100;
      txtCap1AndHigher.Text = string.Format("{0}", publicReserve);

      // Editing one level can exceed what the higher levels leave over, so all levels and the Cap0
      // remainder are checked again.
      RecalculateValuesForCap0AndHigher();
    }


    //
    // Does proper error checking on command input.
    //
    private void txtCap2AndHigherPercent_Leave(object pSourceObject, System.EventArgs pEventArg)
    {
      int percentToPulicReserve = 0;
      int totalPoolSize = 0;

      try
      {
        // Same steps as the Cap1 handler, applied to the Cap2 boxes.
        percentToPulicReserve = Convert.ToInt32(txtCap2AndHigherPercent.Text);
        totalPoolSize = (int)(mRamBlockFreeSharedCount + mRamBlockFreeTxCount);
      }
      catch (System.Exception) {	}

      if (percentToPulicReserve < 0)
        percentToPulicReserve = 0;
      else if (percentToPulicReserve > 100)
        percentToPulicReserve = 100;

      txtCap2AndHigherPercent.Text = string.Format("{0}", percentToPulicReserve);

      int publicReserve = totalPoolSize * percentToPulicReserve / 100;
      txtCap2AndHigher.Text = string.Format("{0}", publicReserve);

      RecalculateValuesForCap0AndHigher();
    }


    //
    // Does proper error checking on command input.
    //
    private void txtCap3AndHigherPercent_Leave(object pSourceObject, System.EventArgs pEventArg)
    {
      int percentToPulicReserve = 0;
      int totalPoolSize = 0;

      try
      {
        // Same steps as the Cap1 handler, applied to the Cap3 boxes.
        percentToPulicReserve = Convert.ToInt32(txtCap3AndHigherPercent.Text);
        totalPoolSize = (int)(mRamBlockFreeSharedCount + mRamBlockFreeTxCount);
      }
      catch (System.Exception) {	}

      if (percentToPulicReserve < 0)
        percentToPulicReserve = 0;
      else if (percentToPulicReserve > 100)
        percentToPulicReserve = 100;

      txtCap3AndHigherPercent.Text = string.Format("{0}", percentToPulicReserve);

      int publicReserve = totalPoolSize * percentToPulicReserve / 100;
      txtCap3AndHigher.Text = string.Format("{0}", publicReserve);

      RecalculateValuesForCap0AndHigher();
    }


    //
    // Sets the Tx %'s and Counts for Cap0.
    // Verifyies that there are no errors in the data.
    //
    private void RecalculateValuesForCap0AndHigher()
    {
      int percentToPulicReserve;

      // A pool larger than int.MaxValue wraps to a negative number when cast; it is then set to 0
      // below.
      int totalPoolSize = (int)(mRamBlockFreeSharedCount + mRamBlockFreeTxCount);

      try
      {
        // Starts with the whole 100% and gives it out from the highest CAP down. Each level takes
        // what it asks for, or what is left if it asks for more, and Cap0 gets the rest. For
        // example, Cap3 50, Cap2 30 and Cap1 40 leave 20 for Cap1, so Cap1 is cut to 20 and Cap0
        // gets 0.
        percentToPulicReserve = 100;

        if (totalPoolSize < 0)
          totalPoolSize = 0;

        // Upper bound error checking.
        if (100 < Convert.ToInt32(txtCap3AndHigherPercent.Text))
        {
          // Clip to 100% and zero everything else.
          txtCap3AndHigherPercent.Text = string.Format("{0}", percentToPulicReserve);

          // Cap3 above 100 is cut to 100% and given the whole pool. Nothing is left for the levels
          // below, so each of them is cut to 0.
          int publicReserve = totalPoolSize * 100 / 100;
          txtCap3AndHigher.Text = string.Format("{0}", publicReserve);

          percentToPulicReserve = 0;
        }
        else
        {
          percentToPulicReserve -= Convert.ToInt32(txtCap3AndHigherPercent.Text);
        }

        // Higher cap lower bound error checking.
        if (percentToPulicReserve < Convert.ToInt32(txtCap2AndHigherPercent.Text))
        {
          // Clip to correct value and zero everything below.
          txtCap2AndHigherPercent.Text = string.Format("{0}", percentToPulicReserve);

          int publicReserve = percentToPulicReserve * totalPoolSize / 100;
          txtCap2AndHigher.Text = string.Format("{0}", publicReserve);

          percentToPulicReserve = 0;
        }
        else
        {
          percentToPulicReserve -= Convert.ToInt32(txtCap2AndHigherPercent.Text);
        }

        // Higher cap lower bound error checking.
        if (percentToPulicReserve < Convert.ToInt32(txtCap1AndHigherPercent.Text))
        {
          // Clip to correct value and zero everything below.
          txtCap1AndHigherPercent.Text = string.Format("{0}", percentToPulicReserve);

          int publicReserve = percentToPulicReserve * totalPoolSize / 100;
          txtCap1AndHigher.Text = string.Format("{0}", publicReserve);

          percentToPulicReserve = 0;
        }
        else
        {
          percentToPulicReserve -= Convert.ToInt32(txtCap1AndHigherPercent.Text);
        }


        // Cap0's percent box is only written here, never read. It always shows what the higher
        // levels leave, so the four percentages add up to 100.
        txtCap0AndHigherPercent.Text = string.Format("{0}", percentToPulicReserve);

        int publicReserve2 = percentToPulicReserve * totalPoolSize / 100;
        txtCap0AndHigher.Text = string.Format("{0}", publicReserve2);
      }
      catch (System.Exception) {}
    }


    /// <summary>
    /// Does nothing, and does not call the base class either, so calling Refresh on this control
    /// causes no repaint.
    /// </summary>
    public override void Refresh()
    {
    }


    /// <summary>
    /// components is only disposed when it is not null; disposal then continues in the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Creates and lays out every control and wires its events. The three CAP editor combo boxes
    /// start hidden, and their items run from CAP 0 to CAP 3, so an item's index is its CAP number.
    /// The buffer percent and count boxes start disabled with "0", and the IGMP option boxes start
    /// disabled. The lists are added to the control itself, and grpTrafficClass is sent behind them
    /// so they stay visible over it.
    /// </summary>
    private void InitializeComponent()
    {
      this.mStreamHelpObj = new StreamHelp();
      this.lblVLANTags = new System.Windows.Forms.Label();
      this.grpTrafficClass = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.btnDSCPAll = new System.Windows.Forms.Button();
      this.label28 = new System.Windows.Forms.Label();
      this.btnDSCPRegExApply = new System.Windows.Forms.Button();
      this.txtDSCPRegex = new System.Windows.Forms.TextBox();
      this.cmbDSCP0CAP = new System.Windows.Forms.ComboBox();
      this.rdDSCP = new System.Windows.Forms.CheckBox();
      this.TOSBitOverride = new System.Windows.Forms.CheckBox();
      this.chkTrafficClass = new System.Windows.Forms.CheckBox();
      this.label89 = new System.Windows.Forms.Label();
      this.label86 = new System.Windows.Forms.Label();
      this.VLANOverride = new System.Windows.Forms.CheckBox();
      this.grpIgmpConfigOptions = new System.Windows.Forms.GroupBox();
      this.chkbEnActSnooping = new System.Windows.Forms.CheckBox();
      this.chkIGMPIgnorTBitinGrpId = new System.Windows.Forms.CheckBox();
      this.chkIGMPRptsToNoQryHst = new System.Windows.Forms.CheckBox();
      this.chkIGMPOverrideDefaults = new System.Windows.Forms.CheckBox();
      this.chkDisableIGMPSnooping = new System.Windows.Forms.CheckBox();
      this.chkIGMPUnknStreams = new System.Windows.Forms.CheckBox();
      this.grpIGMPQueryTM = new System.Windows.Forms.GroupBox();
      this.chkDisableEGMInt = new System.Windows.Forms.CheckBox();
      this.chkIGMPGrpSpecific = new System.Windows.Forms.CheckBox();
      this.chkIGMPAllGrps = new System.Windows.Forms.CheckBox();
      this.TTLGroup = new System.Windows.Forms.GroupBox();
      this.TTLCA2 = new System.Windows.Forms.TextBox();
      this.TTLCA3 = new System.Windows.Forms.TextBox();
      this.TTLCA1 = new System.Windows.Forms.TextBox();
      this.TTLCA0 = new System.Windows.Forms.TextBox();
      this.label59 = new System.Windows.Forms.Label();
      this.label43 = new System.Windows.Forms.Label();
      this.label42 = new System.Windows.Forms.Label();
      this.label41 = new System.Windows.Forms.Label();
      this.MME = new System.Windows.Forms.Label();
      this.MMETTL = new System.Windows.Forms.TextBox();
      this.DefaultPriorityGroup = new System.Windows.Forms.GroupBox();
      this.DefaultIGMPStreamPriority = new System.Windows.Forms.ComboBox();
      this.label21 = new System.Windows.Forms.Label();
      this.DefaultMulticastPriority = new System.Windows.Forms.ComboBox();
      this.DefaultIGMPPriority = new System.Windows.Forms.ComboBox();
      this.label88 = new System.Windows.Forms.Label();
      this.label87 = new System.Windows.Forms.Label();
      this.label83 = new System.Windows.Forms.Label();
      this.DefaultPriority = new System.Windows.Forms.ComboBox();
      this.label50 = new System.Windows.Forms.Label();
      this.grpTxBufferReservationBasedOnPriority = new System.Windows.Forms.GroupBox();
      this.txtCap3AndHigher = new System.Windows.Forms.TextBox();
      this.txtCap3AndHigherPercent = new System.Windows.Forms.TextBox();
      this.lblCap3AndHigher = new System.Windows.Forms.Label();
      this.txtCap2AndHigher = new System.Windows.Forms.TextBox();
      this.txtCap2AndHigherPercent = new System.Windows.Forms.TextBox();
      this.lblCap2AndHigher = new System.Windows.Forms.Label();
      this.txtCap1AndHigher = new System.Windows.Forms.TextBox();
      this.txtCap1AndHigherPercent = new System.Windows.Forms.TextBox();
      this.lblCap1AndHigher = new System.Windows.Forms.Label();
      this.lblNumberOfBuffers = new System.Windows.Forms.Label();
      this.lblPercent = new System.Windows.Forms.Label();
      this.txtCap0AndHigher = new System.Windows.Forms.TextBox();
      this.txtCap0AndHigherPercent = new System.Windows.Forms.TextBox();
      this.lblCap0AndHigher = new System.Windows.Forms.Label();
      this.lstDSCP = new ListViewEx.CListViewEx();
      this.lstVLAN = new ListViewEx.CListViewEx();
      this.lstTOS = new ListViewEx.CListViewEx();
      this.clmDSCPTrafficCls = new System.Windows.Forms.ColumnHeader();
      this.clmDSCPCAP = new System.Windows.Forms.ColumnHeader();
      this.clmVLANIndex = new System.Windows.Forms.ColumnHeader();
      this.clmVLANCAP = new System.Windows.Forms.ColumnHeader();
      this.clmTOSIndex = new System.Windows.Forms.ColumnHeader();
      this.clmTOSCAP = new System.Windows.Forms.ColumnHeader();
      this.cmbDSCPCAP = new System.Windows.Forms.ComboBox();
      this.txtDSCPTrafficCls = new System.Windows.Forms.TextBox();
      this.cmbVLANCAP = new System.Windows.Forms.ComboBox();
      this.txtVLANIndex = new System.Windows.Forms.TextBox();
      this.cmbTOSCAP = new System.Windows.Forms.ComboBox();
      this.txtTOSIndex = new System.Windows.Forms.TextBox();
      this.grpMultimediaQos = new System.Windows.Forms.GroupBox();
      this.grpTrafficClass.SuspendLayout();
      this.grpIgmpConfigOptions.SuspendLayout();
      this.grpIGMPQueryTM.SuspendLayout();
      this.TTLGroup.SuspendLayout();
      this.DefaultPriorityGroup.SuspendLayout();
      this.grpTxBufferReservationBasedOnPriority.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblVLANTags
      // 
      this.lblVLANTags.Location = new System.Drawing.Point(322, 79);
      this.lblVLANTags.Name = "lblVLANTags";
      this.lblVLANTags.Size = new System.Drawing.Size(72, 13);
      this.lblVLANTags.TabIndex = 82;
      this.lblVLANTags.Text = "VLAN Tags";
      // 
      // grpTrafficClass
      // 
      this.grpTrafficClass.Controls.Add(this.label1);
      this.grpTrafficClass.Controls.Add(this.btnDSCPAll);
      this.grpTrafficClass.Controls.Add(this.label28);
      this.grpTrafficClass.Controls.Add(this.btnDSCPRegExApply);
      this.grpTrafficClass.Controls.Add(this.txtDSCPRegex);
      this.grpTrafficClass.Controls.Add(this.cmbDSCP0CAP);
      this.grpTrafficClass.Controls.Add(this.rdDSCP);
      this.grpTrafficClass.Controls.Add(this.TOSBitOverride);
      this.grpTrafficClass.Location = new System.Drawing.Point(399, 64);
      this.grpTrafficClass.Name = "grpTrafficClass";
      this.grpTrafficClass.Size = new System.Drawing.Size(380, 232);
      this.grpTrafficClass.TabIndex = 78;
      this.grpTrafficClass.TabStop = false;
      this.grpTrafficClass.Text = "Traffic Class";
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(8, 40);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(368, 32);
      this.label1.TabIndex = 62;
      this.label1.Text = "For ipv4 packet, TOS override will precede DSCP override if both are enabled. For ipv6 packet, TOS override is ignored.";
      // 
      // btnDSCPAll
      // 
      this.btnDSCPAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnDSCPAll.Location = new System.Drawing.Point(315, 13);
      this.btnDSCPAll.Name = "btnDSCPAll";
      this.btnDSCPAll.Size = new System.Drawing.Size(56, 22);
      this.btnDSCPAll.TabIndex = 61;
      this.btnDSCPAll.Text = "Show All";
      this.btnDSCPAll.Click += new System.EventHandler(this.btnDSCPAll_Click);
      // 
      // label28
      // 
      this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label28.Location = new System.Drawing.Point(213, 13);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(9, 18);
      this.label28.TabIndex = 60;
      this.label28.Text = "==";
      // 
      // btnDSCPRegExApply
      // 
      this.btnDSCPRegExApply.Location = new System.Drawing.Point(282, 13);
      this.btnDSCPRegExApply.Name = "btnDSCPRegExApply";
      this.btnDSCPRegExApply.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.btnDSCPRegExApply.Size = new System.Drawing.Size(32, 22);
      this.btnDSCPRegExApply.TabIndex = 59;
      this.btnDSCPRegExApply.Text = "Add";
      this.btnDSCPRegExApply.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.btnDSCPRegExApply.Click += new System.EventHandler(this.btnDSCPRegExApply_Click);
      // 
      // txtDSCPRegex
      // 
      this.txtDSCPRegex.Location = new System.Drawing.Point(139, 13);
      this.txtDSCPRegex.MaxLength = 8;
      this.txtDSCPRegex.Name = "txtDSCPRegex";
      this.txtDSCPRegex.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.txtDSCPRegex.Size = new System.Drawing.Size(73, 21);
      this.txtDSCPRegex.TabIndex = 58;
      this.txtDSCPRegex.Text = "";
      // 
      // cmbDSCP0CAP
      // 
      this.cmbDSCP0CAP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDSCP0CAP.Items.AddRange(new object[] {
        "CAP 0",
        "CAP 1",
        "CAP 2",
        "CAP 3"});
      this.cmbDSCP0CAP.Location = new System.Drawing.Point(225, 13);
      this.cmbDSCP0CAP.Name = "cmbDSCP0CAP";
      this.cmbDSCP0CAP.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cmbDSCP0CAP.Size = new System.Drawing.Size(56, 20);
      this.cmbDSCP0CAP.TabIndex = 57;
      // 
      // rdDSCP
      // 
      this.rdDSCP.Location = new System.Drawing.Point(82, 16);
      this.rdDSCP.Name = "rdDSCP";
      this.rdDSCP.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.rdDSCP.Size = new System.Drawing.Size(54, 15);
      this.rdDSCP.TabIndex = 1;
      this.rdDSCP.Text = "DSCP";
      // 
      // TOSBitOverride
      // 
      this.TOSBitOverride.Checked = true;
      this.TOSBitOverride.CheckState = System.Windows.Forms.CheckState.Checked;
      this.TOSBitOverride.Location = new System.Drawing.Point(5, 16);
      this.TOSBitOverride.Name = "TOSBitOverride";
      this.TOSBitOverride.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.TOSBitOverride.Size = new System.Drawing.Size(67, 14);
      this.TOSBitOverride.TabIndex = 0;
      this.TOSBitOverride.Text = "TOS Bits";
      // 
      // chkTrafficClass
      // 
      this.chkTrafficClass.Location = new System.Drawing.Point(531, 43);
      this.chkTrafficClass.Name = "chkTrafficClass";
      this.chkTrafficClass.Size = new System.Drawing.Size(104, 16);
      this.chkTrafficClass.TabIndex = 77;
      this.chkTrafficClass.Text = "Traffic Class";
      this.chkTrafficClass.Click += new System.EventHandler(this.chkTrafficClass_Click);
      this.chkTrafficClass.CheckStateChanged += new System.EventHandler(this.chkTrafficClass_CheckStateChanged);
      // 
      // label89
      // 
      this.label89.Location = new System.Drawing.Point(400, 296);
      this.label89.Name = "label89";
      this.label89.Size = new System.Drawing.Size(376, 24);
      this.label89.TabIndex = 76;
      this.label89.Text = "If both VLAN and Traffic Class are enabled and a frame is found that contains both, VLAN tags will override Traffic Class.";
      // 
      // label86
      // 
      this.label86.Location = new System.Drawing.Point(324, 43);
      this.label86.Name = "label86";
      this.label86.Size = new System.Drawing.Size(112, 16);
      this.label86.TabIndex = 75;
      this.label86.Text = "Assign Priority Using:";
      // 
      // VLANOverride
      // 
      this.VLANOverride.Checked = true;
      this.VLANOverride.CheckState = System.Windows.Forms.CheckState.Checked;
      this.VLANOverride.Location = new System.Drawing.Point(435, 43);
      this.VLANOverride.Name = "VLANOverride";
      this.VLANOverride.Size = new System.Drawing.Size(88, 16);
      this.VLANOverride.TabIndex = 74;
      this.VLANOverride.Text = "VLAN Tags";
      this.VLANOverride.Click += new System.EventHandler(this.VLANOverride_Click);
      this.VLANOverride.CheckStateChanged += new System.EventHandler(this.VLANOverride_CheckStateChanged);
      // 
      // grpIgmpConfigOptions
      // 
      this.grpIgmpConfigOptions.BackColor = System.Drawing.SystemColors.Control;
      this.grpIgmpConfigOptions.Controls.Add(this.chkbEnActSnooping);
      this.grpIgmpConfigOptions.Controls.Add(this.chkIGMPIgnorTBitinGrpId);
      this.grpIgmpConfigOptions.Controls.Add(this.chkIGMPRptsToNoQryHst);
      this.grpIgmpConfigOptions.Controls.Add(this.chkIGMPOverrideDefaults);
      this.grpIgmpConfigOptions.Controls.Add(this.chkDisableIGMPSnooping);
      this.grpIgmpConfigOptions.Controls.Add(this.chkIGMPUnknStreams);
      this.grpIgmpConfigOptions.Controls.Add(this.grpIGMPQueryTM);
      this.grpIgmpConfigOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpIgmpConfigOptions.ForeColor = System.Drawing.SystemColors.ControlText;
      this.grpIgmpConfigOptions.Location = new System.Drawing.Point(400, 328);
      this.grpIgmpConfigOptions.Name = "grpIgmpConfigOptions";
      this.grpIgmpConfigOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.grpIgmpConfigOptions.Size = new System.Drawing.Size(376, 120);
      this.grpIgmpConfigOptions.TabIndex = 73;
      this.grpIgmpConfigOptions.TabStop = false;
      this.grpIgmpConfigOptions.Text = "IGMP";
      // 
      // chkbEnActSnooping
      // 
      this.chkbEnActSnooping.Enabled = false;
      this.chkbEnActSnooping.Location = new System.Drawing.Point(192, 88);
      this.chkbEnActSnooping.Name = "chkbEnActSnooping";
      this.chkbEnActSnooping.Size = new System.Drawing.Size(180, 16);
      this.chkbEnActSnooping.TabIndex = 10;
      this.chkbEnActSnooping.Text = "IGMPv3/MLDv2 Leave Filtering";
      // 
      // chkIGMPIgnorTBitinGrpId
      // 
      this.chkIGMPIgnorTBitinGrpId.Enabled = false;
      this.chkIGMPIgnorTBitinGrpId.Location = new System.Drawing.Point(192, 72);
      this.chkIGMPIgnorTBitinGrpId.Name = "chkIGMPIgnorTBitinGrpId";
      this.chkIGMPIgnorTBitinGrpId.Size = new System.Drawing.Size(176, 16);
      this.chkIGMPIgnorTBitinGrpId.TabIndex = 9;
      this.chkIGMPIgnorTBitinGrpId.Text = "Ignore T-bit in GroupID";
      // 
      // chkIGMPRptsToNoQryHst
      // 
      this.chkIGMPRptsToNoQryHst.Enabled = false;
      this.chkIGMPRptsToNoQryHst.Location = new System.Drawing.Point(192, 56);
      this.chkIGMPRptsToNoQryHst.Name = "chkIGMPRptsToNoQryHst";
      this.chkIGMPRptsToNoQryHst.Size = new System.Drawing.Size(176, 16);
      this.chkIGMPRptsToNoQryHst.TabIndex = 8;
      this.chkIGMPRptsToNoQryHst.Text = "Reports To Non-Querier Host";
      // 
      // chkIGMPOverrideDefaults
      // 
      this.chkIGMPOverrideDefaults.Location = new System.Drawing.Point(16, 14);
      this.chkIGMPOverrideDefaults.Name = "chkIGMPOverrideDefaults";
      this.chkIGMPOverrideDefaults.Size = new System.Drawing.Size(116, 13);
      this.chkIGMPOverrideDefaults.TabIndex = 2;
      this.chkIGMPOverrideDefaults.Text = "Override defaults";
      this.chkIGMPOverrideDefaults.CheckedChanged += new System.EventHandler(this.chkIGMPOverrideDefaults_CheckedChanged);
      // 
      // chkDisableIGMPSnooping
      // 
      this.chkDisableIGMPSnooping.Enabled = false;
      this.chkDisableIGMPSnooping.Location = new System.Drawing.Point(192, 24);
      this.chkDisableIGMPSnooping.Name = "chkDisableIGMPSnooping";
      this.chkDisableIGMPSnooping.Size = new System.Drawing.Size(180, 16);
      this.chkDisableIGMPSnooping.TabIndex = 80;
      this.chkDisableIGMPSnooping.Text = "Disable IGMP/MLD snooping";
      // 
      // chkIGMPUnknStreams
      // 
      this.chkIGMPUnknStreams.Enabled = false;
      this.chkIGMPUnknStreams.Location = new System.Drawing.Point(192, 40);
      this.chkIGMPUnknStreams.Name = "chkIGMPUnknStreams";
      this.chkIGMPUnknStreams.Size = new System.Drawing.Size(160, 16);
      this.chkIGMPUnknStreams.TabIndex = 4;
      this.chkIGMPUnknStreams.Text = "Forward unknown Streams";
      // 
      // grpIGMPQueryTM
      // 
      this.grpIGMPQueryTM.Controls.Add(this.chkDisableEGMInt);
      this.grpIGMPQueryTM.Controls.Add(this.chkIGMPGrpSpecific);
      this.grpIGMPQueryTM.Controls.Add(this.chkIGMPAllGrps);
      this.grpIGMPQueryTM.Location = new System.Drawing.Point(8, 40);
      this.grpIGMPQueryTM.Name = "grpIGMPQueryTM";
      this.grpIGMPQueryTM.Size = new System.Drawing.Size(176, 73);
      this.grpIGMPQueryTM.TabIndex = 5;
      this.grpIGMPQueryTM.TabStop = false;
      this.grpIGMPQueryTM.Text = "Disable Timeouts from";
      // 
      // chkDisableEGMInt
      // 
      this.chkDisableEGMInt.Enabled = false;
      this.chkDisableEGMInt.Location = new System.Drawing.Point(8, 45);
      this.chkDisableEGMInt.Name = "chkDisableEGMInt";
      this.chkDisableEGMInt.Size = new System.Drawing.Size(160, 16);
      this.chkDisableEGMInt.TabIndex = 14;
      this.chkDisableEGMInt.Text = "Group Membership Interval";
      // 
      // chkIGMPGrpSpecific
      // 
      this.chkIGMPGrpSpecific.Enabled = false;
      this.chkIGMPGrpSpecific.Location = new System.Drawing.Point(8, 13);
      this.chkIGMPGrpSpecific.Name = "chkIGMPGrpSpecific";
      this.chkIGMPGrpSpecific.Size = new System.Drawing.Size(140, 16);
      this.chkIGMPGrpSpecific.TabIndex = 13;
      this.chkIGMPGrpSpecific.Text = "Group Specific Queries";
      // 
      // chkIGMPAllGrps
      // 
      this.chkIGMPAllGrps.Enabled = false;
      this.chkIGMPAllGrps.Location = new System.Drawing.Point(8, 29);
      this.chkIGMPAllGrps.Name = "chkIGMPAllGrps";
      this.chkIGMPAllGrps.Size = new System.Drawing.Size(124, 16);
      this.chkIGMPAllGrps.TabIndex = 12;
      this.chkIGMPAllGrps.Text = "All System Queries";
      // 
      // TTLGroup
      // 
      this.TTLGroup.Controls.Add(this.TTLCA2);
      this.TTLGroup.Controls.Add(this.TTLCA3);
      this.TTLGroup.Controls.Add(this.TTLCA1);
      this.TTLGroup.Controls.Add(this.TTLCA0);
      this.TTLGroup.Controls.Add(this.label59);
      this.TTLGroup.Controls.Add(this.label43);
      this.TTLGroup.Controls.Add(this.label42);
      this.TTLGroup.Controls.Add(this.label41);
      this.TTLGroup.Controls.Add(this.MME);
      this.TTLGroup.Controls.Add(this.MMETTL);
      this.TTLGroup.Location = new System.Drawing.Point(8, 120);
      this.TTLGroup.Name = "TTLGroup";
      this.TTLGroup.Size = new System.Drawing.Size(304, 88);
      this.TTLGroup.TabIndex = 66;
      this.TTLGroup.TabStop = false;
      this.TTLGroup.Text = "Priority TTL - Value between 10 and 65000 msec (MME:300-2000)";
      // 
      // TTLCA2
      // 
      this.TTLCA2.Location = new System.Drawing.Point(120, 32);
      this.TTLCA2.Name = "TTLCA2";
      this.TTLCA2.Size = new System.Drawing.Size(40, 21);
      this.TTLCA2.TabIndex = 7;
      this.TTLCA2.Text = "";
      this.TTLCA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.TTLCA2.LostFocus += new System.EventHandler(this.TTLCA2_LostFocus);
      this.TTLCA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TTLCA2_KeyPress);
      // 
      // TTLCA3
      // 
      this.TTLCA3.Location = new System.Drawing.Point(120, 56);
      this.TTLCA3.Name = "TTLCA3";
      this.TTLCA3.Size = new System.Drawing.Size(40, 21);
      this.TTLCA3.TabIndex = 6;
      this.TTLCA3.Text = "";
      this.TTLCA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.TTLCA3.LostFocus += new System.EventHandler(this.TTLCA3_LostFocus);
      this.TTLCA3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TTLCA3_KeyPress);
      // 
      // TTLCA1
      // 
      this.TTLCA1.Location = new System.Drawing.Point(40, 56);
      this.TTLCA1.Name = "TTLCA1";
      this.TTLCA1.Size = new System.Drawing.Size(40, 21);
      this.TTLCA1.TabIndex = 5;
      this.TTLCA1.Text = "";
      this.TTLCA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.TTLCA1.LostFocus += new System.EventHandler(this.TTLCA1_LostFocus);
      this.TTLCA1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TTLCA1_KeyPress);
      // 
      // TTLCA0
      // 
      this.TTLCA0.Location = new System.Drawing.Point(40, 32);
      this.TTLCA0.Name = "TTLCA0";
      this.TTLCA0.Size = new System.Drawing.Size(40, 21);
      this.TTLCA0.TabIndex = 4;
      this.TTLCA0.Text = "";
      this.TTLCA0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.TTLCA0.LostFocus += new System.EventHandler(this.TTLCA0_LostFocus);
      this.TTLCA0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TTLCA0_KeyPress);
      // 
      // label59
      // 
      this.label59.Location = new System.Drawing.Point(88, 56);
      this.label59.Name = "label59";
      this.label59.Size = new System.Drawing.Size(32, 16);
      this.label59.TabIndex = 3;
      this.label59.Text = "CA3:";
      // 
      // label43
      // 
      this.label43.Location = new System.Drawing.Point(88, 32);
      this.label43.Name = "label43";
      this.label43.Size = new System.Drawing.Size(32, 16);
      this.label43.TabIndex = 2;
      this.label43.Text = "CA2:";
      // 
      // label42
      // 
      this.label42.Location = new System.Drawing.Point(8, 56);
      this.label42.Name = "label42";
      this.label42.Size = new System.Drawing.Size(32, 16);
      this.label42.TabIndex = 1;
      this.label42.Text = "CA1:";
      // 
      // label41
      // 
      this.label41.Location = new System.Drawing.Point(8, 32);
      this.label41.Name = "label41";
      this.label41.Size = new System.Drawing.Size(32, 16);
      this.label41.TabIndex = 0;
      this.label41.Text = "CA0:";
      // 
      // MME
      // 
      this.MME.Location = new System.Drawing.Point(184, 61);
      this.MME.Name = "MME";
      this.MME.Size = new System.Drawing.Size(40, 16);
      this.MME.TabIndex = 9;
      this.MME.Text = "MME:";
      // 
      // MMETTL
      // 
      this.MMETTL.Location = new System.Drawing.Point(224, 56);
      this.MMETTL.Name = "MMETTL";
      this.MMETTL.Size = new System.Drawing.Size(40, 21);
      this.MMETTL.TabIndex = 8;
      this.MMETTL.Text = "";
      this.MMETTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.MMETTL.LostFocus += new System.EventHandler(this.MMETTL_LostFocus);
      this.MMETTL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MMETTL_KeyPress);
      // 
      // DefaultPriorityGroup
      // 
      this.DefaultPriorityGroup.Controls.Add(this.DefaultIGMPStreamPriority);
      this.DefaultPriorityGroup.Controls.Add(this.label21);
      this.DefaultPriorityGroup.Controls.Add(this.DefaultMulticastPriority);
      this.DefaultPriorityGroup.Controls.Add(this.DefaultIGMPPriority);
      this.DefaultPriorityGroup.Controls.Add(this.label88);
      this.DefaultPriorityGroup.Controls.Add(this.label87);
      this.DefaultPriorityGroup.Controls.Add(this.label83);
      this.DefaultPriorityGroup.Controls.Add(this.DefaultPriority);
      this.DefaultPriorityGroup.Location = new System.Drawing.Point(8, 8);
      this.DefaultPriorityGroup.Name = "DefaultPriorityGroup";
      this.DefaultPriorityGroup.Size = new System.Drawing.Size(304, 105);
      this.DefaultPriorityGroup.TabIndex = 65;
      this.DefaultPriorityGroup.TabStop = false;
      this.DefaultPriorityGroup.Text = "Default CAP - Lowest Priority Classification";
      // 
      // DefaultIGMPStreamPriority
      // 
      this.DefaultIGMPStreamPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DefaultIGMPStreamPriority.Items.AddRange(new object[] {
        "CAP 0",
        "CAP 1",
        "CAP 2",
        "CAP 3"});
      this.DefaultIGMPStreamPriority.Location = new System.Drawing.Point(224, 58);
      this.DefaultIGMPStreamPriority.Name = "DefaultIGMPStreamPriority";
      this.DefaultIGMPStreamPriority.Size = new System.Drawing.Size(72, 20);
      this.DefaultIGMPStreamPriority.TabIndex = 33;
      // 
      // label21
      // 
      this.label21.Location = new System.Drawing.Point(16, 60);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(184, 16);
      this.label21.TabIndex = 32;
      this.label21.Text = "IGMP managed Multicast Stream:";
      // 
      // DefaultMulticastPriority
      // 
      this.DefaultMulticastPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DefaultMulticastPriority.Items.AddRange(new object[] {
        "CAP 0",
        "CAP 1",
        "CAP 2",
        "CAP 3"});
      this.DefaultMulticastPriority.Location = new System.Drawing.Point(224, 79);
      this.DefaultMulticastPriority.Name = "DefaultMulticastPriority";
      this.DefaultMulticastPriority.Size = new System.Drawing.Size(72, 20);
      this.DefaultMulticastPriority.TabIndex = 31;
      // 
      // DefaultIGMPPriority
      // 
      this.DefaultIGMPPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DefaultIGMPPriority.Items.AddRange(new object[] {
        "CAP 0",
        "CAP 1",
        "CAP 2",
        "CAP 3"});
      this.DefaultIGMPPriority.Location = new System.Drawing.Point(224, 16);
      this.DefaultIGMPPriority.Name = "DefaultIGMPPriority";
      this.DefaultIGMPPriority.Size = new System.Drawing.Size(72, 20);
      this.DefaultIGMPPriority.TabIndex = 30;
      // 
      // label88
      // 
      this.label88.Location = new System.Drawing.Point(16, 81);
      this.label88.Name = "label88";
      this.label88.Size = new System.Drawing.Size(128, 16);
      this.label88.TabIndex = 28;
      this.label88.Text = "Multicast/Broadcast:";
      // 
      // label87
      // 
      this.label87.Location = new System.Drawing.Point(16, 18);
      this.label87.Name = "label87";
      this.label87.Size = new System.Drawing.Size(56, 16);
      this.label87.TabIndex = 27;
      this.label87.Text = "IGMP:";
      // 
      // label83
      // 
      this.label83.Location = new System.Drawing.Point(16, 39);
      this.label83.Name = "label83";
      this.label83.Size = new System.Drawing.Size(56, 16);
      this.label83.TabIndex = 25;
      this.label83.Text = "Unicast:";
      // 
      // DefaultPriority
      // 
      this.DefaultPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DefaultPriority.Items.AddRange(new object[] {
        "CAP 0",
        "CAP 1",
        "CAP 2",
        "CAP 3"});
      this.DefaultPriority.Location = new System.Drawing.Point(224, 37);
      this.DefaultPriority.Name = "DefaultPriority";
      this.DefaultPriority.Size = new System.Drawing.Size(72, 20);
      this.DefaultPriority.TabIndex = 24;
      // 
      // label50
      // 
      this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label50.Location = new System.Drawing.Point(324, 8);
      this.label50.Name = "label50";
      this.label50.Size = new System.Drawing.Size(447, 27);
      this.label50.TabIndex = 83;
      this.label50.Text = "NOTE: DSCP Grouping is done with most significant bits, later bits are considered don't cares/wild cards.";
      // 
      // grpTxBufferReservationBasedOnPriority
      // 
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtCap3AndHigher);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtCap3AndHigherPercent);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.lblCap3AndHigher);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtCap2AndHigher);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtCap2AndHigherPercent);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.lblCap2AndHigher);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtCap1AndHigher);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtCap1AndHigherPercent);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.lblCap1AndHigher);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.lblNumberOfBuffers);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.lblPercent);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtCap0AndHigher);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtCap0AndHigherPercent);
      this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.lblCap0AndHigher);
      this.grpTxBufferReservationBasedOnPriority.Location = new System.Drawing.Point(8, 216);
      this.grpTxBufferReservationBasedOnPriority.Name = "grpTxBufferReservationBasedOnPriority";
      this.grpTxBufferReservationBasedOnPriority.Size = new System.Drawing.Size(304, 248);
      this.grpTxBufferReservationBasedOnPriority.TabIndex = 85;
      this.grpTxBufferReservationBasedOnPriority.TabStop = false;
      this.grpTxBufferReservationBasedOnPriority.Text = "Tx Buffer Allocation Based on Priority";
      this.grpTxBufferReservationBasedOnPriority.Leave += new System.EventHandler(this.grpTxBufferReservationBasedOnPriority_Leave);
      // 
      // txtCap3AndHigher
      // 
      this.txtCap3AndHigher.Enabled = false;
      this.txtCap3AndHigher.Location = new System.Drawing.Point(152, 112);
      this.txtCap3AndHigher.Name = "txtCap3AndHigher";
      this.txtCap3AndHigher.Size = new System.Drawing.Size(48, 21);
      this.txtCap3AndHigher.TabIndex = 17;
      this.txtCap3AndHigher.Text = "0";
      this.txtCap3AndHigher.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // txtCap3AndHigherPercent
      // 
      this.txtCap3AndHigherPercent.Enabled = false;
      this.txtCap3AndHigherPercent.Location = new System.Drawing.Point(102, 112);
      this.txtCap3AndHigherPercent.Name = "txtCap3AndHigherPercent";
      this.txtCap3AndHigherPercent.Size = new System.Drawing.Size(40, 21);
      this.txtCap3AndHigherPercent.TabIndex = 16;
      this.txtCap3AndHigherPercent.Text = "0";
      this.txtCap3AndHigherPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtCap3AndHigherPercent.Leave += new System.EventHandler(this.txtCap3AndHigherPercent_Leave);
      // 
      // lblCap3AndHigher
      // 
      this.lblCap3AndHigher.Location = new System.Drawing.Point(6, 112);
      this.lblCap3AndHigher.Name = "lblCap3AndHigher";
      this.lblCap3AndHigher.Size = new System.Drawing.Size(90, 16);
      this.lblCap3AndHigher.TabIndex = 15;
      this.lblCap3AndHigher.Text = "Cap3";
      // 
      // txtCap2AndHigher
      // 
      this.txtCap2AndHigher.Enabled = false;
      this.txtCap2AndHigher.Location = new System.Drawing.Point(152, 88);
      this.txtCap2AndHigher.Name = "txtCap2AndHigher";
      this.txtCap2AndHigher.Size = new System.Drawing.Size(48, 21);
      this.txtCap2AndHigher.TabIndex = 14;
      this.txtCap2AndHigher.Text = "0";
      this.txtCap2AndHigher.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // txtCap2AndHigherPercent
      // 
      this.txtCap2AndHigherPercent.Enabled = false;
      this.txtCap2AndHigherPercent.Location = new System.Drawing.Point(102, 88);
      this.txtCap2AndHigherPercent.Name = "txtCap2AndHigherPercent";
      this.txtCap2AndHigherPercent.Size = new System.Drawing.Size(40, 21);
      this.txtCap2AndHigherPercent.TabIndex = 13;
      this.txtCap2AndHigherPercent.Text = "0";
      this.txtCap2AndHigherPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtCap2AndHigherPercent.Leave += new System.EventHandler(this.txtCap2AndHigherPercent_Leave);
      // 
      // lblCap2AndHigher
      // 
      this.lblCap2AndHigher.Location = new System.Drawing.Point(6, 88);
      this.lblCap2AndHigher.Name = "lblCap2AndHigher";
      this.lblCap2AndHigher.Size = new System.Drawing.Size(90, 16);
      this.lblCap2AndHigher.TabIndex = 12;
      this.lblCap2AndHigher.Text = "Cap2 and Higher";
      // 
      // txtCap1AndHigher
      // 
      this.txtCap1AndHigher.Enabled = false;
      this.txtCap1AndHigher.Location = new System.Drawing.Point(152, 64);
      this.txtCap1AndHigher.Name = "txtCap1AndHigher";
      this.txtCap1AndHigher.Size = new System.Drawing.Size(48, 21);
      this.txtCap1AndHigher.TabIndex = 11;
      this.txtCap1AndHigher.Text = "0";
      this.txtCap1AndHigher.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // txtCap1AndHigherPercent
      // 
      this.txtCap1AndHigherPercent.Enabled = false;
      this.txtCap1AndHigherPercent.Location = new System.Drawing.Point(102, 64);
      this.txtCap1AndHigherPercent.Name = "txtCap1AndHigherPercent";
      this.txtCap1AndHigherPercent.Size = new System.Drawing.Size(40, 21);
      this.txtCap1AndHigherPercent.TabIndex = 10;
      this.txtCap1AndHigherPercent.Text = "0";
      this.txtCap1AndHigherPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtCap1AndHigherPercent.Leave += new System.EventHandler(this.txtCap1AndHigherPercent_Leave);
      // 
      // lblCap1AndHigher
      // 
      this.lblCap1AndHigher.Location = new System.Drawing.Point(6, 64);
      this.lblCap1AndHigher.Name = "lblCap1AndHigher";
      this.lblCap1AndHigher.Size = new System.Drawing.Size(90, 16);
      this.lblCap1AndHigher.TabIndex = 9;
      this.lblCap1AndHigher.Text = "Cap1 and Higher";
      // 
      // lblNumberOfBuffers
      // 
      this.lblNumberOfBuffers.Location = new System.Drawing.Point(144, 24);
      this.lblNumberOfBuffers.Name = "lblNumberOfBuffers";
      this.lblNumberOfBuffers.Size = new System.Drawing.Size(64, 16);
      this.lblNumberOfBuffers.TabIndex = 8;
      this.lblNumberOfBuffers.Text = "# of Buffers";
      // 
      // lblPercent
      // 
      this.lblPercent.Location = new System.Drawing.Point(116, 24);
      this.lblPercent.Name = "lblPercent";
      this.lblPercent.Size = new System.Drawing.Size(12, 16);
      this.lblPercent.TabIndex = 7;
      this.lblPercent.Text = "%";
      // 
      // txtCap0AndHigher
      // 
      this.txtCap0AndHigher.Enabled = false;
      this.txtCap0AndHigher.Location = new System.Drawing.Point(152, 40);
      this.txtCap0AndHigher.Name = "txtCap0AndHigher";
      this.txtCap0AndHigher.Size = new System.Drawing.Size(48, 21);
      this.txtCap0AndHigher.TabIndex = 6;
      this.txtCap0AndHigher.Text = "0";
      this.txtCap0AndHigher.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // txtCap0AndHigherPercent
      // 
      this.txtCap0AndHigherPercent.Enabled = false;
      this.txtCap0AndHigherPercent.Location = new System.Drawing.Point(102, 40);
      this.txtCap0AndHigherPercent.Name = "txtCap0AndHigherPercent";
      this.txtCap0AndHigherPercent.Size = new System.Drawing.Size(40, 21);
      this.txtCap0AndHigherPercent.TabIndex = 5;
      this.txtCap0AndHigherPercent.Text = "0";
      this.txtCap0AndHigherPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // lblCap0AndHigher
      // 
      this.lblCap0AndHigher.Location = new System.Drawing.Point(6, 40);
      this.lblCap0AndHigher.Name = "lblCap0AndHigher";
      this.lblCap0AndHigher.Size = new System.Drawing.Size(90, 16);
      this.lblCap0AndHigher.TabIndex = 0;
      this.lblCap0AndHigher.Text = "Cap0 and Higher";
      // 
      // lstDSCP
      // 
      this.lstDSCP.AllowColumnReorder = true;
      this.lstDSCP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.clmDSCPTrafficCls,
        this.clmDSCPCAP});
      this.lstDSCP.AllowReorder = true;
      this.lstDSCP.BackColor = System.Drawing.SystemColors.Window;
      this.lstDSCP.DoubleClickActivation = false;
      this.lstDSCP.FullRowSelect = true;
      this.lstDSCP.LineColor = System.Drawing.Color.Red;
      this.lstDSCP.Location = new System.Drawing.Point(485, 136);
      this.lstDSCP.Name = "lstDSCP";
      this.lstDSCP.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lstDSCP.Size = new System.Drawing.Size(290, 155);
      this.lstDSCP.TabIndex = 63;
      this.lstDSCP.TabStop = false;
      this.lstDSCP.View = System.Windows.Forms.View.Details;
      this.lstDSCP.SubItemEndEditing += new ListViewEx.SubItemEndEditingEventHandler(this.lstDSCP_SubItemEndEditing);
      this.lstDSCP.SubItemClicked += new ListViewEx.SubItemEventHandler(this.lstDSCP_SubItemClicked);
      // 
      // lstVLAN
      // 
      this.lstVLAN.AllowColumnReorder = true;
      this.lstVLAN.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.clmVLANIndex,
        this.clmVLANCAP});
      this.lstVLAN.AllowReorder = true;
      this.lstVLAN.BackColor = System.Drawing.Color.White;
      this.lstVLAN.DoubleClickActivation = false;
      this.lstVLAN.FullRowSelect = true;
      this.lstVLAN.LineColor = System.Drawing.Color.Red;
      this.lstVLAN.Location = new System.Drawing.Point(320, 136);
      this.lstVLAN.Name = "lstVLAN";
      this.lstVLAN.Size = new System.Drawing.Size(77, 155);
      this.lstVLAN.TabIndex = 51;
      this.lstVLAN.View = System.Windows.Forms.View.Details;
      this.lstVLAN.SubItemClicked += new ListViewEx.SubItemEventHandler(this.lstVLAN_SubItemClicked);
      // 
      // lstTOS
      // 
      this.lstTOS.AllowColumnReorder = true;
      this.lstTOS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.clmTOSIndex,
        this.clmTOSCAP});
      this.lstTOS.AllowReorder = true;
      this.lstTOS.BackColor = System.Drawing.Color.White;
      this.lstTOS.DoubleClickActivation = false;
      this.lstTOS.FullRowSelect = true;
      this.lstTOS.LineColor = System.Drawing.Color.Red;
      this.lstTOS.Location = new System.Drawing.Point(404, 136);
      this.lstTOS.Name = "lstTOS";
      this.lstTOS.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lstTOS.Size = new System.Drawing.Size(77, 155);
      this.lstTOS.TabIndex = 2;
      this.lstTOS.View = System.Windows.Forms.View.Details;
      this.lstTOS.SubItemClicked += new ListViewEx.SubItemEventHandler(this.lstTOS_SubItemClicked);
      // 
      // clmDSCPTrafficCls
      // 
      this.clmDSCPTrafficCls.Text = "Traffic Class";
      this.clmDSCPTrafficCls.Width = 220;
      // 
      // clmDSCPCAP
      // 
      this.clmDSCPCAP.Text = "CAP";
      // 
      // clmVLANIndex
      // 
      this.clmVLANIndex.Text = "";
      this.clmVLANIndex.Width = 15;
      // 
      // clmVLANCAP
      // 
      this.clmVLANCAP.Text = "CAP";
      // 
      // clmTOSIndex
      // 
      this.clmTOSIndex.Text = "";
      this.clmTOSIndex.Width = 15;
      // 
      // clmTOSCAP
      // 
      this.clmTOSCAP.Text = "CAP";
      // 
      // cmbDSCPCAP
      // 
      this.cmbDSCPCAP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDSCPCAP.Items.AddRange(new object[] {
        "CAP 0",
        "CAP 1",
        "CAP 2",
        "CAP 3"});
      this.cmbDSCPCAP.Location = new System.Drawing.Point(548, 155);
      this.cmbDSCPCAP.Name = "cmbDSCPCAP";
      this.cmbDSCPCAP.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cmbDSCPCAP.Size = new System.Drawing.Size(56, 20);
      this.cmbDSCPCAP.TabIndex = 62;
      this.cmbDSCPCAP.Visible = false;
      // 
      // txtDSCPTrafficCls
      // 
      this.txtDSCPTrafficCls.Location = new System.Drawing.Point(556, 139);
      this.txtDSCPTrafficCls.Name = "txtDSCPTrafficCls";
      this.txtDSCPTrafficCls.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.txtDSCPTrafficCls.Size = new System.Drawing.Size(104, 21);
      this.txtDSCPTrafficCls.TabIndex = 56;
      this.txtDSCPTrafficCls.Text = "";
      this.txtDSCPTrafficCls.Visible = false;
      // 
      // cmbVLANCAP
      // 
      this.cmbVLANCAP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbVLANCAP.Items.AddRange(new object[] {
        "CAP 0",
        "CAP 1",
        "CAP 2",
        "CAP 3"});
      this.cmbVLANCAP.Location = new System.Drawing.Point(336, 152);
      this.cmbVLANCAP.Name = "cmbVLANCAP";
      this.cmbVLANCAP.Size = new System.Drawing.Size(56, 20);
      this.cmbVLANCAP.TabIndex = 53;
      this.cmbVLANCAP.Visible = false;
      // 
      // txtVLANIndex
      // 
      this.txtVLANIndex.Location = new System.Drawing.Point(344, 184);
      this.txtVLANIndex.Name = "txtVLANIndex";
      this.txtVLANIndex.Size = new System.Drawing.Size(32, 21);
      this.txtVLANIndex.TabIndex = 52;
      this.txtVLANIndex.Text = "";
      this.txtVLANIndex.Visible = false;
      // 
      // cmbTOSCAP
      // 
      this.cmbTOSCAP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTOSCAP.Items.AddRange(new object[] {
        "CAP 0",
        "CAP 1",
        "CAP 2",
        "CAP 3"});
      this.cmbTOSCAP.Location = new System.Drawing.Point(436, 163);
      this.cmbTOSCAP.Name = "cmbTOSCAP";
      this.cmbTOSCAP.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cmbTOSCAP.Size = new System.Drawing.Size(56, 20);
      this.cmbTOSCAP.TabIndex = 55;
      this.cmbTOSCAP.Visible = false;
      // 
      // txtTOSIndex
      // 
      this.txtTOSIndex.Location = new System.Drawing.Point(444, 115);
      this.txtTOSIndex.Name = "txtTOSIndex";
      this.txtTOSIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.txtTOSIndex.Size = new System.Drawing.Size(32, 21);
      this.txtTOSIndex.TabIndex = 54;
      this.txtTOSIndex.Text = "";
      this.txtTOSIndex.Visible = false;
      // 
      // grpMultimediaQos
      // 
      this.grpMultimediaQos.Location = new System.Drawing.Point(8, 472);
      this.grpMultimediaQos.Name = "grpMultimediaQos";
      this.grpMultimediaQos.Size = new System.Drawing.Size(768, 152);
      this.grpMultimediaQos.TabIndex = 86;
      this.grpMultimediaQos.TabStop = false;
      this.grpMultimediaQos.Text = "Multimedia QoS";
      // 
      // Base_QosConfigurationTab
      // 
      this.Controls.Add(this.grpTxBufferReservationBasedOnPriority);
      this.Controls.Add(this.lblVLANTags);
      this.Controls.Add(this.grpTrafficClass);
      this.Controls.Add(this.chkTrafficClass);
      this.Controls.Add(this.label89);
      this.Controls.Add(this.label86);
      this.Controls.Add(this.VLANOverride);
      this.Controls.Add(this.grpIgmpConfigOptions);
      this.Controls.Add(this.TTLGroup);
      this.Controls.Add(this.DefaultPriorityGroup);
      this.Controls.Add(this.label50);
      this.Controls.Add(this.lstDSCP);
      this.Controls.Add(this.lstVLAN);
      this.Controls.Add(this.lstTOS);
      this.Controls.Add(this.cmbDSCPCAP);
      this.Controls.Add(this.txtDSCPTrafficCls);
      this.Controls.Add(this.cmbVLANCAP);
      this.Controls.Add(this.txtVLANIndex);
      this.Controls.Add(this.cmbTOSCAP);
      this.Controls.Add(this.txtTOSIndex);
      this.Controls.Add(this.grpMultimediaQos);
      // The DSCP and TOS lists lie over the Traffic Class group: keep the group behind them.
      this.grpTrafficClass.SendToBack();
      this.Name = "Base_QosConfigurationTab";
      this.Size = new System.Drawing.Size(784, 632);
      this.grpTrafficClass.ResumeLayout(false);
      this.grpIgmpConfigOptions.ResumeLayout(false);
      this.grpIGMPQueryTM.ResumeLayout(false);
      this.TTLGroup.ResumeLayout(false);
      this.DefaultPriorityGroup.ResumeLayout(false);
      this.grpTxBufferReservationBasedOnPriority.ResumeLayout(false);
      this.ResumeLayout(false);
    }
	}
}
