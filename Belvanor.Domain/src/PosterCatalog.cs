/*
 * Join entry pairing one Poster with one Catalog, so a poster can sit in many catalogs.
 */
using Belvanor.Core;

namespace Belvanor.Domain
{
    public class PosterCatalog : BaseEntity<int>
    {
        public int PosterId { get; set; }
        public int CatalogId { get; set; }

        public Poster Poster { get; set; }
        public Catalog Catalog { get; set; }

        public PosterCatalog()
        {
        }
    }
}
