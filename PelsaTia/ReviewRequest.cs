/*
 * RequestReview ignores title and message and invokes OnOK at once when one is given; ForceReview
 * does nothing.
 */
using System;

namespace PelsaTia
{
    public class ReviewRequest
    {
        public static void RequestReview(string title, string message, Action OnOK)
        {
            // just request it without anythign fancy
            if (OnOK != null)
                OnOK();
        }

        public static void ForceReview()
        {
        }
    }
}
