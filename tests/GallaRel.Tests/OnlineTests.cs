using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace GallaRel.Tests
{
    public class OnlineTests
    {
        // The licence-server stand-in's refusal of what Execute sent to the activation service.
        static void AssertRefused(string asked, string console)
        {
            // The server part is left open. Only the path, ending in /ActivationService, and the
            // operations are pinned.
            Assert.Matches(@"Error: https://\S+/ActivationService refused to " + Regex.Escape(asked), console);
        }

        [Fact]
        public void ViewTrustedStorageShowsEachLicenseWithActivationIds()
        {
            using (Form2 form = Tool.Start())
            {
                Tool.Click(form, "view");
                string status = Tool.Find<RichTextBox>(form, "status").Text;
                // The utility prints "Entitlement Id", so the status shows the label as the form
                // renames it, one field per line.
                Assert.Contains("Fulfillment Id : FID-1001\nActivation Id : ACT-2024-000111\nProduct Id : Name=Prevue Pro", status);
                Assert.Contains("Fulfillment Id : FID-1002\nActivation Id : ACT-2024-000222\nProduct Id : Name=Viewer-Lite Plus", status);
                Assert.DoesNotContain("Entitlement Id", status);
            }
        }

        [Fact]
        public void ActivateSendsTheIdOrRenewsAStoredOne()
        {
            // Only the host name is fixed. The address after " IP " varies by machine and is not
            // matched.
            string host = " for vendor{Host_Machine=" + Dns.GetHostName() + " IP ";
            using (Form2 form = Tool.Start())
            {
                Tool.Find<ComboBox>(form, "activationID").Text = "ACT-NEW-0001";
                AssertRefused("activate ACT-NEW-0001" + host, Tool.Console(() => Tool.Click(form, "btAct")));

                Tool.Find<ComboBox>(form, "activationID").Text = "ACT-2024-000111";
                // An ID already in storage is first returned under its fulfillment ID, then
                // activated again, both in one call.
                AssertRefused("return FID-1001 and activate ACT-2024-000111" + host, Tool.Console(() => Tool.Click(form, "btAct")));

                // A stored ID typed in another case is still renewed, under its stored spelling.
                Tool.Type(Tool.Find<ComboBox>(form, "activationID"), "act-2024-000111");
                AssertRefused("return FID-1001 and activate ACT-2024-000111" + host, Tool.Console(() => Tool.Click(form, "btAct")));
            }
        }

        // Mono cannot open the renewal page, so this shows how a failure to open it is reported.
        [Fact]
        public void PurchaseRenewalRunsNoUtilityAndReportsItsOwnFailure()
        {
            using (Form2 form = Tool.Start())
            {
                Tool.Find<RadioButton>(form, "rbRenew").Checked = true;
                // An empty console means no utility was started.
                Assert.Equal("", Tool.Console(() => Tool.Click(form, "btAct")));
                Assert.DoesNotContain("Return Failed", Tool.Find<RichTextBox>(form, "status").Text);
            }
        }

        [Theory]
        [InlineData("rbRepair", "repair")]
        [InlineData("rbReturn", "return")]
        public void RepairAndReturnSendTheFulfillmentId(string radio, string operation)
        {
            using (Form2 form = Tool.Start("2"))
            {
                Tool.Find<RadioButton>(form, radio).Checked = true;
                Assert.Equal("Fulfillment ID", Tool.Find<Label>(form, "lbIDOnline").Text);
                // Fulfillment IDs are listed in the same expiry order as the activation IDs.
                Assert.Equal(new[] { "FID-1002", "FID-1001" }, Tool.Items(form, "activationID"));

                Tool.Find<ComboBox>(form, "activationID").Text = "FID-1001";
                // The final "." comes straight after the ID, so repair and return send no vendor
                // part and no second operation.
                AssertRefused(operation + " FID-1001.", Tool.Console(() => Tool.Click(form, "btAct")));
            }
        }

        [Fact]
        public void ExecuteWithAnEmptyIdRunsNothing()
        {
            using (Form2 form = Tool.Start())
            {
                // An ID made only of spaces counts as empty.
                Tool.Find<ComboBox>(form, "activationID").Text = "  ";
                Assert.Equal("", Tool.Console(() => Tool.Click(form, "btAct")));
                Assert.Contains("Enter valid Activation ID.", Tool.Find<RichTextBox>(form, "status").Text);
            }
        }
    }
}
