using Belvanor.Core;
using Belvanor.Domain.Accounts;

namespace Belvanor.Data.Mapping
{
    /// <summary>
    /// Ánh xạ thực thể Role
    /// </summary>
    public class RoleMap : BaseEntityTypeConfiguration<Role, int>
    {
        /// <summary>
        /// Hàm dựng khởi tạo
        /// </summary>
        public RoleMap()
            : base("Role")
        {

            // A role name is required and holds at most 150 characters.
            this.Property(r => r.RoleName).IsRequired().HasMaxLength(150);
            this.Property(r => r.Published);
            this.Property(r => r.Deleted);
        }
    }
}
