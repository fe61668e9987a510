using Belvanor.Core;

namespace Belvanor.Domain
{
    public class WebInformation : SEOEntity<int>
    {
        public string WebName { get; set; }
        public string Copyright { get; set; }
        public WebInformation()
        {
        }
    }
}
