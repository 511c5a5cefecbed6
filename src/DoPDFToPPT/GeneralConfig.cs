/*
 * Holds general viewer settings: page layout and zoom stored as ints, match-case and start-page
 * flags, and a recent-list size, with typed enum views over the two ints.
 */
namespace DoPDFToPPT
{
    public class GeneralConfig
    {
        private int defpagelout;
        private int zoom;
        private bool matchcase;
        private bool showpage;
        private int recentlistcount;

        public int DefaultPageLayout
        {
            get { return defpagelout; }
            set { defpagelout = value; }
        }

        public PageLayoutType DefaultPageLayoutType
        {
            // Unchecked cast of the stored int, so values outside PageLayoutType's members come
            // back as unnamed enum values rather than an error.
            get { return (PageLayoutType)DefaultPageLayout; }
        }

        public int DefaultZoom
        {
            get { return zoom; }
            set { zoom = value; }
        }

        public ZoomType DefaultZoomType
        {
            // Same unchecked cast, onto ZoomType.
            get { return (ZoomType)DefaultZoom; }
        }

        public bool MatchCase
        {
            get { return matchcase; }
            set { matchcase = value; }
        }

        public int RecentListCount
        {
            get { return recentlistcount; }
            set { recentlistcount = value; }
        }

        public bool ShowStartPage
        {
            get { return showpage; }
            set { showpage = value; }
        }
    }
}
