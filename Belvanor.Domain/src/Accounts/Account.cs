/*
 * Holds an account's login name, password byte arrays, contact details and the Deleted and Active
 * flags. It links to roles through AccountRole join entries and to the Poster entries tied to it.
 * Both collections are created empty on first read, so code can add to them without a null check.
 */
using System.Collections.Generic;
using Belvanor.Core;

namespace Belvanor.Domain.Accounts
{
    public class Account : BaseEntity<int>
    {
        private ICollection<AccountRole> _accountRoles;
        private ICollection<Poster> _posters;

        public string UserName { get; set; }
        public byte[] Password { get; set; }
        public byte[] PasswordIV { get; set; }
        public byte[] PasswordKey { get; set; }
        public int PasswordLength { get; set; }
        public string FullName { get; set; }
        public string NickName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Kept as text, so leading zeros and numbers of any length are stored as given.
        /// </summary>
        public string Phone { get; set; }
        public string Address { get; set; }

        public bool Deleted { get; set; }
        public bool Active { get; set; }

        public virtual ICollection<AccountRole> AccountRoles
        {
            // If nothing has assigned the collection yet, the first read stores a new empty list.
            // Later reads return that same list, so adds are kept.
            get { return _accountRoles ?? (_accountRoles = new List<AccountRole>()); }
            protected set { _accountRoles = value; }
        }

        public virtual ICollection<Poster> Posters
        {
            get { return _posters ?? (_posters = new List<Poster>()); }
            protected set { _posters = value; }
        }

        public Account()
        {
        }
    }
}
