/*
 * Comment on a Poster that may reply to another comment. Comments form a tree through
 * CommentParent and the Comments collection, and IsValid is a separate flag.
 */
using System.Collections.Generic;
using Belvanor.Core;

namespace Belvanor.Domain
{
    public class Comment : BaseEntity<int>
    {
        public string Fullname { get; set; }
        public string Title { get; set; }
        public string Full { get; set; }
        public bool IsValid { get; set; }

        /// <summary>
        /// Null for a top-level comment; a reply holds its parent's id.
        /// </summary>
        public int? CommentParentId { get; set; }
        public int PosterId { get; set; }

        public virtual Poster Poster { get; set; }
        public virtual Comment CommentParent { get; set; }

        /// <summary>
        /// Unlike the other collections here, this one is not created on read, so it stays null
        /// until assigned.
        /// </summary>
        public virtual ICollection<Comment> Comments { get; set; }
        public Comment()
        {
        }
    }
}
