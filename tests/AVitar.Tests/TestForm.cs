using System.Collections.Generic;
using System.Windows.Forms;
using device_manager;

/// <summary>
/// The main form with its file choices answered from FileToChoose and its messages kept in Told,
/// so that no dialog blocks a test.
/// </summary>
class TestForm : Form1
{
    public string FileToChoose;
    public List<string> Told = new List<string>();

    public TestForm()
    {
        Show();
    }

    protected override void Tell(string pMessage)
    {
        Told.Add(pMessage);
    }

    protected override string ChooseFile(FileDialog pDialog)
    {
        return FileToChoose;
    }
}
