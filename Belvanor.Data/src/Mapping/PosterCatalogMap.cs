using Belvanor.Core;
using Belvanor.Domain;

namespace Belvanor.Data.Mapping
{
    /// <summary>
    /// Ánh xạ xuống csdl thực thể PosterCatalog
    /// </summary>
    public class PosterCatalogMap : BaseEntityTypeConfiguration<PosterCatalog, int>
    {
        /// <summary>
        /// hàm dựng khởi tạo
        /// </summary>
        public PosterCatalogMap()
            : base("Poster_Catalog")
        {
            // Links a poster to a catalog through the "Poster_Catalog" table; both keys are
            // required.
            HasRequired<Poster>(p => p.Poster).WithMany(pc => pc.PosterCatalogs).HasForeignKey(pk => pk.PosterId);
            // Catalogs reach their posters through PosterCatalogs, so a poster can sit in several
            // catalogs.
            HasRequired<Catalog>(c => c.Catalog).WithMany(pc => pc.PosterCatalogs).HasForeignKey(ck => ck.CatalogId);
        }
    }
}
