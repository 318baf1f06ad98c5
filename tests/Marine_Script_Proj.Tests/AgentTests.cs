using System.IO;
using System.Linq;
using System.Windows.Forms;
using HostAccess;
using Xunit;

public class AgentTests
{
    static readonly string AgentFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "MarineAgent.xml");

    /// <summary>
    /// Types the values into the boxes in screen order; fewer values leave the later boxes
    /// untouched, and more than seven would run past the box list.
    /// </summary>
    static void Agent(Form form, params string[] values)
    {
        string[] boxes = { "txtCity", "txtAgent", "txtConsultant", "txtTelephone", "txtTAU", "txtBookingReview", "txtRetentionLine" };
        for (int i = 0; i < values.Length; i++) Screens.Type(form, boxes[i], values[i]);
    }

    /// <summary>Manual single passenger, one typed segment and the agent details, up to the end screen.</summary>
    static Screens ToEndScreen(string email = "crew@ship.com")
    {
        File.Delete(AgentFile);
        return FlightTests.ToFlightScreen(new Screens(), email)
            .On("frmFlightSegmentInf", form => { FlightTests.Row(form, 1, "AB", "123", "Y", "15MAR", "AAA", "BBB"); Screens.Click(form, "btnNext"); })
            .On("frmAgentInformation", form => { Agent(form, "LON", "SEA TRAVEL", "JO", "5551234", "10MAR", "12MAR", "14MAR"); Screens.Click(form, "btnNext"); });
    }

    static void Finish(Form form, string option)
    {
        Screens.Find<RadioButton>(form, option).Checked = true;
        Screens.Click(form, "btnFinish");
    }

    [Fact]
    public void ABookingEndedWithRetrieveGetsItsLocatorAndKeepsTheAgentDetails()
    {
        Screens booking = ToEndScreen().On("frmEndTransaction", form => Finish(form, "rdbEndTransRet"));
        booking.Start();

        Assert.Empty(booking.Messages);
        WorkArea area = WorkArea.Load();
        Assert.Matches("^[A-Z0-9]{6}$", area.Current.Locator);
        // The phone line joins city LON, then B*, agent SEA TRAVEL, telephone 5551234 and
        // consultant JO; the star is what the host requires in a P. entry.
        Assert.Equal("LONB*SEA TRAVEL 5551234 JO", area.Current.Phone);
        Assert.Equal(new[] { "TAU/10MAR", "12MAR", "A/14MAR*RETENTION LINE", "MARINE SCRIPT" },
                     new[] { area.Current.Ticketing, area.Current.Review, area.Current.Retention, area.Current.ReceivedFrom });
        // The host gives the locator on the first ER and copies the PNR to LastEnded on each ER,
        // which is why the two locators are checked as equal next.
        Assert.Equal(new[] { "*R", "R.MARINE SCRIPT", "ER", "ER", "ER" }, area.Entries.Skip(area.Entries.Count - 5));
        Assert.Equal(area.Current.Locator, area.LastEnded.Locator);

        string[] defaults = null;
        // Keeping the work area leaves the ended booking's segments in the PNR, so an untouched
        // flight screen passes straight on to the agent screen.
        new Screens(keepWorkArea: true)
            .On("frmChooseOption", form => { Screens.Find<RadioButton>(form, "rdbManual").Checked = true; Screens.Click(form, "btnNext"); })
            .On("frmSinPassengerInformation", form => { Screens.Type(form, "txtSurName", "Doe"); Screens.Type(form, "txtFirstName", "Jane"); Screens.Type(form, "txtVessel", "Sea Star"); Screens.Click(form, "btnNext"); })
            .On("frmFlightSegmentInf", form => Screens.Click(form, "btnNext"))
            .On("frmAgentInformation", form =>
            {
                defaults = new[] { "txtCity", "txtAgent", "txtConsultant", "txtTelephone", "txtTAU" }.Select(box => Screens.Find<TextBox>(form, box).Text).ToArray();
                Screens.Click(form, "btnCancel");
            })
            .Start();
        File.Delete(AgentFile);
        // City, agent, consultant and telephone come back as defaults, while the TAU box starts
        // empty.
        Assert.Equal(new[] { "LON", "SEA TRAVEL", "JO", "5551234", "" }, defaults);
    }

    [Fact]
    public void IgnoreEmptiesTheWorkArea()
    {
        Screens screens = ToEndScreen().On("frmEndTransaction", form => Finish(form, "rdbIgnore"));
        screens.Start();

        Assert.Empty(screens.Messages);
        WorkArea area = WorkArea.Load();
        Assert.Equal("I", area.Entries.Last());
        Assert.True(area.Current.IsEmpty);
        Assert.False(File.Exists(AgentFile));
    }

    [Fact]
    public void EndTransactionAndEmailNeedsAnEmailAndMailsTheItinerary()
    {
        bool enabled = true;
        ToEndScreen("").On("frmEndTransaction", form =>
        {
            enabled = Screens.Find<RadioButton>(form, "rdbEndTransEmail").Enabled;
            Screens.Click(form, "btnCancel");
        }).Start();
        // With no e-mail typed on the passenger screen, the end-and-e-mail choice is disabled.
        Assert.False(enabled);

        Screens mailed = ToEndScreen().On("frmEndTransaction", form => Finish(form, "rdbEndTransEmail"));
        mailed.Start();
        File.Delete(AgentFile);
        Assert.Empty(mailed.Messages);
        WorkArea area = WorkArea.Load();
        // The e-mail ending sends ERMALL, which the host accepts only when the PNR has an MT
        // address, and two ER entries follow it.
        Assert.Equal(new[] { "R.MARINE SCRIPT", "ERMALL", "ER", "ER" }, area.Entries.Skip(area.Entries.Count - 4));
        Assert.NotEqual("", area.LastEnded.Locator);
    }

    [Fact]
    public void AgentScreenChecksItsFieldsInOrder()
    {
        Screens screens = FlightTests.ToFlightScreen(new Screens())
            .On("frmFlightSegmentInf", form => { FlightTests.Row(form, 1, "AB", "123", "Y", "15MAR", "AAA", "BBB"); Screens.Click(form, "btnNext"); })
            .On("frmAgentInformation", form => Screens.Click(form, "btnNext"));
        // Each set adds one field to the last, so successive Next clicks trip the checks in order;
        // the 40-digit telephone trips the length check before any date is checked.
        string[][] entries =
        {
            new[] { "LON" }, new[] { "LON", "SEA TRAVEL" }, new[] { "LON", "SEA TRAVEL", "JO" },
            new[] { "LON", "SEA TRAVEL", "JO", new string('5', 40) }, new[] { "LON", "SEA TRAVEL", "JO", "5551234" },
            new[] { "LON", "SEA TRAVEL", "JO", "5551234", "10MAR" }, new[] { "LON", "SEA TRAVEL", "JO", "5551234", "10MAR", "12MAR" },
        };
        foreach (string[] values in entries)
            screens.On("frmAgentInformation", form => { Agent(form, values); Screens.Click(form, "btnNext"); });
        // Deleted only now, just before Start when the handlers actually run, so no saved defaults
        // prefill the boxes.
        File.Delete(AgentFile);
        screens.On("frmAgentInformation", form => Screens.Click(form, "btnCancel")).Start();

        Assert.Equal(new[] { "CityNameEmpty", "AgentNameEmpty", "ConsultantNameEmpty", "TelephoneEmpty", "AgentInfoExceed",
                             "InvalidTAUDate", "InvalidBookingReviewDate", "InvalidRetentionLineDate" }.Select(PassengerTests.Setting), screens.Messages);
    }
}
