/*
 * Checks the about page, the MCSMA sliders and the wire tap options. The about page is read
 * through the test form, and the other two on their own screens.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using device_manager;
using FunctionalTabs;
using Xunit;

public class InformationTabsTests
{
    [Fact]
    public void AboutPageShowsTheVersionsAndTheReadmeBesideTheProgram()
    {
        using (TestForm lForm = new TestForm())
        {
            AboutTab lTab = lForm.pAboutTabControl;
            lForm.tabControl1.SelectedTab = (TabPage)lTab.Parent;
            // The versions come from the assembly holding Base_AboutTab and the assembly holding
            // Form1, each shown in its own label.
            Assert.Equal(typeof(Base_AboutTab).Assembly.GetName().Version.ToString(), lTab.Controls["lblPibMigratorVersion"].Text);
            Assert.Equal(typeof(Form1).Assembly.GetName().Version.ToString(), lTab.Controls["lblAvitarVersion"].Text);
            // readme.txt is read from the program's base directory and must match the text box
            // line for line.
            string[] lReadme = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readme.txt"));
            Assert.Equal(lReadme, ((TextBox)lTab.Controls["txtCopyrightInfoFile"]).Lines);
        }
    }

    [Fact]
    public void McsmaSlidersCopyToTheirBoxes()
    {
        MCSMATab lTab = Ui.Show(new MCSMATab());
        lTab.trkMACEfficiency.Value = 7;
        lTab.trkSDTVOC.Value = 3;
        lTab.trkAUDIOOC.Value = 4;
        lTab.trkHDTVOC.Value = 5;
        Assert.Equal(new[] { "7", "3", "4", "5" }, new[] { lTab.txtMACEfficiency.Text, lTab.txtSDTVOC.Text, lTab.txtAUDIOOC.Text, lTab.txtHDTVOC.Text });
    }

    [Fact]
    public void WireTapTimeTakesDigitsOnlyAndInfoReportsTheChosenOptions()
    {
        WireTap lTab = Ui.Show(new WireTap());
        // OnKeyPress is protected, so reflection calls it directly on the sniffer time box and the
        // test reads Handled: a letter is swallowed and a digit is let through.
        MethodInfo lOnKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
        KeyPressEventArgs lLetter = new KeyPressEventArgs('a');
        KeyPressEventArgs lDigit = new KeyPressEventArgs('5');
        lOnKeyPress.Invoke(lTab.cmbSnifferTime, new object[] { lLetter });
        lOnKeyPress.Invoke(lTab.cmbSnifferTime, new object[] { lDigit });
        Assert.True(lLetter.Handled);
        Assert.False(lDigit.Handled);

        lTab.cmbSnifferTime.SelectedItem = "120";
        lTab.chkSniffMME.Checked = false;
        lTab.chkSniffPLCore.Checked = true;
        lTab.chkPLExt.Checked = true;
        // The expected option value is compared as a whole, and GetWireTapInfo must also return
        // true for this choice.
        WireTap.WIRETAP_ENABLEINFO lInfo = new WireTap.WIRETAP_ENABLEINFO(false);
        Assert.True(lTab.GetWireTapInfo(ref lInfo));
        Assert.Equal(120u, lInfo.uSniffTime);
        Assert.Equal(0x14000002u, lInfo.uSniffOption);
    }
}
