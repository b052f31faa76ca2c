/*
 * Checks the collapsible panels: a header click opens its panel to 200 pixels and collapses the
 * others to 25. The borrow/return check box shows and hides its controls and fills its list by
 * operation. The local server buttons refuse to act without a server name or a set connection.
 * Expected messages are compared with the string Tool.Closing returns.
 */
using System.Windows.Forms;
using Xunit;

namespace GallaRel.Tests
{
    public class PanelTests
    {
        [Fact]
        public void HeaderClickOpensItsPanelAndCollapsesTheOthers()
        {
            using (Form2 form = Tool.Start())
            {
                Tool.ClickOn(form.label2);
                Assert.Equal(new[] { 25, 200, 25 }, new[] { form.panel1.Height, form.panel2.Height, form.panel3.Height });
                // A second click on the same header closes its panel again, leaving every panel at
                // 25.
                Tool.ClickOn(form.label2);
                Assert.Equal(new[] { 25, 25, 25 }, new[] { form.panel1.Height, form.panel2.Height, form.panel3.Height });
            }
        }

        [Fact]
        public void BorrowReturnShowsItsControlsAndListsIds()
        {
            using (Form2 form = Tool.Start("4"))
            {
                CheckBox borrowReturn = Tool.Find<CheckBox>(form, "ckBorrowReturn");
                Tool.ClickOn(borrowReturn);
                Assert.True(Tool.Find<Button>(form, "btBorrow").Visible);
                Assert.True(Tool.Find<ComboBox>(form, "cbBorrowReturn").Visible);

                Tool.Find<RadioButton>(form, "rdReturnB").Checked = true;
                // Returning lists fulfillment IDs and borrowing lists activation IDs. Both follow
                // the order of the stored licenses, FID-1002 before FID-1001.
                Assert.Equal(new[] { "FID-1002", "FID-1001" }, Tool.Items(form, "cbBorrowReturn"));
                Tool.Find<RadioButton>(form, "rdBorrow").Checked = true;
                Assert.Equal(new[] { "ACT-2024-000222", "ACT-2024-000111" }, Tool.Items(form, "cbBorrowReturn"));

                Tool.ClickOn(borrowReturn);
                Assert.False(Tool.Find<Button>(form, "btBorrow").Visible);
                Assert.False(Tool.Find<ComboBox>(form, "cbBorrowReturn").Visible);
            }
        }

        [Fact]
        public void SetWithNoServerNameAsksForOne()
        {
            using (Form2 form = Tool.Start("4"))
                Assert.Equal("Please enter license server name or ID", Tool.Closing(() => Tool.Click(form, "btOKServerSet")));
        }

        // Under Mono no user or machine environment variable is ever set, so no server is.
        [Fact]
        public void ViewConnectionAndBorrowWithNoServerSetSaySo()
        {
            using (Form2 form = Tool.Start("4"))
            {
                Assert.Equal("No floating server connection Set", Tool.Closing(() => Tool.Click(form, "btViewConnection")));
                Tool.ClickOn(Tool.Find<CheckBox>(form, "ckBorrowReturn"));
                string console = null;
                // console is set inside the lambda so the test can also check that Borrow started
                // no utility when no server is set.
                Assert.Equal("No floating server connection Set", Tool.Closing(() => console = Tool.Console(() => Tool.Click(form, "btBorrow"))));
                Assert.Equal("", console);
            }
        }
    }
}
