/*
 * Configures storage of the Account entity: the base constructor gets the table name "Account",
 * and the body adds column rules for names, password fields and status flags.
 */
using Belvanor.Core;
using Belvanor.Domain.Accounts;

namespace Belvanor.Data.Mapping
{
    /// <summary>
    /// Ánh xạ xuống csdl thực thể Account
    /// </summary>
    public class AccountMap : BaseEntityTypeConfiguration<Account, int>
    {
        /// <summary>
        /// hàm dựng khởi tạo
        /// </summary>
        public AccountMap()
            : base("Account")
        {
            Property(p => p.UserName).IsRequired().HasMaxLength(150);
            Property(p => p.FullName).IsMaxLength().HasMaxLength(250);
            Property(p => p.NickName).IsMaxLength().HasMaxLength(250);

            // The three password columns are all required and unbounded, so saving an account with
            // any of them null fails validation.
            Property(p => p.Password).IsRequired().IsMaxLength();
            Property(p => p.PasswordIV).IsRequired().IsMaxLength();
            Property(p => p.PasswordKey).IsRequired().IsMaxLength();

            Property(p => p.PasswordLength).IsRequired();

            Property(p => p.Deleted);
            Property(p => p.Active);
        }
    }
}
