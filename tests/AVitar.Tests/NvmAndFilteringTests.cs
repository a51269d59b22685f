/*
 * Drives the NVM image manager tab and the address-filtering tab through their controls, then
 * checks the bytes written or how the rule rows are laid out. NewFile makes uniquely named temp
 * files. OasTab fills the OAS fields and clicks Insert, so each OAS test only has to read the
 * output path it returns.
 */
using System;
using System.IO;
using System.Linq;
using FunctionalTabs;
using Xunit;

public class NvmAndFilteringTests
{
    /// <summary>
    /// Writes the file only when bytes are given, so an output path starts out absent and a test
    /// can tell whether the tab wrote anything to it.
    /// </summary>
    static string NewFile(string pName, params byte[] pBytes)
    {
        string lPath = Path.Combine(Path.GetTempPath(), "avitar-" + Guid.NewGuid().ToString("N") + pName);
        if (pBytes.Length > 0)
            File.WriteAllBytes(lPath, pBytes);
        return lPath;
    }

    static NvmImageManagerTab OasTab(int pPriority)
    {
        NvmImageManagerTab lTab = Ui.Show(new NvmImageManagerTab());
        lTab.txtInputNvmImage.Text = NewFile("fw.nvm", 0xF1, 0xF2);
        lTab.txtOasImage.Text = NewFile("oas.bin", 0xAA);
        lTab.txtOutputNvmImage.Text = NewFile("out.nvm");
        lTab.chkConfOasPrio.Checked = true;
        lTab.txtOasPrioValue.Text = pPriority.ToString();
        lTab.btnInsertOas.PerformClick();
        return lTab;
    }

    [Fact]
    public void InsertOasWritesTheOasEntryAfterTheFirmware()
    {
        // The two firmware bytes come through unchanged, the priority 200 appears as a four-byte
        // little-endian value, and the single OAS byte comes last.
        byte[] lOut = File.ReadAllBytes(OasTab(200).txtOutputNvmImage.Text);
        byte[] lExpected = { 0xF1, 0xF2, 5, 0, 0, 0, 0x00, 0x50, 0, 0, 200, 0, 0, 0, 1, 0, 0, 0, 0xAA };
        Assert.Equal(lExpected, lOut);
    }

    [Fact]
    public void InsertOasRefusesAPriorityOutsideTheRange()
    {
        // With 251 the insert must write nothing, so an output file that still does not exist
        // shows the priority was refused.
        Assert.False(File.Exists(OasTab(251).txtOutputNvmImage.Text));
    }

    [Fact]
    public void MakeFlashImageWritesTheModuleAfterItsHeader()
    {
        NvmImageManagerTab lTab = Ui.Show(new NvmImageManagerTab());
        lTab.textBox_input_module_file.Text = NewFile("module.bin", 0x11, 0x22, 0x33);
        lTab.textBox_output_flash_image.Text = NewFile("flash.img");
        lTab.button_make_flash_image.PerformClick();
        byte[] lExpected = { 0, 0, 0, 0, 0, 0, 0, 0, 3, 0, 0, 0, 0x11, 0x22, 0x33 };
        Assert.Equal(lExpected, File.ReadAllBytes(lTab.textBox_output_flash_image.Text));
    }

    [Fact]
    public void AddressFilteringHasItsRuleRowsOnBothPages()
    {
        Base_AddressFilteringTab lTab = Ui.Show(new Base_AddressFilteringTab());
        foreach (CCMulticastAddressFilteringSubTab lPage in new[] { lTab.tabPageIGMP, lTab.tabPageMLD })
        {
            // The page is selected first because a control on an unselected tab page reports
            // Visible as false.
            lTab.tabControlAddressFiltering.SelectedTab = lPage;
            Assert.Equal(lTab.GetMaxRuleCount(), lPage.pnlMulticastRules.Length);
            Assert.All(lPage.pnlMulticastRules, lRow => Assert.True(lRow.Visible && lRow.Parent == lPage));
            // Having as many distinct Top values as rows means no two rule rows sit on the same
            // line.
            Assert.Equal(lPage.pnlMulticastRules.Length, lPage.pnlMulticastRules.Select(lRow => lRow.Top).Distinct().Count());
        }
    }
}
