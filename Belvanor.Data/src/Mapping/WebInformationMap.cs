using Belvanor.Core;
using Belvanor.Domain;

namespace Belvanor.Data.Mapping
{
    /// <summary>
    /// Maps WebInformation to the "WebInformation" table; the base class is given only the table
    /// name.
    /// </summary>
    public class WebInformationMap : SEOEntityTypeConfiguration<WebInformation, int>
    {
        /// <summary>
        /// khởi tạo
        /// </summary>
        public WebInformationMap()
            : base("WebInformation")
        {
            this.Property(w => w.WebName).HasMaxLength(500);
            this.Property(w => w.Copyright).HasMaxLength(500);
        }
    }
}
