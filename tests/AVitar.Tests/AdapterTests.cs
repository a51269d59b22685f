using System.IO;
using Xunit;

public class AdapterTests
{
    static void Click(TestForm pForm, System.Windows.Forms.Button pButton)
    {
        pForm.tabControl1.SelectedTab = pForm.MACConfigTab;
        pButton.PerformClick();
    }

    [Fact]
    public void WriteThenReadRestoresValuesOnTwoTabs()
    {
        using (TestForm lForm = new TestForm())
        {
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "Lab adapter";
            lForm.pSlacConfigurationTabControl.chkEnableSlac.Checked = true;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnWritePIB);
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "changed";
            lForm.pSlacConfigurationTabControl.chkEnableSlac.Checked = false;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnReadPIB);
            Assert.Equal("Lab adapter", lForm.pDeviceConfigurationTabControl.txtUserHFID.Text);
            Assert.True(lForm.pSlacConfigurationTabControl.chkEnableSlac.Checked);
        }
    }

    [Fact]
    public void SavePibThenOpenPibRestoresValuesAndDefaultsClearsTheAdapter()
    {
        string lFile = Path.GetTempFileName();
        using (TestForm lForm = new TestForm())
        {
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "Lab adapter";
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnWritePIB);
            lForm.FileToChoose = lFile;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnSavePIBFile);
            Assert.Contains("/txtUserHFID=Lab adapter", File.ReadAllText(lFile));
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnDefaults);
            Assert.Empty(lForm.pAdapter.Parameters);
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "changed";
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnReadPIB);
            Assert.Equal("changed", lForm.pDeviceConfigurationTabControl.txtUserHFID.Text);
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnOpenPIBFile);
            Assert.Equal("Lab adapter", lForm.pDeviceConfigurationTabControl.txtUserHFID.Text);
        }
    }

    [Fact]
    public void UnreadablePibFileIsRefusedAndChangesNothing()
    {
        string lFile = Path.GetTempFileName();
        File.WriteAllText(lFile, "no settings here");
        using (TestForm lForm = new TestForm())
        {
            lForm.pAdapter.Keep("kept", "1");
            lForm.pDeviceConfigurationTabControl.txtUserHFID.Text = "as typed";
            lForm.FileToChoose = lFile;
            Click(lForm, lForm.pDeviceConfigurationTabControl.btnOpenPIBFile);
            Assert.Single(lForm.Told);
            Assert.Equal("as typed", lForm.pDeviceConfigurationTabControl.txtUserHFID.Text);
            Assert.Equal("1", lForm.pAdapter.Parameters["kept"]);
        }
    }
}
