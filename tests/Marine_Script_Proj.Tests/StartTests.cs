/*
 * Checks the program's start paths. Signed in, the option screen opens and *N is written to the
 * work area file. Signed out, the program ends with no message. Given three arguments, the agent
 * dialog opens before the option screen and the request file is removed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void SignedInTheMainWindowLoadsAndStaysOpen()
    {
        bool visible = false;
        Screens screens = new Screens().On("frmChooseOption", form => { visible = form.Visible; Screens.Click(form, "btnCancel"); });
        screens.Start();
        Assert.True(visible);
        Assert.Equal(new[] { "frmChooseOption" }, screens.Opened);
        Assert.Empty(screens.Messages);
        Assert.Contains("<string>*N</string>", File.ReadAllText(screens.WorkAreaFile));
    }

    [Fact]
    public void SignedOutTheProgramCloses()
    {
        Screens screens = new Screens();
        // This is set after the constructor, because the constructor clears it.
        Environment.SetEnvironmentVariable("HOSTACCESS_SIGNED_OUT", "1");
        screens.Start();
        Assert.Empty(screens.Messages);
    }

    [Fact]
    public void StartedWithThreeArgumentsTheRequestFileGoesAndTheAgentDialogOpensFirst()
    {
        string request = Path.GetTempFileName();
        Screens screens = new Screens()
            .On("frmAgentInformation", form => form.Close())
            .On("frmChooseOption", form => Screens.Click(form, "btnCancel"));
        screens.Start(Path.GetTempPath(), "errors.log", request);
        Assert.False(File.Exists(request));
        Assert.Equal(new[] { "frmAgentInformation", "frmChooseOption" }, screens.Opened);
        Assert.Empty(screens.Messages);
    }
}
