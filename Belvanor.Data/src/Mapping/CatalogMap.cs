using Belvanor.Core;
using Belvanor.Domain;

namespace Belvanor.Data.Mapping
{
    /// <summary>
    /// Ánh xạ xuống csdl thực thể Catalog
    /// </summary>
    public class CatalogMap : SEOEntityTypeConfiguration<Catalog, int>
    {
        /// <summary>
        /// hàm dựng khởi tạo
        /// </summary>
        public CatalogMap()
            : base("Catalog")
        {
            // A catalog name is required and limited to 50 characters; the description is
            // unbounded.
            Property(c => c.Name).IsRequired().HasMaxLength(50);
            Property(c => c.Description).IsMaxLength();
            Property(c => c.Published);
            Property(c => c.Deleted);
            // PosterSize is mapped by convention.
            Property(c => c.PosterSize);
        }
    }
}
