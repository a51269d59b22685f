using System;
using System.Reflection;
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

    // What a user's action on the control makes it do, through its protected On... method.
    public static void Raise(Control pControl, string pOn, EventArgs pArgs)
    {
        pControl.GetType().GetMethod(pOn, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pControl, new object[] { pArgs });
    }

    // Types the text into the box and moves on, as a user tabbing out of it.
    public static void Type(TextBox pBox, string pText, Control pNext)
    {
        pBox.Focus();
        pBox.Text = pText;
        pNext.Focus();
    }
}
