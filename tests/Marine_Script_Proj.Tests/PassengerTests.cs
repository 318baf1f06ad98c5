/*
 * Drives the program's option, passenger and confirmation screens end to end through Screens, then
 * checks what reached the host work area and the shared Module1 state. Each test queues steps by
 * screen name and starts the program. Afterwards it compares the noted message box texts, the
 * order of opened screens and the entries that WorkArea.Load reads back. Validation tests expect
 * one message per step, and Setting turns configuration keys into the expected texts.
 * ConfirmationTests call the confirmation check directly on the UI thread and read the success
 * flag it leaves in Module1.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using HostAccess;
using Marine_Script_Proj;
using Xunit;

public class PassengerTests
{
    /// <summary>
    /// Picks manual entry and then the given passenger option before pressing Next; this is the
    /// shared first step of the passenger tests.
    /// </summary>
    static void Manual(Form form, string passengers)
    {
        Screens.Find<RadioButton>(form, "rdbManual").Checked = true;
        Screens.Find<RadioButton>(form, passengers).Checked = true;
        Screens.Click(form, "btnNext");
    }

    /// <summary>
    /// Returns the configured text for a key, so expected messages follow the app settings rather
    /// than literal strings.
    /// </summary>
    internal static string Setting(string key)
    {
        return ConfigurationManager.AppSettings[key];
    }

    [Fact]
    public void ManualGreysOutDepartureAndArrivalAndExcelTurnsThemBack()
    {
        // Slots 0 and 1 hold the Enabled state of departure and arrival after choosing manual, and
        // slots 2 and 3 hold it after switching back to Excel. The step runs on the UI thread, but
        // the array is filled before Start returns.
        bool[] enabled = new bool[4];
        new Screens().On("frmChooseOption", form =>
        {
            Screens.Find<RadioButton>(form, "rdbManual").Checked = true;
            enabled[0] = Screens.Find<RadioButton>(form, "rdbDeparture").Enabled;
            enabled[1] = Screens.Find<RadioButton>(form, "rdbArrival").Enabled;
            Screens.Find<RadioButton>(form, "rdbExcel").Checked = true;
            enabled[2] = Screens.Find<RadioButton>(form, "rdbDeparture").Enabled;
            enabled[3] = Screens.Find<RadioButton>(form, "rdbArrival").Enabled;
            // Cancel lets the run end; otherwise Run's wait times out and the test fails.
            Screens.Click(form, "btnCancel");
        }).Start();
        Assert.Equal(new[] { false, false, true, true }, enabled);
    }

    [Fact]
    public void SinglePassengerIsSentAndTheFlightScreenOpens()
    {
        Screens screens = new Screens()
            .On("frmChooseOption", form => Manual(form, "rdbSinglePassenger"))
            .On("frmSinPassengerInformation", form =>
            {
                Screens.Type(form, "txtSurName", "Smith");
                Screens.Type(form, "txtFirstName", "John");
                Screens.Type(form, "txtVessel", "Sea Star");
                Screens.Type(form, "txtSeaContact", "Harbour Office");
                Screens.Type(form, "txtEmail1", "john_smith@ship.com");
                Screens.Type(form, "txtEmail2", "office@ship.com");
                Screens.Check(form, "chkRemark1");
                Screens.Type(form, "txtRemark1", "Crew change");
                Screens.Check(form, "chkRemark2");
                Screens.Type(form, "txtRemark2", "Window seat");
                Screens.Click(form, "btnNext");
            })
            .On("frmFlightSegmentInf", form => Screens.Click(form, "btnCancel"));
        screens.Start();

        Assert.Empty(screens.Messages);
        Assert.Equal(new[] { "frmChooseOption", "frmSinPassengerInformation", "frmFlightSegmentInf" }, screens.Opened);
        WorkArea area = WorkArea.Load();
        // The test expects *N first and *R last, the name as SURNAME/FIRST, every field
        // upper-cased, and the first address's underscore sent as a double hyphen, while
        // Current.Emails below keeps the underscore.
        Assert.Equal(new[] { "*N", "N.SMITH/JOHN", "SI.YY*SEA STAR", "SI.YY*HARBOUR OFFICE", "MT.JOHN--SMITH@SHIP.COM",
                             "MT.OFFICE@SHIP.COM", "NP.CREW CHANGE", "NP.WINDOW SEAT", "*R" }, area.Entries);
        Assert.Equal(new[] { "SMITH/JOHN" }, area.Current.Names);
        Assert.Equal(new[] { "JOHN_SMITH@SHIP.COM", "OFFICE@SHIP.COM" }, area.Current.Emails);
        // The number of passengers sent is left in shared Module1 state.
        Assert.Equal(1, Module1.intPaxCount);
    }

    /// <summary>Manual multiple passengers, rows 1 and 3 ticked, up to the flight screen.</summary>
    internal static Screens TwoPassengers(Screens screens)
    {
        return screens
            .On("frmChooseOption", form => Manual(form, "rdbMultiplePassengers"))
            .On("frmMulPassengerInformation", form =>
            {
                // Row 2 is left unticked between two ticked rows, so only rows 1 and 3 are
                // expected in the work area.
                Screens.Check(form, "chk1");
                Screens.Type(form, "txtSurName1", "Smith");
                Screens.Type(form, "txtFirstName1", "John");
                Screens.Check(form, "chk3");
                Screens.Type(form, "txtSurName3", "Doe");
                Screens.Type(form, "txtFirstName3", "Jane");
                Screens.Type(form, "txtVessel", "Sea Star");
                Screens.Type(form, "txtEmail1", "crew@ship.com");
                Screens.Click(form, "btnNext");
            });
    }

    [Fact]
    public void MultiplePassengersSendEveryTickedRow()
    {
        // Reuses the shared two-passenger steps and adds a cancel on the flight screen, so the run
        // ends there.
        Screens screens = TwoPassengers(new Screens()).On("frmFlightSegmentInf", form => Screens.Click(form, "btnCancel"));
        screens.Start();

        Assert.Empty(screens.Messages);
        Assert.Equal("frmFlightSegmentInf", screens.Opened.Last());
        WorkArea area = WorkArea.Load();
        Assert.Equal(new[] { "*N", "N.SMITH/JOHN", "N.DOE/JANE", "SI.YY*SEA STAR", "MT.CREW@SHIP.COM", "*R" }, area.Entries);
        Assert.Equal(2, Module1.intPaxCount);
    }

    [Fact]
    public void PassengerScreensCheckTheirFieldsInOrder()
    {
        // A rejected Next leaves the same form open, so each step is queued under the same screen
        // name and runs only after the previous message box has closed. Each step fixes the last
        // complaint and leaves the next one.
        Screens single = new Screens()
            .On("frmChooseOption", form => Manual(form, "rdbSinglePassenger"))
            .On("frmSinPassengerInformation", form => Screens.Click(form, "btnNext"))
            .On("frmSinPassengerInformation", form => { Screens.Type(form, "txtSurName", "Smith"); Screens.Click(form, "btnNext"); })
            .On("frmSinPassengerInformation", form =>
            {
                // Lengths 30 and 25 draw the combined length message; the next step replaces only
                // the first name.
                Screens.Type(form, "txtSurName", new string('S', 30));
                Screens.Type(form, "txtFirstName", new string('F', 25));
                Screens.Click(form, "btnNext");
            })
            .On("frmSinPassengerInformation", form => { Screens.Type(form, "txtFirstName", "John"); Screens.Click(form, "btnNext"); })
            .On("frmSinPassengerInformation", form => { Screens.Type(form, "txtVessel", "Sea Star"); Screens.Type(form, "txtEmail2", "not-an-address"); Screens.Click(form, "btnNext"); })
            .On("frmSinPassengerInformation", form => { Screens.Type(form, "txtEmail2", ""); Screens.Check(form, "chkRemark2"); Screens.Click(form, "btnNext"); })
            .On("frmSinPassengerInformation", form => Screens.Click(form, "btnCancel"));
        single.Start();
        // The messages must arrive in exactly this order, one per rejected step.
        Assert.Equal(new[] { "SurNameEmpty", "FirstNameEmpty", "SurNameFirstNameExceedLength", "VesselEmpty", "ValidEmailAddCheck", "RemarkEmpty" }.Select(Setting), single.Messages);

        Screens multiple = new Screens()
            .On("frmChooseOption", form => Manual(form, "rdbMultiplePassengers"))
            .On("frmMulPassengerInformation", form => Screens.Click(form, "btnNext"))
            .On("frmMulPassengerInformation", form => { Screens.Check(form, "chk2"); Screens.Type(form, "txtSurName2", "Doe"); Screens.Click(form, "btnNext"); })
            .On("frmMulPassengerInformation", form => Screens.Click(form, "btnCancel"));
        multiple.Start();
        // Having no ticked row is reported first; a ticked row with only a surname then draws the
        // first-name message.
        Assert.Equal(new[] { "ForAtLeastOnePax", "FirstNameEmpty" }.Select(Setting), multiple.Messages);
        // Only the opening *N remains, so the rejected screens sent nothing to the work area.
        Assert.Equal(new[] { "*N" }, WorkArea.Load().Entries);
    }
}

public class ConfirmationTests
{
    /// <summary>
    /// Runs the check on the shared UI thread, so any error box it shows is noted in
    /// screens.Messages, and returns the success flag it leaves in Module1.
    /// </summary>
    static bool Confirm(Screens screens, string reply, string expectedLine, string command)
    {
        bool success = false;
        screens.Run(() =>
        {
            new clsCommon().ConfirmationErrorMsgPart("test", reply, expectedLine, command);
            success = Module1.blnSuccess;
        });
        return success;
    }

    [Fact]
    public void TheHostsReplyDecidesSuccess()
    {
        // One Screens object is reused across calls, so Messages accumulate and each failure below
        // adds one entry.
        Screens screens = new Screens();
        Assert.True(Confirm(screens, "*\r\n>", "", "N.SMITH/JOHN"));
        Assert.Empty(screens.Messages);

        Assert.False(Confirm(screens, "INVALID NAME\r\n>", "", "N.SMITH"));
        // The box shows the command and the reply text without its line break and trailing prompt.
        Assert.Equal(new[] { "Command : N.SMITH\nError Message : INVALID NAME" }, screens.Messages);

        // With an expected line, the result depends on the reply holding that flight: the 15MAR
        // line passes, and the same line with 16MAR fails.
        Assert.True(Confirm(screens, " 1 AB 123 Y 15MAR AAABBB HS2\r\n>", "AB123Y15MARAAABBB", "0AB123Y15MARAAABBBNN2"));
        Assert.True(Confirm(screens, " RT 15MAR RETENTION LINE\r\n>", "15MARRETENTION LINE", "RT.A/15MAR*RETENTION LINE"));
        Assert.False(Confirm(screens, " 1 AB 123 Y 16MAR AAABBB HS2\r\n>", "AB123Y15MARAAABBB", "0AB123Y15MARAAABBBNN2"));
        // Two failures so far: the invalid name and the wrong date.
        Assert.Equal(2, screens.Messages.Count);

        // A send that throws leaves ExecuteCommand's empty reply, a failure whatever the entry before it did.
        Assert.True(Confirm(screens, "*\r\n>", "", "SI.YY*SEA STAR"));
        Assert.False(Confirm(screens, "", "", "MT.CREW@SHIP.COM"));
        screens.Run(() => Application.Run(new Form())); // ends at once on the quit that the error box's Application.Exit left
    }
}
