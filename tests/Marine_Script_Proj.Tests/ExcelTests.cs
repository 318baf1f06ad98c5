/*
 * Exercises reading a travel-request workbook from the browse screen in four cases: a
 * single-passenger departure picked through the file dialog, a multiple-passenger arrival with the
 * path typed in, an empty path, and a workbook that cannot be read. The passenger screen's boxes
 * and ticks are read back and the screen is cancelled. The shared Module1 remark record is checked
 * after the run.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Marine_Script_Proj;
using Xunit;

public class ExcelTests
{
    static string Workbook(string name)
    {
        return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data", name);
    }

    static Screens ToBrowseScreen(string passengers, string direction)
    {
        return new Screens().On("frmChooseOption", form =>
        {
            Screens.Find<RadioButton>(form, passengers).Checked = true;
            Screens.Find<RadioButton>(form, direction).Checked = true;
            Screens.Click(form, "btnNext");
        });
    }

    static string Text(Form form, string name)
    {
        return Screens.Find<TextBox>(form, name).Text;
    }

    [Fact]
    public void SinglePassengerDepartureIsReadFromTheWorkbookPickedWithBrowse()
    {
        string title = null;
        string[] shown = null;
        bool[] remarks = null;
        Screens screens = ToBrowseScreen("rdbSinglePassenger", "rdbDeparture")
            .On("frmBrowse", form => Screens.Click(form, "btnBrowse"))
            .On("DialogForm", form =>
            {
                title = form.Text;
                // The file dialog's name box is the combo box with tab index 1. Its accept button
                // submits the path and the browse screen shows again, where the next On handler
                // clicks Next.
                form.Controls.OfType<ComboBox>().Single(box => box.TabIndex == 1).Text = Workbook("TravelRequest.xlsx");
                ((Button)form.AcceptButton).PerformClick();
            })
            .On("frmBrowse", form => Screens.Click(form, "btnNext"))
            .On("frmSinPassengerInformation", form =>
            {
                shown = new[] { "txtSurName", "txtFirstName", "txtVessel", "txtSeaContact", "txtEmail1", "txtEmail2", "txtRemark1", "txtRemark2" }.Select(box => Text(form, box)).ToArray();
                remarks = new[] { Screens.Find<CheckBox>(form, "chkRemark1").Checked, Screens.Find<CheckBox>(form, "chkRemark2").Checked };
                Screens.Click(form, "btnCancel");
            });
        screens.Start();

        Assert.Empty(screens.Messages);
        Assert.Equal(PassengerTests.Setting("OpenFileDialogBoxTitle"), title);
        Assert.Equal(new[] { "Smith", "John", "Sea Star", "Harbour Office", "john_smith@ship.com", "office@ship.com", "Crew change", "Window seat" }, shown);
        Assert.Equal(new[] { true, true }, remarks);
    }

    [Fact]
    public void TheOtherBranchesOfReadingTheWorkbook()
    {
        bool[] ticked = null;
        string[] names = null;
        Screens arrival = ToBrowseScreen("rdbMultiplePassengers", "rdbArrival")
            .On("frmBrowse", form => { Screens.Type(form, "txtBrowse", Workbook("TravelRequest.xlsx")); Screens.Click(form, "btnNext"); })
            .On("frmMulPassengerInformation", form =>
            {
                // Rows 1 and 3 are expected ticked and rows 2 and 4 not.
                ticked = Enumerable.Range(1, 4).Select(row => Screens.Find<CheckBox>(form, "chk" + row).Checked).ToArray();
                names = new[] { Text(form, "txtSurName1"), Text(form, "txtFirstName1"), Text(form, "txtSurName3") };
                Screens.Click(form, "btnCancel");
            });
        arrival.Start();
        Assert.Empty(arrival.Messages);
        Assert.Equal(new[] { true, false, true, false }, ticked);
        // The third surname and Module1's first remark are pinned at the lengths the program keeps
        // from the workbook; the remark is read from the shared record after the run has ended.
        Assert.Equal(new[] { "Brown", "Ann", new string('G', 53) }, names);
        Assert.Equal(87, Module1.arrRemarksDetails.strMADRemark1.Length);

        Screens noFile = ToBrowseScreen("rdbSinglePassenger", "rdbDeparture")
            .On("frmBrowse", form => Screens.Click(form, "btnNext"))
            .On("frmBrowse", form => Screens.Click(form, "btnCancel"));
        noFile.Start();
        Assert.Equal(new[] { PassengerTests.Setting("ExcelFileNotSpecified") }, noFile.Messages);

        Screens noSheet = ToBrowseScreen("rdbSinglePassenger", "rdbDeparture")
            .On("frmBrowse", form => { Screens.Type(form, "txtBrowse", Workbook("OtherSheet.xlsx")); Screens.Click(form, "btnNext"); });
        noSheet.Start();
        Assert.Equal(new[] { PassengerTests.Setting("ExcelFileError") }, noSheet.Messages);
        Assert.DoesNotContain("frmSinPassengerInformation", noSheet.Opened);
    }
}
