using System;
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
                Assert.Equal(1, form.m_nMaxExpiredateIndex);
            }
        }
    }
}
