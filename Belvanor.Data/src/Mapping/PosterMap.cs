using Belvanor.Domain;
using Belvanor.Core;
using Belvanor.Domain.Accounts;

namespace Belvanor.Data.Mapping
{
    /// <summary>
    /// Ánh xạ xuống csdl thực thể Poster
    /// </summary>
    public class PosterMap : SEOEntityTypeConfiguration<Poster, int>
    {
        /// <summary>
        /// hàm dựng khởi tạo (fluent mapping)
        /// </summary>
        public PosterMap()
            : base("Poster")
        {
            // Title (255) and Brief (500) are required; the full text is required and unbounded.
            Property(p => p.Title).IsRequired().HasMaxLength(255);
            Property(p => p.Brief).IsRequired().HasMaxLength(500);
            Property(p => p.Full).IsRequired().IsMaxLength();

            Property(p => p.TypePoster);
            Property(p => p.Focus);
            Property(p => p.DisplayTapOrder);

            Property(p => p.Published);
            Property(p => p.Deleted);

            // PosterState and ViewCounter are mapped by convention.
            Property(p => p.PosterState);
            Property(p => p.ViewCounter);

            // quan hệ một - nhiều
            HasRequired<Account>(p => p.Account).WithMany(a => a.Posters).HasForeignKey(ak => ak.AccountId).WillCascadeOnDelete(false);
        }
    }
}
