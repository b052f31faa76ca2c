/*
 * Checks what the form does at start for each command-line option, using the licenses in trusted
 * storage. It covers the listed IDs and m_LR order, the product and expiry filled in from a stored
 * code, the owner dialog of options 2 and 5, the silent activation of option 3 and the notice of
 * option 8. Where a dialog opens, Tool.Answering is given the button to click in it. form.Visible
 * afterwards tells whether the form went on.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GallaRel.Tests
{
    public class StartTests
    {
        static string Expiry(int year, int month, int day)
        {
            // Expected dates go through ToLongDateString, so they follow the test machine's
            // culture, and the form's text must match. For example, 5-Mar-2027 in storage is
            // compared as new DateTime(2027, 3, 5).
            return new DateTime(year, month, day).ToLongDateString();
        }

        [Fact]
        public void StartListsStoredActivationIdsSortedByExpiry()
        {
            using (Form2 form = Tool.Start())
            {
                Assert.True(form.Visible);
                Assert.Equal(new[] { "ACT-2024-000222", "ACT-2024-000111" }, Tool.Items(form, "activationID"));
                // The name is cut at the first '-', and the latest expiry is last.
                Assert.Equal(new[] { "Viewer", "Prevue Pro" }, form.m_LR.Select(r => r.prodName));
                Assert.Equal(new[] { "FID-1002", "FID-1001" }, form.m_LR.Select(r => r.fid));
                // Index 1 is the last of the two sorted entries, the latest expiry: FID-1001 in
                // March 2027, after FID-1002 in January 2026.
                Assert.Equal(1, form.m_nMaxExpiredateIndex);
            }
        }

        [Fact]
        public void MissingProductAndExpiryComeFromTheStoredLicenseOfTheCode()
        {
            // The code is given in lower case, yet the stored license must still be found, so the
            // lookup ignores case.
            using (Form2 form = Tool.Start("1", "act-2024-000111"))
            {
                Assert.Equal("Prevue Pro", form.m_sProName);
                Assert.Equal(Expiry(2027, 3, 5), form.m_sExpiredDate);
            }
            using (Form2 form = Tool.Start("1", "ACT-2024-000222", "Given Name"))
            {
                Assert.Equal("Given Name", form.m_sProName);
                Assert.Equal(Expiry(2026, 1, 1), form.m_sExpiredDate);
            }
        }

        // A code of 10 characters or fewer is not used, so TorvoTro takes its latest stored license.
        [Fact]
        public void TorvoTroWithNoUsableCodeTakesItsLatestLicense()
        {
            // The later TorvoTro license is written first, so the pick must follow the dates, not
            // the line order.
            File.WriteAllText(Path.Combine(Tool.Folder, "trustedstorage.txt"), "F1|ACT-TORVO-0001|TorvoTro|1-Jan-2028\nF2|ACT-TORVO-0002|TorvoTro|1-Jan-2027\n");
            // "0123456789" is exactly 10 characters, on the boundary of the rule above.
            using (Form2 form = Program.CreateForm(new[] { "8", "0123456789", "TorvoTro" }))
            {
                Assert.Equal("ACT-TORVO-0001", form.m_sActCode);
                Assert.Equal(Expiry(2028, 1, 1), form.m_sExpiredDate);
            }
        }

        [Fact]
        public void PurchaseRenewalNeedsAPrevueProduct()
        {
            using (Form2 form = Tool.Start("2", "", "Viewer"))
                Assert.False(Tool.Find<RadioButton>(form, "rbRenew").Enabled);
            // Renewal is enabled for "PREVUE Studio" but not for "Viewer", so the product check
            // ignores case.
            using (Form2 form = Tool.Start("2", "", "PREVUE Studio"))
                Assert.True(Tool.Find<RadioButton>(form, "rbRenew").Enabled);
        }

        [Fact]
        public void Option1HidesRepairAndReturn()
        {
            using (Form2 form = Tool.Start("1"))
            {
                foreach (string name in new[] { "rbRepair", "rbReturn", "fileRepairRadio", "fileReturnRadio" })
                    Assert.False(Tool.Find<RadioButton>(form, name).Visible);
                Assert.True(Tool.Find<RadioButton>(form, "rbActivate").Visible);
            }
        }

        [Theory]
        [InlineData("btRenew", "rbRenew")]
        [InlineData("btActivate", "rbActivate")]
        [InlineData("btClose", null)]
        public void Option2ShowsTheOwnerDialog(string choice, string preselected)
        {
            Form2 form = null;
            // form is assigned inside the callback so the test can still dispose it after the
            // dialog's choice has closed it.
            string shown = Tool.Answering(dialog => Tool.Click(dialog, choice), () => form = Tool.Start("2", "ACT-2024-000111"));
            using (form)
            {
                // The three expected values must be among the dialog's shown lines, although only
                // the code was given.
                Assert.Subset(shown.Split('\n').ToHashSet(), new[] { "Prevue Pro", "ACT-2024-000111", Expiry(2027, 3, 5) }.ToHashSet());
                Assert.Equal(preselected != null, form.Visible);
                if (preselected != null)
                    Assert.True(Tool.Find<RadioButton>(form, preselected).Checked);
            }
        }

        [Fact]
        public void Option3WithAStoredCodeClosesWithoutRunningAnything()
        {
            Form2 form = null;
            // With an already stored code, option 3 must end with the form closed and nothing
            // written to the console.
            string console = Tool.Console(() => form = Tool.Start("3", "ACT-2024-000111"));
            using (form)
            {
                Assert.False(form.Visible);
                Assert.Equal("", console);
            }
        }

        [Fact]
        public void Option3WithANewCodeActivatesBehindTheSplashAndCloses()
        {
            bool splash = false;
            Thread watch = new Thread(() =>
            {
                // The watcher polls up to 200 times 10 ms apart, about two seconds, because the
                // splash may already be gone when Start returns.
                for (int i = 0; i < 200 && !splash; i++, Thread.Sleep(10))
                    splash = Application.OpenForms.OfType<FormA>().Any();
            });
            Form2 form = null;
            watch.Start();
            string console = Tool.Console(() => form = Tool.Start("3", "ACT-NEW-00000001"));
            watch.Join();
            using (form)
            {
                Assert.False(form.Visible);
                Assert.True(splash);
                Assert.Contains("refused to activate ACT-NEW-00000001 for vendor{Host_Machine=", console);
            }
        }

        [Fact]
        public void Option4OpensTheLocalLicenseServerPanel()
        {
            using (Form2 form = Tool.Start("4"))
            {
                Assert.Equal(200, form.panel3.Height);
                Assert.Equal(25, form.panel1.Height);
            }
        }

        [Theory]
        [InlineData("btContinue", true)]
        [InlineData("btActivate", false)]
        public void Option5GoesOnOnlyOnContinue(string choice, bool goesOn)
        {
            Form2 form = null;
            string shown = Tool.Answering(dialog => Tool.Click(dialog, choice), () => form = Tool.Start("5", "ACT-2024-000111"));
            using (form)
            {
                Assert.Subset(shown.Split('\n').ToHashSet(), new[] { "Prevue Pro", "ACT-2024-000111", Expiry(2027, 3, 5) }.ToHashSet());
                // Only Continue lets option 5 go on, and then panel3 opens as in option 4.
                // Activate closes the form.
                Assert.Equal(goesOn, form.Visible);
                if (goesOn)
                    Assert.Equal(200, form.panel3.Height);
            }
        }

        [Fact]
        public void Option8ShowsTheExpiryNoticeThenCloses()
        {
            Form2 form = null;
            string notice = Tool.Answering(dialog => Tool.Click(dialog, "btOK"), () => form = Tool.Start("8", "ACT-2024-000111"));
            using (form)
            {
                // Product and expiry come from storage, since only the code was given.
                Assert.Equal("Your Prevue Pro license expires on " + Expiry(2027, 3, 5) + ".", notice);
                Assert.False(form.Visible);
            }
        }
    }
}
