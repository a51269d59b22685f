using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
	/// <summary>
	/// Adds no controls of its own; the page is whatever Base_AuthorizedUpdate builds.
	/// </summary>
	public class AuthorizedUpdate : Base_AuthorizedUpdate
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The base constructor runs before this empty body, so all setup happens there.
		/// </summary>
		public AuthorizedUpdate()
		{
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
		}
		#endregion
	}
}
