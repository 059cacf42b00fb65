/*
 * The constructor ignores its ID and testing flag and keeps nothing.
 */
namespace PelsaTia
{
    public class WP8AdmobInterstitial
    {
        

		public WP8AdmobInterstitial(string ID, bool testing)
        {
			
		}

       

    }
}
