/*
 * A poster is the central content entity, with title, brief and full text, an ordering value, a
 * view count and state values. It is owned by one Account through AccountId. It connects to its
 * comments, to catalogs through PosterCatalog join entries and to its Avatar pictures. Each
 * collection is created empty on first read, so callers can add to it without a null check.
 */
using System.Collections.Generic;
using Belvanor.Core;

namespace Belvanor.Domain
{
    public class Poster : SEOEntity<int>
    {
        private ICollection<Comment> _comments;
        private ICollection<PosterCatalog> _posterCatalogs;
        private ICollection<Avatar> _avatars;

        public string Title { get; set; }
        public string Brief { get; set; }
        public string Full { get; set; }
        public int TypePoster { get; set; }
        public int DisplayTapOrder { get; set; }
        public int ViewCounter { get; set; }
        public bool Published { get; set; }
        public int PosterState { get; set; }
        public bool Deleted { get; set; }

        public bool AllowComment { get; set; }
        public bool Focus { get; set; }

        /// <summary>
        /// Not nullable, like Catalog's parent id, so a poster with no parent still holds some int
        /// value.
        /// </summary>
        public int PosterParentId { get; set; }
        public int AccountId { get; set; }

        public virtual Accounts.Account Account { get; set; }

        public virtual ICollection<Comment> Comments
        {
            get { return _comments ?? (_comments = new List<Comment>()); }
            protected set { _comments = value; }
        }

        public virtual ICollection<PosterCatalog> PosterCatalogs
        {
            get { return _posterCatalogs ?? (_posterCatalogs = new List<PosterCatalog>()); }
            protected set { _posterCatalogs = value; }
        }

        public virtual ICollection<Avatar> Avatars
        {
            get { return _avatars ?? (_avatars = new List<Avatar>()); }
            protected set { _avatars = value; }
        }

        public Poster()
        {
        }
    }
}
