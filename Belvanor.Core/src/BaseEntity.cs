namespace Belvanor.Core
{
    /// <summary>
    /// Base of every entity: its key, ID.
    /// </summary>
    public class BaseEntity<TKey>
    {
        public TKey ID { get; set; }
    }
}
