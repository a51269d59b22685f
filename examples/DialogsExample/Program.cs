using System;
using System.Windows.Forms;
using FunctionalTabs;

/// <summary>
/// Opens each library dialog with input of its own, fills it and presses its OK button as a user
/// would (a timer does it, so the example runs unattended), then prints what the dialog returns.
/// </summary>
static class DialogsExample
{
	[STAThread]
	static void Main()
	{
		// LED behavior wizard: a pulse behavior of three steps; the second duration is then typed as
		// 5 ms, below the wizard's 20 ms.
		BehaviorWizard lWizard = new BehaviorWizard();
		BehaviorWizard.MBehaviorBlock lBehavior = new BehaviorWizard.MBehaviorBlock();
		lBehavior.mIsDyn = true;
		lBehavior.mNoOfSteps = 3;
		lBehavior.mDurationInMs = new ushort[] { 100, 200, 300 };
		lBehavior.mGPIOMaskBits = new ushort[] { 0x0002, 0x0006, 0x0800 };
		lWizard.mBehBlk = lBehavior;
		ShowAndOk(lWizard, delegate { lWizard.TxtStepDur2.Text = "5"; lWizard.OkButton.PerformClick(); });
		lBehavior = lWizard.mBehBlk;
		Console.WriteLine("Behavior wizard: created {0}, {1}, {2} step(s), durations (ms) {3}, GPIO masks {4}",
			lWizard.mBehaviorCreated, lBehavior.mIsDyn ? "pulse" : "solid", lBehavior.mNoOfSteps,
			String.Join(" ", lBehavior.mDurationInMs), String.Join(" ", Array.ConvertAll(lBehavior.mGPIOMaskBits, m => "0x" + m.ToString("X4"))));

		// LED event behavior map: one event, three behaviors to choose from; behavior 3 and GPIOs 1
		// and 4 are chosen.
		EventBehaviorMap lMap = new EventBehaviorMap();
		lMap.listLEDEvents.Items.Add("Power on");
		lMap.listLEDBehaviors.Items.AddRange(new ListViewItem[] { new ListViewItem("1"), new ListViewItem("2"), new ListViewItem("3") });
		lMap.rdbuttonLEDZeroThroughput.Checked = true;
		ShowAndOk(lMap, delegate { lMap.listLEDBehaviors.Items[2].Selected = true; lMap.PartGpio[0].Checked = true; lMap.PartGpio[3].Checked = true; lMap.butLEDOk.PerformClick(); });
		Console.WriteLine("Event behavior map: done {0}, behavior row(s) {1}, behavior ID(s) {2}, GPIOs 0x{3:X4}",
			lMap.mMappingDone, String.Join(" ", lMap.mMappedBehaviors), String.Join(" ", lMap.mMappedBehaviorIDs), lMap.mParticipatingGPIOs);

		// PIB migrator dialog: version 3.3 is chosen and Migrate pressed. No migrator ships, so the
		// status reports it missing (the message box it shows is closed).
		PibMigratorDialog lMigrator = new PibMigratorDialog();
		lMigrator.PibSourcePath = "old.pib";
		lMigrator.PibDestinationPath = "new.pib";
		lMigrator.cmbFWVer.Items.AddRange(new object[] { "3.1", "3.3" });
		ShowAndOk(lMigrator, delegate { lMigrator.cmbFWVer.SelectedIndex = 1; lMigrator.btnUpgrdPib.PerformClick(); });
		Console.WriteLine("PIB migrator: command line {0}, status {1}", lMigrator.CommandLineArgs, lMigrator.PibUpgradeStatus);

		// Stream help: a stream of 100 buffers; a rate of 10 is typed and Exit pressed.
		StreamHelp lStreamHelp = new StreamHelp();
		lStreamHelp.mTotalNumberOfBuffersForStream = 100;
		ShowAndOk(lStreamHelp, delegate { lStreamHelp.textBox_StreamRate.Text = "10"; lStreamHelp.button_StreamExit.PerformClick(); });
		Console.WriteLine("Stream help: rate {0}, TTL {1}", lStreamHelp.textBox_StreamRate.Text, lStreamHelp.textBox_StreamTTL.Text);
	}

	/// <summary>
	/// Shows pDialog modally; half a second later pFillAndOk acts on it, and a message box opened
	/// over it is closed.
	/// </summary>
	static void ShowAndOk(Form pDialog, MethodInvoker pFillAndOk)
	{
		bool lDone = false;
		Timer lTimer = new Timer();
		lTimer.Interval = 500;
		lTimer.Tick += delegate
		{
			Form lTop = Application.OpenForms[Application.OpenForms.Count - 1];
			if (lTop != pDialog)
			{
				lTop.Close();
			}
			else if (!lDone)
			{
				lDone = true;
				// Run outside the tick, so that the timer still ticks while a message box is up.
				pDialog.BeginInvoke(pFillAndOk);
			}
		};
		lTimer.Start();
		pDialog.ShowDialog();
		lTimer.Dispose();
	}
}
