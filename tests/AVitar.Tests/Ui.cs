using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Shows a screen in a window of its own, so that its controls can be clicked as a user would.
/// </summary>
static class Ui
{
    public static T Show<T>(T pScreen) where T : Control
    {
        Form lForm = new Form();
        lForm.ClientSize = new System.Drawing.Size(pScreen.Width + 20, pScreen.Height + 20);
        lForm.Controls.Add(pScreen);
        lForm.Show();
        return pScreen;
    }
}
