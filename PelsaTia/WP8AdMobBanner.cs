/*
 * The WP8AdMobBanner constructor only writes a debug line and ignores its banner type, tablet flag
 * and publisher id; the positioning, sizing, visibility, removal and anchor calls have empty
 * bodies.
 */
using System.Diagnostics;

namespace PelsaTia
{
    public class WP8AdMobBanner
    {
        public WP8AdMobBanner(int btype, bool isTablet, string pubID)
        {
            Debug.WriteLine("Creating fake WP8AdMobBanner.");
        }

        public void translate(float x, float y)
        {

        }

        public void resize(float x, float y)
        {

        }

        public void Show()
        {

        }

        public void Hide()
        {

        }

        public void Remove()
        {

        }

        public void SetAnchor(int anchorId)
        {

        }

    }
}
