/*
 * An MCSMA settings tab in which four track bars each copy their value into a paired text box,
 * while the Refresh and Commit buttons do no work beyond raising public flags. Refresh sets
 * PopulateMCSMAProps and Commit sets MCSMACommitt. Within this class the flags are cleared only in
 * the constructor, so after a click they stay true until other code resets them through the
 * setters. The controls are public fields created by InitializeComponent in the designer half of
 * this partial class.
 */
using System.Windows.Forms;
using System;
using FunctionalTabs;


namespace FunctionalTabs
{
	/// <summary>
	/// Summary description for MCSMATab.
	/// </summary>
	public partial class MCSMATab : UserControl
	{
        /// <summary>
        /// Backing field for MCSMACommitt; set true by the Commit button and false at construction.
        /// </summary>
        private bool m_bMCSMACommitt;
        /// <summary>
        /// Backing field for PopulateMCSMAProps; set true by the Refresh button and false at
        /// construction.
        /// </summary>
        private bool m_bPopulateMCSMAProps;

		public System.Windows.Forms.Label lblMCSMAActive;
		public System.Windows.Forms.Button btnMCSMACommit;
		public System.Windows.Forms.Button btnRefresh;
		public System.Windows.Forms.TextBox txtMCSMAWireConsumptionRate;
		public System.Windows.Forms.TextBox txtAWTime;
		public System.Windows.Forms.TextBox txtMACEfficiency;
		public System.Windows.Forms.TrackBar trkMACEfficiency;
		public System.Windows.Forms.Label lblWTConsumption;
		public System.Windows.Forms.Label lblAWTime;
		public System.Windows.Forms.Label lblMACEfficiency;
		public System.Windows.Forms.GroupBox grpMCSMAOverCommittal;
		public System.Windows.Forms.TextBox txtAUDIOOC;
		public System.Windows.Forms.TextBox txtSDTVOC;
		public System.Windows.Forms.TextBox txtHDTVOC;
		public System.Windows.Forms.TrackBar trkSDTVOC;
		public System.Windows.Forms.TrackBar trkAUDIOOC;
		public System.Windows.Forms.TrackBar trkHDTVOC;
		public System.Windows.Forms.Label lblSDTVOC;
		public System.Windows.Forms.Label lblAUDIO;
		public System.Windows.Forms.Label lblHDTVOC;
		public System.Windows.Forms.CheckBox chkActivateMCSMA;
		public System.Windows.Forms.Label lblStreamStatus;
		public System.Windows.Forms.TextBox txtMLIDUsage;
		public System.Windows.Forms.ListView lstStreamStatus;
		public System.Windows.Forms.ColumnHeader clmTEI;
		public System.Windows.Forms.ColumnHeader clmMLID;
		public System.Windows.Forms.ColumnHeader clmSNID;
		public System.Windows.Forms.ColumnHeader clmSUBClass;
		public System.Windows.Forms.ColumnHeader clmTIME;
		public System.Windows.Forms.ColumnHeader clmSTATUS;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only raises the flag; clicking again before it is reset leaves it true, so repeated
		/// clicks are not counted.
		/// </summary>
		private void btnRefresh_Click(Object pSourceObject, EventArgs pEventArg)
		{
			PopulateMCSMAProps = true;
		}

		private void btnMCSMACommit_Click(Object pSourceObject, EventArgs pEventArg)
		{
			MCSMACommitt = true;
		}

		/// <summary>
		/// ValueChanged also fires when Value is set in code, which Scroll does not. A user drag
		/// can raise both handlers, writing the same text twice.
		/// </summary>
		private void trkMACEfficiency_ValueChanged(Object pSourceObject, EventArgs pEventArg)
		{
			int lMacEfficiency;
			lMacEfficiency = trkMACEfficiency.Value;
			// Concatenating with "" turns the int into its decimal string, e.g. a value of 75
			// gives "75".
			txtMACEfficiency.Text = "" + lMacEfficiency;
		}

		private void trkMACEfficiency_Scroll(Object pSourceObject, EventArgs pEventArg)
		{
			int lEfficiency;
			lEfficiency = trkMACEfficiency.Value;
			txtMACEfficiency.Text = "" + lEfficiency;
		}

		/// <summary>
		/// Same echo as the MAC efficiency pair, applied to the SDTV track bar and its text box.
		/// </summary>
		private void trkSDTVOC_ValueChanged(Object pSourceObject, EventArgs pEventArg)
		{
			int lSDTVOverCommittal;
			lSDTVOverCommittal = trkSDTVOC.Value;
			txtSDTVOC.Text = "" + lSDTVOverCommittal;
		}

		private void trkSDTVOC_Scroll(Object pSourceObject, EventArgs pEventArg)
		{
			int lSDTVOverCommittal;
			lSDTVOverCommittal = trkSDTVOC.Value;
			txtSDTVOC.Text = "" + lSDTVOverCommittal;
		}

		private void trkAUDIOOC_ValueChanged(Object pSourceObject, EventArgs pEventArg)
		{
			int lAUDIOOverCommittal;
			lAUDIOOverCommittal = trkAUDIOOC.Value;
			txtAUDIOOC.Text = "" + lAUDIOOverCommittal;
		}

		private void trkAUDIOOC_Scroll(Object pSourceObject, EventArgs pEventArg)
		{
			int lAUDIOOverCommittal;
			lAUDIOOverCommittal = trkAUDIOOC.Value;
			txtAUDIOOC.Text = "" + lAUDIOOverCommittal;
		}

		private void trkHDTVOC_ValueChanged(Object pSourceObject, EventArgs pEventArg)
		{
			int lHDTVOverCommittal;
			lHDTVOverCommittal = trkHDTVOC.Value;
			txtHDTVOC.Text = "" + lHDTVOverCommittal;
		}

		private void trkHDTVOC_Scroll(Object pSourceObject, EventArgs pEventArg)
		{
			int lHDTVOverCommittal;
			lHDTVOverCommittal = trkHDTVOC.Value;
			txtHDTVOC.Text = "" + lHDTVOverCommittal;
		}

		public MCSMATab()
		{
			//
			// Required for Windows Form Designer support.
			//
			InitializeComponent();

			// Both flags start false, so no refresh or commit looks pending before the user
			// clicks.
			MCSMACommitt = false;
			PopulateMCSMAProps = false;
		}
		
		/// <summary>
		/// DISPOSE.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The component container is released only on explicit disposal, not when called from
			// a finalizer.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Plain accessors with no change event, so code that wants to react to a click has to poll
		/// this flag.
		/// </summary>
		public bool MCSMACommitt
		{
			get {
				return m_bMCSMACommitt;
			}
			set {
				m_bMCSMACommitt = value;
			}
		}
		public bool PopulateMCSMAProps
		{
			get {
				return m_bPopulateMCSMAProps;
			}
			set {
				m_bPopulateMCSMAProps = value;
			}
		}
	}
}
