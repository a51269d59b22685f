/*
 * Checks that the clear button on the diagnostics tab's check-point page empties the report box
 * after text has been put in it.
 */
using FunctionalTabs;
using Xunit;

public class DiagnosticsTabTests
{
    [Fact]
    public void ClearDisplayEmptiesTheCheckPointReport()
    {
        DiagnosticsTab lTab = Ui.Show(new DiagnosticsTab());
        lTab.tabCtrlDiagnostic.SelectedTab = lTab.tabPageCheckPoint;
        lTab.TextBox_CheckPointReport.Text = "1 2 3";
        lTab.Button_ClearCheckPointDisplay.PerformClick();
        Assert.Equal("", lTab.TextBox_CheckPointReport.Text);
    }
}
