// Stand-in for ArtOfTest.WebAii, a framework that drives real browsers and that no registry serves.
// It holds only the members AutoRegression calls and drives no browser.
namespace ArtOfTest.Common.UnitTesting { }
namespace ArtOfTest.WebAii.Controls.XamlControls { }
namespace ArtOfTest.WebAii.ObjectModel { }
namespace ArtOfTest.WebAii.Silverlight.UI { }
namespace ArtOfTest.WebAii.TestTemplates { }

namespace ArtOfTest.WebAii.Core
{
    public class Manager
    {
        public Browser ActiveBrowser { get; set; }
    }

    public class Browser
    {
        private readonly Find _find = new Find();

        public Find Find
        {
            get { return _find; }
        }
    }

    public class Find
    {
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlPage
    {
        public HtmlPage(string url, ArtOfTest.WebAii.Core.Find find)
        {
            Url = url;
            Find = find;
        }

        public string Url { get; private set; }

        public ArtOfTest.WebAii.Core.Find Find { get; private set; }
    }
}
