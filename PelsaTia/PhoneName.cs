/*
 * CanonicalModel always returns null, so callers must handle a missing model name.
 */
using System.IO.IsolatedStorage;
using System.Net.NetworkInformation;

namespace PelsaTia
{
    public class PhoneName
    {
        public static string CanonicalModel
        {
            get
            {
                return null;
            }
        }
    }
}
