using ArtOfTest.Common;
using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.XamlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Silverlight.UI;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.TestTemplates;
using Microsoft.Win32;

namespace AutoRegression
{
    public class Pages
    {
        /// <summary>
        /// Set only by the constructor; a null manager fails on the first page access, not here.
        /// </summary>
        private ArtOfTest.WebAii.Core.Manager _manager;

        /// <summary>
        /// Holds the manager rather than a browser so every page access follows whichever browser
        /// is active when it is read.
        /// </summary>
        public Pages(ArtOfTest.WebAii.Core.Manager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Home0, Home and Home1 share one address and differ only in type, so a test chooses among
        /// them by the element definitions each page class carries.
        /// </summary>
        public Pages.Home0Page Home0
        {
            get
            {
                // Each read builds a new page object bound to the active browser's Find at that
                // moment, so a page taken before switching browsers keeps searching the old one.
                return new Pages.Home0Page( @"http://web.develop.sample-site.example/", _manager.ActiveBrowser.Find);
            }
        }

        public Pages.HomePage Home
        {
            get
            {
                return new Pages.HomePage( @"http://web.develop.sample-site.example/", _manager.ActiveBrowser.Find);
            }
        }

        public Pages.Home1Page Home1
        {
            get
            {
                return new Pages.Home1Page( @"http://web.develop.sample-site.example/", _manager.ActiveBrowser.Find);
            }
        }

        public class Home0Page : HtmlPage
        {
            /// <summary>
            /// Page constructor.
            /// </summary>
            /// <param name="url">URL of the page</param>
            /// <param name="find">Find instance that is used to find Controls in the page.</param>
            public Home0Page(string url, Find find) : base(url, find)
            {
            }
        }

        public class HomePage : HtmlPage
        {
            /// <summary>
            /// Page constructor.
            /// </summary>
            /// <param name="url">URL of the page</param>
            /// <param name="find">Find instance that is used to find Controls in the page.</param>
            public HomePage(string url, Find find) : base(url, find)
            {
            }
        }

        public class Home1Page : HtmlPage
        {
            /// <summary>
            /// Page constructor.
            /// </summary>
            /// <param name="url">URL of the page</param>
            /// <param name="find">Find instance that is used to find Controls in the page.</param>
            public Home1Page(string url, Find find) : base(url, find)
            {
            }
        }
    }
}

namespace AutoRegression
{
    public class Applications
    {
        private ArtOfTest.WebAii.Core.Manager _manager;

        /// <summary>
        /// Keeps the manager for desktop application definitions; no member reads it yet.
        /// </summary>
        public Applications(ArtOfTest.WebAii.Core.Manager manager)
        {
            _manager = manager;
        }
    }
}
