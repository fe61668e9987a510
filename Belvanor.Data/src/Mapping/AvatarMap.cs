using Belvanor.Domain;
using Belvanor.Core;

namespace Belvanor.Data.Mapping
{
    /// <summary>
    /// Ánh xạ xuống csdl thực thể Avatar
    /// </summary>
    public class AvatarMap : BaseEntityTypeConfiguration<Avatar,int>
    {
        /// <summary>
        /// hàm dựng khởi tạo (fluent mapping)
        /// </summary>
        public AvatarMap()
            : base("Avatar")
        {
            // The full image and the thumbnail bytes are stored in this row with no length limit.
            Property(a => a.PictureBinary).IsMaxLength();
            Property(a => a.PictureThump).IsMaxLength();
            // The MIME type is capped at 50 characters.
            Property(a => a.MimeType).HasMaxLength(50);
            Property(a => a.IsMain);
            Property(a => a.SEOFileName).IsMaxLength();

            // PictureFn and ThumpFn are unbounded.
            Property(a => a.PictureFn).IsMaxLength();
            Property(a => a.ThumpFn).IsMaxLength();

            // Every avatar belongs to exactly one poster through PosterId.
            HasRequired<Poster>(a => a.Poster).WithMany(at => at.Avatars).HasForeignKey(ak => ak.PosterId);
        }
    }
}
