/*
 * Named role with published and deleted flags. The accounts holding it are reached through
 * AccountRole join entries.
 */
using System.Collections.Generic;
using Belvanor.Core;

namespace Belvanor.Domain.Accounts
{
    public class Role : BaseEntity<int>
    {
        private ICollection<AccountRole> _accountRoles;

        public string RoleName { get; set; }
        public bool Published { get; set; }
        public bool Deleted { get; set; }

        public virtual ICollection<AccountRole> AccountRoles
        {
            // Created empty on first read, so it is not null unless a null is assigned.
            get { return _accountRoles ?? (_accountRoles = new List<AccountRole>()); }
            protected set { _accountRoles = value; }
        }

        public Role()
        {
        }
    }
}
