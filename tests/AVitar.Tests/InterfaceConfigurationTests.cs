/*
 * Checks the generic multi-port switch screen: how the port count decides which port groups show,
 * and the range a port text box keeps.
 */
using System.Windows.Forms;
using FunctionalTabs;
using Xunit;

public class InterfaceConfigurationTests
{
    /// <summary>
    /// Searches all nested controls and returns the first with the given name; a missing name makes
    /// [0] throw IndexOutOfRangeException.
    /// </summary>
    static T Find<T>(Control pScreen, string pName) where T : Control
    {
        return (T)pScreen.Controls.Find(pName, true)[0];
    }

    [Fact]
    public void RaisingThePortCountShowsThatManyPortsAndKeepsTheShownOnes()
    {
        GenericMultiPortSwitchTab lTab = Ui.Show(new GenericMultiPortSwitchTab());
        NumericUpDown lNumOfPorts = Find<NumericUpDown>(lTab, "nudNumOfPorts");
        lNumOfPorts.Value = 2;
        Find<TextBox>(lTab, "txtPhyAddrPort2").Text = "7";
        // Port 2's text survives raising the count from 2 to 5; groups up to port 5 show, and port
        // 6 stays hidden.
        lNumOfPorts.Value = 5;
        Assert.Equal("7", Find<TextBox>(lTab, "txtPhyAddrPort2").Text);
        Assert.True(Find<GroupBox>(lTab, "grpPort5").Visible);
        Assert.False(Find<GroupBox>(lTab, "grpPort6").Visible);
    }

    [Fact]
    public unsafe void PortBoxKeepsZeroToNinetyNineAndBlanksOtherTextUntilLeft()
    {
        GenericMultiPortSwitchTab lTab = Ui.Show(new GenericMultiPortSwitchTab());
        TextBox lBox = Find<TextBox>(lTab, "txtRegAddrPort1");
        // Setting the text is enough: 150 becomes 99 at once, and letters empty the box at once.
        lBox.Text = "150";
        Assert.Equal("99", lBox.Text);
        lBox.Text = "abc";
        Assert.Equal("", lBox.Text);
        Ui.Type(lBox, "abc", Find<TextBox>(lTab, "txtPhyAddrPort1"));
        int lPhyAddr, lRegAddr, lLinkStaBit, lLinkStaOnSense;
        // Pointers to the locals receive the values; text left as abc reads back as register
        // address 0.
        lTab.GetGroupPortId(1, &lPhyAddr, &lRegAddr, &lLinkStaBit, &lLinkStaOnSense);
        Assert.Equal(0, lRegAddr);
    }
}
