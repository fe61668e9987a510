using Belvanor.Core;
using Belvanor.Domain.Accounts;

namespace Belvanor.Data.Mapping
{
    /// <summary>
    /// Ánh xạ xuống csdl thực thể AccountRole
    /// </summary>
    public class AccountRoleMap : BaseEntityTypeConfiguration<AccountRole, int>
    {
        /// <summary>
        /// hàm dựng khởi tạo
        /// </summary>
        public AccountRoleMap()
            : base("Account_Role")
        {
            // Join row between an account and a role; both keys are required, so a link cannot
            // exist without an account and a role.
            HasRequired<Account>(a => a.Account).WithMany(ar => ar.AccountRoles).HasForeignKey(ak => ak.AccountId);
            // Each role lists its account links through AccountRoles, which gives accounts and
            // roles a many-to-many relationship.
            HasRequired<Role>(r => r.Role).WithMany(ar => ar.AccountRoles).HasForeignKey(rk => rk.RoleId);
        }
    }
}
