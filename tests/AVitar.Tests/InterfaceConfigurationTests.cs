using System.Windows.Forms;
using FunctionalTabs;
using Xunit;

public class InterfaceConfigurationTests
{
    static T Find<T>(Control pScreen, string pName) where T : Control
    {
        return (T)pScreen.Controls.Find(pName, true)[0];
    }

    [Fact]
    public void MeteringLimitAndAutoNegotiationChoicesEnableTheirGroups()
    {
        InterfaceConfiguration lTab = Ui.Show(new InterfaceConfiguration());
        Find<RadioButton>(lTab, "rdbMeteringByFrameRate").Checked = true;
        Find<CheckBox>(lTab, "UplinkLimitEnabled").Checked = true;
        Find<RadioButton>(lTab, "rdbAutoNegotiateOff").Checked = true;
        Assert.True(Find<TextBox>(lTab, "HostMaxFramesPerSec").Enabled);
        Assert.False(Find<TextBox>(lTab, "HostMaxThroughput").Enabled);
        Assert.True(Find<TextBox>(lTab, "UplinkLimitValue").Enabled);
        Assert.False(Find<TextBox>(lTab, "DownlinkLimitValue").Enabled);
        Assert.True(Find<GroupBox>(lTab, "gbForcedSpeedSelect").Enabled);
        Assert.True(Find<GroupBox>(lTab, "gbForcedDuplexSelect").Enabled);
        Assert.False(Find<GroupBox>(lTab, "gbAutoNegotiationAdvOverride").Enabled);
    }

    [Fact]
    public void RaisingThePortCountShowsThatManyPortsAndKeepsTheShownOnes()
    {
        GenericMultiPortSwitchTab lTab = Ui.Show(new GenericMultiPortSwitchTab());
        NumericUpDown lNumOfPorts = Find<NumericUpDown>(lTab, "nudNumOfPorts");
        lNumOfPorts.Value = 2;
        Find<TextBox>(lTab, "txtPhyAddrPort2").Text = "7";
        lNumOfPorts.Value = 5;
        Assert.Equal("7", Find<TextBox>(lTab, "txtPhyAddrPort2").Text);
        Assert.True(Find<GroupBox>(lTab, "grpPort5").Visible);
        Assert.False(Find<GroupBox>(lTab, "grpPort6").Visible);
    }

    [Fact]
    public void PortBoxKeepsZeroToNinetyNineAndBlanksOtherText()
    {
        GenericMultiPortSwitchTab lTab = Ui.Show(new GenericMultiPortSwitchTab());
        TextBox lBox = Find<TextBox>(lTab, "txtRegAddrPort1");
        lBox.Text = "150";
        Assert.Equal("99", lBox.Text);
        lBox.Text = "abc";
        Assert.Equal("", lBox.Text);
    }

    [Fact]
    public unsafe void PortSetFromPibReadsBack()
    {
        GenericMultiPortSwitchTab lTab = Ui.Show(new GenericMultiPortSwitchTab());
        lTab.SetNumOfPortsFromPIB(3);
        lTab.SetGroupPortIdVisibility(3, true, 5, 6, 7, false);
        int lPhy, lReg, lBit, lSense;
        lTab.GetGroupPortId(3, &lPhy, &lReg, &lBit, &lSense);
        Assert.Equal(3, lTab.GetNumOfPorts());
        Assert.Equal(new[] { 5, 6, 7, 0 }, new[] { lPhy, lReg, lBit, lSense });
    }
}
