using System;
using System.Linq;
using System.Windows.Forms;
using HostAccess;
using Xunit;

public class FlightTests
{
    /// <summary>Manual single passenger up to the flight screen.</summary>
    internal static Screens ToFlightScreen(Screens screens, string email = "crew@ship.com")
    {
        // An empty email leaves txtEmail1 blank; the agent tests pass one to find the e-mail
        // ending disabled.
        return screens
            .On("frmChooseOption", form =>
            {
                Screens.Find<RadioButton>(form, "rdbManual").Checked = true;
                Screens.Click(form, "btnNext");
            })
            .On("frmSinPassengerInformation", form =>
            {
                Screens.Type(form, "txtSurName", "Smith");
                Screens.Type(form, "txtFirstName", "John");
                Screens.Type(form, "txtVessel", "Sea Star");
                Screens.Type(form, "txtEmail1", email);
                Screens.Click(form, "btnNext");
            });
    }

    /// <summary>
    /// Ticks the row's box, then types into airline, flight, class, date, origin and destination in
    /// that order; missing trailing values leave those boxes as they were.
    /// </summary>
    internal static void Row(Form form, int row, params string[] values)
    {
        Screens.Check(form, "chkFlight" + row);
        string[] boxes = { "txtYY", "txtFLT", "txtCLS", "txtDATE", "txtOAC", "txtDAC" };
        for (int i = 0; i < values.Length; i++) Screens.Type(form, boxes[i] + row, values[i]);
    }

    /// <summary>
    /// Builds a segment as if already sold: class Y, status HS, one seat, with the date given as
    /// yyyyMMdd.
    /// </summary>
    static Segment Sold(int number, string carrier, string flight, string date, string from, string to)
    {
        return new Segment { Number = number, Carrier = carrier, Flight = flight, Class = "Y", Date = DateTime.ParseExact(date, "yyyyMMdd", null), From = from, To = to, Status = "HS", Count = 1 };
    }

    [Fact]
    public void SegmentsOfTheCurrentPnrAreShownInOrderReadOnlyAndNotSold()
    {
        Screens screens = new Screens();
        WorkArea area = new WorkArea();
        // Segments are stored out of order (3, 1, 4, 2) and come back in number order, which here
        // is also date order. Segment 2 is an OPEN flight whose flight box stays empty, which
        // gives the double space in "XX  Y".
        area.Current.Segments.Add(Sold(3, "CD", "456", "20270320", "BBB", "CCC"));
        area.Current.Segments.Add(Sold(1, "AB", "123", "20270315", "AAA", "BBB"));
        area.Current.Segments.Add(Sold(4, "EF", "789", "20270325", "CCC", "DDD"));
        area.Current.Segments.Add(Sold(2, "XX", "OPEN", "20270318", "BBB", "BBB"));
        area.Save();
        string[] rows = new string[4];
        bool tickedAndReadOnly = true;
        ToFlightScreen(screens)
            .On("frmFlightSegmentInf", form =>
            {
                for (int row = 1; row <= 4; row++)
                {
                    rows[row - 1] = string.Join(" ", new[] { "txtYY", "txtFLT", "txtCLS", "txtDATE", "txtOAC", "txtDAC" }.Select(box => Screens.Find<TextBox>(form, box + row).Text));
                    CheckBox tick = Screens.Find<CheckBox>(form, "chkFlight" + row);
                    tickedAndReadOnly &= tick.Checked && !tick.Enabled && !Screens.Find<TextBox>(form, "txtFLT" + row).Enabled;
                }
                Screens.Click(form, "btnNext");
            })
            .On("frmAgentInformation", form => Screens.Click(form, "btnCancel"))
            .Start();

        Assert.Empty(screens.Messages);
        Assert.Equal(new[] { "AB 123 Y 15MAR AAA BBB", "XX  Y 18MAR BBB BBB", "CD 456 Y 20MAR BBB CCC", "EF 789 Y 25MAR CCC DDD" }, rows);
        Assert.True(tickedAndReadOnly, "every row is ticked and read-only");
        // No entry starting with 0 is sent, so segments already in the PNR are not sold again.
        Assert.DoesNotContain(WorkArea.Load().Entries, entry => entry.StartsWith("0"));
    }

    [Fact]
    public void TypedSegmentsAreSoldForEveryPassenger()
    {
        Screens screens = PassengerTests.TwoPassengers(new Screens())
            .On("frmFlightSegmentInf", form =>
            {
                // Rows 1 and 3 are filled and row 2 is left blank. Both filled rows are sold with
                // NN2 for the two passengers, then *R redisplays the PNR.
                Row(form, 1, "AB", "123", "Y", "15MAR", "AAA", "BBB");
                Row(form, 3, "CD", "456", "C", "20MAR", "BBB", "CCC");
                Screens.Click(form, "btnNext");
            })
            .On("frmAgentInformation", form => Screens.Click(form, "btnCancel"));
        screens.Start();

        Assert.Empty(screens.Messages);
        Assert.Equal("frmAgentInformation", screens.Opened.Last());
        WorkArea area = WorkArea.Load();
        Assert.Equal(new[] { "0AB123Y15MARAAABBBNN2", "0CD456C20MARBBBCCCNN2", "*R" }, area.Entries.Skip(area.Entries.Count - 3));
        // The host numbers each sold segment one above the highest number present, giving 1 and 2,
        // and shows status HS with the seat count.
        Assert.Equal(new[] { " 1 AB 123 Y 15MAR AAABBB HS2", " 2 CD 456 C 20MAR BBBCCC HS2" }, area.Current.Segments.Select(segment => segment.ToString()));
    }

    [Fact]
    public void FlightScreenChecksRowsInOrderAndARejectedSellEndsTheProgram()
    {
        // Four showings of the screen trip the checks in turn: nothing ticked, a row missing its
        // date and cities, the impossible date 32MAR, and then flight XYZ, which reaches the host.
        Screens screens = ToFlightScreen(new Screens())
            .On("frmFlightSegmentInf", form => Screens.Click(form, "btnNext"))
            .On("frmFlightSegmentInf", form => { Row(form, 1, "AB", "123", "Y"); Screens.Click(form, "btnNext"); })
            .On("frmFlightSegmentInf", form => { Row(form, 1, "AB", "123", "Y", "32MAR", "AAA", "BBB"); Screens.Click(form, "btnNext"); })
            .On("frmFlightSegmentInf", form =>
            {
                Row(form, 1, "AB", "XYZ", "Y", "15MAR", "AAA", "BBB");
                Row(form, 2, "CD", "456", "C", "20MAR", "BBB", "CCC");
                Screens.Click(form, "btnNext");
            });
        screens.Start();

        Assert.Equal(new[] { "ForAtLeastOneSegment", "FlightSegmentValueNotFound", "InvalidDate" }.Select(PassengerTests.Setting), screens.Messages.Take(3));
        // The host's sell pattern needs digits or OPEN as the flight, so it refuses XYZ. The
        // program shows the command and the host's line, then ends without opening the agent
        // screen; row 2 is never sent, as the last entry shows.
        Assert.Equal("Command : 0ABXYZY15MARAAABBBNN1\nError Message : INVALID SELL - CHECK FLIGHT NUMBER, CLASS, DATE AND CITIES", screens.Messages[3]);
        Assert.Equal(4, screens.Messages.Count);
        Assert.DoesNotContain("frmAgentInformation", screens.Opened);
        Assert.Equal("0ABXYZY15MARAAABBBNN1", WorkArea.Load().Entries.Last());
    }
}
