/*
 * Pins down how ErekaObject.SideBySide2Objects copies from its second argument into its first. ID,
 * null values, byte arrays and collections stay as they were, other values are overwritten, and
 * ModifiedDate is set to the current time rather than copied.
 */
using System;
using Belvanor.Domain.Accounts;
using PELRILOR.Util;
using Xunit;

namespace Belvanor.Tests
{
    public class ErekaObjectTests
    {
        public class Stamped
        {
            public DateTime ModifiedDate { get; set; }
        }

        [Fact]
        public void CopiesEditedValuesButNotKeyNullsBytesOrCollections()
        {
            var one = new Account { ID = 1, UserName = "an", FullName = "An", Password = new byte[] { 1 }, PasswordLength = 1, Phone = "1", Active = true };
            var two = new Account { ID = 2, UserName = null, FullName = "An Nguyen", Password = new byte[] { 9 }, PasswordLength = 8, Phone = "0912345678", Active = false };
            two.AccountRoles.Add(new AccountRole());

            // UserName stays "an" because two's is null, and Password keeps { 1 } although two
            // holds { 9 }.
            ErekaObject.SideBySide2Objects(one, two);

            Assert.Equal(1, one.ID);
            Assert.Equal("an", one.UserName);
            Assert.Equal("An Nguyen", one.FullName);
            Assert.Equal(8, one.PasswordLength);
            Assert.Equal("0912345678", one.Phone);
            Assert.False(one.Active);
            Assert.Equal(new byte[] { 1 }, one.Password);
            Assert.Empty(one.AccountRoles);
        }

        [Fact]
        public void StampsModifiedDateWithTheCurrentTime()
        {
            var one = new Stamped();
            var before = DateTime.Now;

            // The result must fall between the times read before and after the call, which shows
            // it was stamped, not copied from the source.
            ErekaObject.SideBySide2Objects(one, new Stamped { ModifiedDate = new DateTime(2000, 1, 1) });

            Assert.InRange(one.ModifiedDate, before, DateTime.Now);
        }
    }
}
