/*
 * Entity with no members of its own beyond those it inherits.
 */
using Belvanor.Core;

namespace Belvanor.Domain.Accounts
{
    public class Permisson : BaseEntity<int>
    {
        public Permisson()
        {
        }
    }
}
