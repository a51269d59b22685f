/*
 * Drives three dialogs through their controls and reads the results they leave in public fields or
 * properties after OK: the LED behaviour wizard, the event-to-behaviour map and the PIB migrator
 * dialog. The migrator test writes a shell script that records its arguments and exits with 3.
 * This lets the test check the dialog's command line, the arguments the process actually received
 * and the reported exit status.
 */
using System.IO;
using System.Windows.Forms;
using FunctionalTabs;
using Xunit;

public class DialogsTests
{
    [Fact]
    public void WizardOkReturnsThePulseStepsEntered()
    {
        BehaviorWizard lWizard = new BehaviorWizard();
        lWizard.Show();
        lWizard.PulseRadBut.Checked = true;
        lWizard.StepsNumUD2.Value = 3;
        lWizard.TxtStepDur1.Text = "100";
        lWizard.TxtStepDur2.Text = "5";
        // The test expects durations as ushort milliseconds: 100 stays as it is, 5 is raised to
        // 20, and 70000 is capped at 65535.
        lWizard.TxtStepDur3.Text = "70000";
        lWizard.CheckBoxGpio1[0].Checked = true;
        // The expected masks put check box i of a step at bit i+1: index 0 gives 0x0002, index 10
        // gives 0x0800, and step 2 has no pins.
        lWizard.CheckBoxGpio3[10].Checked = true;
        lWizard.OkButton.PerformClick();

        BehaviorWizard.MBehaviorBlock lBlk = lWizard.mBehBlk;
        Assert.True(lWizard.mBehaviorCreated);
        Assert.True(lBlk.mIsDyn);
        Assert.Equal(new ushort[] { 100, 20, 65535 }, lBlk.mDurationInMs);
        Assert.Equal(new ushort[] { 0x0002, 0, 0x0800 }, lBlk.mGPIOMaskBits);
        Assert.False(lWizard.Visible);
    }

    [Fact]
    public void WizardOkReturnsTheSolidPinsEntered()
    {
        BehaviorWizard lWizard = new BehaviorWizard();
        lWizard.Show();
        lWizard.CheckBoxGpio0[1].Checked = true;
        lWizard.CheckBoxGpio0[2].Checked = true;
        lWizard.OkButton.PerformClick();

        BehaviorWizard.MBehaviorBlock lBlk = lWizard.mBehBlk;
        Assert.False(lBlk.mIsDyn);
        Assert.Equal(1, lBlk.mNoOfSteps);
        // Indices 1 and 2 give bits 2 and 3, 0x0004 | 0x0008 = 0x000C, in a single step because
        // the pulse option is not chosen.
        Assert.Equal(new ushort[] { 0x000C }, lBlk.mGPIOMaskBits);
    }

    [Fact]
    public void MapOkReturnsTheChosenBehaviorAndPins()
    {
        EventBehaviorMap lMap = new EventBehaviorMap();
        lMap.Show();
        lMap.listLEDBehaviors.Items.Add("3");
        lMap.listLEDBehaviors.Items.Add("7");
        // Selecting the second item should report index 1 and the ID 7 taken from its text.
        lMap.listLEDBehaviors.Items[1].Selected = true;
        lMap.PartGpio[0].Checked = true;
        lMap.PartGpio[4].Checked = true;
        lMap.butLEDOk.PerformClick();

        Assert.True(lMap.mMappingDone);
        Assert.Equal(new[] { 1 }, lMap.mMappedBehaviors);
        Assert.Equal(new[] { 7 }, lMap.mMappedBehaviorIDs);
        // PartGpio indices 0 and 4 map to bits 1 and 5: 0x0002 | 0x0020 = 0x0022.
        Assert.Equal(0x0022, lMap.mParticipatingGPIOs);
    }

    [Fact]
    public void MigratorRunsTheProgramOfTheSettingsAndReportsItsExitCode()
    {
        string lMigrator = "/tmp/AVitar.Tests.PibMigrator.sh"; // the test's App.config names it
        // printf writes each argument on its own line, so the .args file shows how the command
        // line was split into arguments.
        File.WriteAllText(lMigrator, "#!/bin/sh\nprintf '%s\\n' \"$@\" > " + lMigrator + ".args\nexit 3\n");
        System.Diagnostics.Process.Start("chmod", "+x " + lMigrator).WaitForExit();
        PibMigratorDialog lDialog = new PibMigratorDialog();
        lDialog.PibSourcePath = "/tmp/old pib.pib";
        lDialog.PibDestinationPath = "/tmp/new.pib";
        lDialog.cmbFWVer.Items.Add("3.3");
        lDialog.Show();
        lDialog.cmbFWVer.SelectedIndex = 0;
        // The failure message box is closed as a user would.
        Timer lTimer = new Timer();
        lTimer.Interval = 200;
        lTimer.Tick += delegate { Application.OpenForms[Application.OpenForms.Count - 1].Close(); };
        lTimer.Start();
        lDialog.btnUpgrdPib.PerformClick();
        lTimer.Dispose();

        Assert.Equal("-f 3.3 -s \"/tmp/old pib.pib\" -d \"/tmp/new.pib\" ", lDialog.CommandLineArgs);
        // The quoted source path arrives as a single argument with its space intact.
        Assert.Equal("-f\n3.3\n-s\n/tmp/old pib.pib\n-d\n/tmp/new.pib\n", File.ReadAllText(lMigrator + ".args"));
        // The script's exit code 3 comes back as the upgrade status, and Processing is clear once
        // the run has ended.
        Assert.Equal(3, lDialog.PibUpgradeStatus);
        Assert.False(lDialog.Processing);
    }
}
