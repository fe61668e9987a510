namespace Belvanor.Core
{
    /// <summary>
    /// Base of the entities shown as pages: catalogs, posters and web information.
    /// </summary>
    public class SEOEntity<TKey> : BaseEntity<TKey>
    {
    }
}
