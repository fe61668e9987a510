/*
 * Catalog entry with a name, a description, published and deleted flags and a size value. It is
 * linked to posters through PosterCatalog join entries.
 */
using System.Collections.Generic;
using Belvanor.Core;

namespace Belvanor.Domain
{
    public class Catalog : SEOEntity<int>
    {
        private ICollection<PosterCatalog> _posterCatalogs;

        public string Name { get; set; }
        public string Description { get; set; }
        public bool Published { get; set; }
        public int PosterSize { get; set; }
        public bool Deleted { get; set; }

        /// <summary>
        /// Not nullable, so every catalog carries some parent id value. Unlike Comment's parent id,
        /// it cannot be null.
        /// </summary>
        public int CatalogParentId { get; set; }

        public virtual ICollection<PosterCatalog> PosterCatalogs
        {
            get { return _posterCatalogs ?? (_posterCatalogs = new List<PosterCatalog>()); }
            protected set { _posterCatalogs = value; }
        }

        public Catalog()
        {
        }
    }
}
