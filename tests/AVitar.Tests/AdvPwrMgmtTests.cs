/*
 * Tests for the advanced power management tab shown on its own through Ui.Show. They cover the
 * Ethernet PHY code, the enabling of event inputs, GPIO clash checks, the optimization presets,
 * concurrent wake and sleep sets with their counters, and the conversions of the sleep schedule
 * and of number text.
 */
using System.Windows.Forms;
using FunctionalTabs;
using Xunit;

public class AdvPwrMgmtTests
{
    [Fact]
    public unsafe void ChosenEthernetPhyReadsBackAsItsCode()
    {
        AdvPwrMgmtConfig lTab = Ui.Show(new AdvPwrMgmtConfig());
        ((TabControl)lTab.Controls[0]).SelectedIndex = 1;
        lTab.CmbSupportedEthPhy.SelectedIndex = lTab.CmbSupportedEthPhy.Items.IndexOf("Pritebex 8021");
        uint lEthPhyType = 0;
        // The code is returned through a pointer, which is why the test is unsafe.
        lTab.RetrieveEthPhyType(&lEthPhyType);
        Assert.Equal(5, lTab.CmbSupportedEthPhy.Items.Count);
        Assert.Equal(3u, lEthPhyType);
    }

    [Fact]
    public void TickingAnEventEnablesItsDetailInputs()
    {
        AdvPwrMgmtConfig lTab = Ui.Show(new AdvPwrMgmtConfig());
        Assert.False(lTab.cmbWakeByGpioNumber.Enabled);
        lTab.chkbWakeByGPIO.Checked = true;
        Assert.True(lTab.cmbWakeByGpioNumber.Enabled);
        Assert.True(lTab.nudWakeGpioHiLo.Enabled);
    }

    [Fact]
    public void GpioClashingWithTheZeroCrossingGpioIsRefused()
    {
        AdvPwrMgmtConfig lTab = Ui.Show(new AdvPwrMgmtConfig());
        string lReason = null;
        lTab.CmbAdvPwrMgmt.SelectedItem = "Uncoordinated Sleep";
        lTab.chkbZrCrssGpioAssgnmt.Checked = true;
        lTab.cmbZrCrssGpioAssgnmt.SelectedItem = "GPIO_3";
        // GPIO_3 is refused once it is taken by the zero-crossing assignment; any other free GPIO,
        // such as GPIO_4, is accepted.
        Assert.False(lTab.CheckGpioAvailability_const("GPIO_3", ref lReason));
        Assert.Equal("This GPIO has been assigned!", lReason);
        Assert.True(lTab.CheckGpioAvailability_const("GPIO_4", ref lReason));
    }

    [Fact]
    public void OptimizationRadioButtonsSetZeroCrossing()
    {
        AdvPwrMgmtConfig lTab = Ui.Show(new AdvPwrMgmtConfig());
        ((TabControl)lTab.Controls[0]).SelectedIndex = 1;
        lTab.rdbOptimizationPowerSaving.PerformClick();
        Assert.True(lTab.chkbZrCrssGpioAssgnmt.Checked);
        Assert.True(lTab.cmbZrCrssGpioAssgnmt.Enabled);
        lTab.rdbOptimizationResponseTime.PerformClick();
        Assert.False(lTab.chkbZrCrssGpioAssgnmt.Checked);
    }

    [Fact]
    public void AddingAndDeletingConcurrentSetsUpdatesListsAndCounters()
    {
        AdvPwrMgmtConfig lTab = Ui.Show(new AdvPwrMgmtConfig());
        lTab.chkbWakeByTimer.Checked = true;
        // The first add makes set 1 of timer wake. The second add makes set 2, which holds both
        // the non-CCo wake and the non-CCo sleep events.
        lTab.bttnAddConcurrentEvents.PerformClick();
        lTab.chkbWakeByTimer.Checked = false;
        lTab.chkbWakeByNonCCo.Checked = true;
        lTab.chkbSleepByNonCCo.Checked = true;
        lTab.bttnAddConcurrentEvents.PerformClick();
        Assert.Equal("2", lTab.listViewWakeEvents.Items[1].SubItems[1].Text);
        Assert.Equal("1", lTab.listViewSleepEvents.Items[0].SubItems[1].Text);
        Assert.Equal(new[] { 3, 2, 2, 1 }, new[] { lTab.mConcurrentWakeCount, lTab.mWakeIndex, lTab.mConcurrentSleepCount, lTab.mSleepIndex });

        // Deleting set 1 renumbers the rest: the non-CCo wake row moves to the top as set 1, and
        // the wake counters drop by one each.
        lTab.listViewWakeEvents.Items[0].Selected = true;
        lTab.bttnDelete.PerformClick();
        Assert.Equal("1", lTab.listViewWakeEvents.Items[0].SubItems[1].Text);
        Assert.Equal(lTab.chkbWakeByNonCCo.Text, lTab.listViewWakeEvents.Items[0].SubItems[3].Text);
        Assert.Equal("", lTab.listViewWakeEvents.Items[1].SubItems[1].Text);
        Assert.Equal(new[] { 2, 1, 2, 1 }, new[] { lTab.mConcurrentWakeCount, lTab.mWakeIndex, lTab.mConcurrentSleepCount, lTab.mSleepIndex });
    }

    [Fact]
    public void SleepScheduleIsConvertedBothWays()
    {
        AdvPwrMgmtConfig lTab = Ui.Show(new AdvPwrMgmtConfig());
        uint lTime100ms = 0;
        // The value 25 in units of 100 ms is shown as 2500, that is 25 × 100 ms, and reading the
        // box back gives 25 again.
        lTab.DisplaySleepSchedule(25);
        Assert.Equal("2500", lTab.CmbAdvPwrMgmtSchedule.Text);
        Assert.True(lTab.RetrieveSleepSchedule(ref lTime100ms));
        Assert.Equal(25u, lTime100ms);
    }

    [Fact]
    public void RetrieveNumberFromTextReadsHexAndDecimal()
    {
        AdvPwrMgmtConfig lTab = new AdvPwrMgmtConfig();
        uint lNumber = 0;
        // Text starting with 0x is read as hex (0x1F gives 31), other text as decimal; a bad hex
        // digit makes the method return false.
        Assert.True(lTab.RetrieveNumberFromText("0x1F", ref lNumber));
        Assert.Equal(31u, lNumber);
        Assert.True(lTab.RetrieveNumberFromText("42", ref lNumber));
        Assert.Equal(42u, lNumber);
        Assert.False(lTab.RetrieveNumberFromText("0xZZ", ref lNumber));
    }
}
