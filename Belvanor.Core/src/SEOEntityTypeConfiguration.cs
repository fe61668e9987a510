namespace Belvanor.Core
{
    /// <summary>
    /// Maps an SEO entity to its table, with ID as its key.
    /// </summary>
    public class SEOEntityTypeConfiguration<T, TKey> : BaseEntityTypeConfiguration<T, TKey>
        where T : SEOEntity<TKey>
    {
        /// <summary>
        /// Maps the entity to the table named tableName.
        /// </summary>
        public SEOEntityTypeConfiguration(string tableName)
            : base(tableName)
        {
        }
    }
}
