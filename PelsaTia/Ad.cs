/*
 * Ad has a parameterless constructor and show and hide calls with empty bodies, so calling them
 * has no effect; GetOutput always returns the same fixed literal.
 */
namespace PelsaTia
{
    /// <summary>
    /// Fake Ads class. Will do nothing.
    /// </summary>
    public class Ad
    {

        public string GetOutput()
        {
            return "empty string";
        }

        public Ad()
        {
        }

        public void HideAd()
        {
            
        }

        public void ShowAd()
        {
            
        }

        private void CheckIfCanBeConstructed()
        {
        }

        private void PrintOutRootObjects()
        {
        }

        private void PrintChildrenOfObject()
        {

        }

    }
}
