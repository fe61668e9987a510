/*
 * Picture attached to a Poster through PosterId, holding two byte arrays, two file names, a MIME
 * type and an SEO file name. IsMain marks a picture as a main one.
 */
using Belvanor.Core;

namespace Belvanor.Domain
{
    public class Avatar : BaseEntity<int>
    {
        public byte[] PictureBinary { get; set; }
        public byte[] PictureThump { get; set; }
        public string PictureFn { get; set; }
        public string ThumpFn { get; set; }
        public string MimeType { get; set; }
        public string SEOFileName { get; set; }

        public bool IsMain { get; set; }

        public int PosterId { get; set; }
        public Poster Poster { get; set; }

        public Avatar()
        {
        }
    }
}
