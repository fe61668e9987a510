using System.Data.Entity.ModelConfiguration;

namespace Belvanor.Core
{
    /// <summary>
    /// Maps an entity to its table, with ID as its key.
    /// </summary>
    public class BaseEntityTypeConfiguration<T, TKey> : EntityTypeConfiguration<T>
        where T : BaseEntity<TKey>
    {
        /// <summary>
        /// Maps the entity to the table named tableName.
        /// </summary>
        public BaseEntityTypeConfiguration(string tableName)
        {
            ToTable(tableName);
            HasKey(e => e.ID);
        }
    }
}
