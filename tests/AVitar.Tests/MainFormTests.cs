/*
 * Shows the real main form and checks that each tab page holds exactly one screen, visible once
 * its page is selected.
 */
using System.Windows.Forms;
using device_manager;
using Xunit;

public class MainFormTests
{
    [Fact]
    public void Form1HoldsEachScreenOnItsPage()
    {
        using (Form1 lForm = new Form1())
        {
            lForm.Show();
            Assert.Same(lForm.GreenPHYConfigTab, lForm.pGreenPHYConfigTabControl.Parent);
            Assert.Equal("Green PHY Configuration", lForm.GreenPHYConfigTab.Text);
            foreach (TabPage lPage in lForm.tabControl1.TabPages)
            {
                lForm.tabControl1.SelectedTab = lPage;
                Assert.Single(lPage.Controls);
                // The page title is the failure message, naming the page whose screen is hidden.
                Assert.True(lPage.Controls[0].Visible, lPage.Text);
            }
        }
    }
}
