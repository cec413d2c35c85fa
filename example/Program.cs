/*
 * Reads the three pages of Pages through a manager with one active browser and prints each page's
 * type and URL. It then switches the active browser and checks which browser's Find an earlier
 * read and a fresh read use.
 */
using System;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;

namespace AutoRegression
{
    public class Program
    {
        /// <summary>
        /// Reads each page as a test's code does, then makes a second browser active.
        /// </summary>
        public static void Main()
        {
            Browser first = new Browser();
            Manager manager = new Manager();
            manager.ActiveBrowser = first;
            Pages pages = new Pages(manager);
            HtmlPage[] read = { pages.Home0, pages.Home, pages.Home1 };
            foreach (HtmlPage page in read)
            {
                Console.WriteLine(page.GetType().Name + " at " + page.Url);
            }

            Browser second = new Browser();
            manager.ActiveBrowser = second;
            // read[1] is the Home page taken before the switch, while the next line reads Home
            // again after it, so the two results can differ.
            Console.WriteLine("Read before the switch searches the first browser: " + (read[1].Find == first.Find));
            Console.WriteLine("Read after the switch searches the second browser: " + (pages.Home.Find == second.Find));
        }
    }
}
