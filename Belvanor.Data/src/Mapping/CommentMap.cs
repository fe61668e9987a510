/*
 * Maps Comment to the "Comment" table, limiting its text columns and linking each comment to one
 * required Poster.
 */
using Belvanor.Domain;
using Belvanor.Core;

namespace Belvanor.Data.Mapping
{
    /// <summary>
    /// Ánh xạ xuống csdl thực thể Comment
    /// </summary>
    public class CommentMap : BaseEntityTypeConfiguration<Comment, int>
    {
        /// <summary>
        /// hàm dựng khởi tạo
        /// </summary>
        public CommentMap()
            : base("Comment")
        {
            Property(c => c.Fullname).IsRequired().HasMaxLength(100);
            Property(c => c.Title).HasMaxLength(255);
            Property(c => c.Full).IsRequired().IsMaxLength();
            Property(c => c.IsValid);
            HasRequired<Poster>(c => c.Poster).WithMany(p => p.Comments).HasForeignKey(ck => ck.PosterId);
            // Optional self-reference: a null CommentParentId marks a top-level comment, and
            // replies collect in the parent's Comments collection.
            HasOptional<Comment>(c => c.CommentParent).WithMany(ct => ct.Comments).HasForeignKey(ck => ck.CommentParentId);
        }
    }
}
