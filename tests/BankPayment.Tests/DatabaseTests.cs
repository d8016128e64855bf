using System;
using BankPayment.Classes;
using Xunit;

namespace BankPayment.Tests
{
    [Collection("db")]
    public class DatabaseTests
    {
        [Fact]
        public void CheckWipGivesTheDateOfAnUnapprovedBatchOnly()
        {
            using (TestDb db = new TestDb())
            {
                Assert.Null(Util.CheckWIP());
                Util.UpdateApproved(false, new DateTime(2026, 12, 20));
                Assert.Equal("12/20/2026", Util.CheckWIP());
                Util.UpdateApproved(true, new DateTime(2026, 12, 20));
                Assert.Null(Util.CheckWIP());
            }
        }
    }
}
