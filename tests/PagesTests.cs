/*
 * Checks Pages through a manager and its active browser. Each property should yield its own nested
 * page type at the site URL, and each page should take the Find of the browser active when it is
 * read. Repeated reads should give distinct objects, and a null manager should fail at first read
 * rather than at construction.
 */
using System;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using Xunit;

namespace AutoRegression
{
    public class PagesTests
    {
        /// <summary>
        /// Reads in a fixed order so the indexes line up with the expected types in the first test.
        /// </summary>
        private static HtmlPage[] ReadAll(Pages pages)
        {
            return new HtmlPage[] { pages.Home0, pages.Home, pages.Home1 };
        }

        [Fact]
        public void EachPageHasItsOwnTypeAtTheSiteWithTheActiveFind()
        {
            Manager manager = new Manager();
            manager.ActiveBrowser = new Browser();
            HtmlPage[] read = ReadAll(new Pages(manager));
            Type[] types = { typeof(Pages.Home0Page), typeof(Pages.HomePage), typeof(Pages.Home1Page) };
            for (int i = 0; i < read.Length; i++)
            {
                Assert.Equal(types[i], read[i].GetType());
                Assert.Equal("http://web.develop.sample-site.example/", read[i].Url);
                Assert.Same(manager.ActiveBrowser.Find, read[i].Find);
            }
        }

        [Fact]
        public void PagesFollowTheActiveBrowserWhenRead()
        {
            Browser first = new Browser();
            Browser second = new Browser();
            Manager manager = new Manager();
            manager.ActiveBrowser = first;
            Pages pages = new Pages(manager);
            HtmlPage[] before = ReadAll(pages);
            manager.ActiveBrowser = second;
            HtmlPage[] after = ReadAll(pages);
            HtmlPage[] again = ReadAll(pages);
            for (int i = 0; i < before.Length; i++)
            {
                Assert.Same(first.Find, before[i].Find);
                Assert.Same(second.Find, after[i].Find);
                // Reading after the switch twice should yield a new page object each time, not a
                // cached one.
                Assert.NotSame(after[i], again[i]);
            }
        }

        [Fact]
        public void NullManagerFailsOnFirstPageAccess()
        {
            Pages pages = new Pages(null);
            // Construction with null passes, and the throw is expected only once a page is read.
            Assert.Throws<NullReferenceException>(() => pages.Home0);
        }
    }
}
