using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace FunctionalTabs 
{
	/// <summary>
	/// Adds a version label to the inherited About layout.
	/// </summary>
	public class AboutTab : FunctionalTabs.Base_AboutTab
	{
		/// <summary>
		/// Set to child index 0, so it sits at the front of the z-order, above any overlapping base
		/// control.
		/// </summary>
		private System.Windows.Forms.Label lblAvitar;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AboutTab()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblAvitar = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblAvitar
			// 
			this.lblAvitar.Location				= new System.Drawing.Point(32, 152);
			this.lblAvitar.Name					= "lblAvitar";
			this.lblAvitar.Size					= new System.Drawing.Size(104, 16);
			this.lblAvitar.TabIndex				= 11;
			this.lblAvitar.Text					= "AVitar Version";
			// 
			this.Controls.Add(this.lblAvitar);

			// AboutTab
			// 
			this.Location						= new System.Drawing.Point(40, 152);
			this.Name							= "AboutTab";
			this.Controls.SetChildIndex(this.lblAvitar, 0);

		this.ResumeLayout(false);

		}
		#endregion
		
	}
}
