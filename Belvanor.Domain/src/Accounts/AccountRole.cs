/*
 * Join entry pairing one Account with one Role, by both ids and navigation references.
 */
using Belvanor.Core;

namespace Belvanor.Domain.Accounts
{
    public class AccountRole : BaseEntity<int>
    {
        public int AccountId { get; set; }
        public int RoleId { get; set; }

        public Account Account { get; set; }
        public Role Role { get; set; }

        public AccountRole()
        {
        }
    }
}
