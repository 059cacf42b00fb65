/*
 * Uses xUnit to pin down what the plug-in classes do that can be seen: exact debug text, which
 * callbacks fire and with what, empty price lists, and fresh property lists. CaptureDebug collects
 * trace output for a single action. Sample gives the property listers one public instance
 * property, one public static property and one private property to tell apart.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using PelsaTia;
using Xunit;

namespace Tests
{
    public class Sample
    {
        public int Shown { get; set; }
        public static int Shared { get; set; }
        /// <summary>
        /// Being private, this property must be left out: the expected names are only Shared and
        /// Shown.
        /// </summary>
        private int Hidden { get; set; }
    }

    /// <summary>
    /// Trace.Listeners is process-wide, so every test that reads debug lines stays in this one class.
    /// </summary>
    public class PelsaTiaTests
    {
        /// <summary>
        /// The listener is removed in finally so that a throwing action cannot leave it attached to
        /// the process-wide collection and leak lines into later captures.
        /// </summary>
        private static string CaptureDebug(Action action)
        {
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            Trace.Listeners.Add(listener);
            try
            {
                action();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            return writer.ToString();
        }

        [Fact]
        public void AdsShowNothingAndBannerOnlyReportsCreation()
        {
            var ad = new Ad();
            ad.ShowAd();
            ad.HideAd();
            Assert.Equal("empty string", ad.GetOutput());

            // All six banner calls run inside one capture, including Remove before Show, and
            // exactly one line is expected, so only the constructor may write.
            var output = CaptureDebug(() =>
            {
                var banner = new WP8AdMobBanner(1, true, "pub");
                banner.Remove();
                banner.Show();
                banner.SetAnchor(3);
                banner.Hide();
                banner.resize(320, 50);
                banner.translate(5, 5);
            });
            Assert.Equal("Creating fake WP8AdMobBanner." + Environment.NewLine, output);

            new WP8AdmobInterstitial("id", true);
            // The flags cover public and non-public instance fields, including auto-property
            // backing fields, so any per-instance state fails the check.
            Assert.Empty(typeof(WP8AdmobInterstitial).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
        }

        [Fact]
        public void NotificationsOnlyWriteDebugLinesAndPushWritesNone()
        {
            var output = CaptureDebug(() =>
            {
                Notifications.Instance.ScheduleNotification("n1", "Title", "Body", DateTime.Now);
                Notifications.Instance.RemoveAgent("n1");
                RemoteNotifications.Instance.Register("device", "app", "en");
            });
            // Register must add nothing, so the output holds exactly these two lines in call
            // order.
            Assert.Equal("Unable ScheduleNotificaiton n1 - Title - Body" + Environment.NewLine
                + "Unable removeAgent n1" + Environment.NewLine, output);
            Assert.Null(PhoneName.CanonicalModel);
        }

        [Fact]
        public void ReviewRunsOnOkOnceBeforeReturningAndSkipsNull()
        {
            var calls = 0;
            ReviewRequest.RequestReview("Rate", "Please", () => calls++);
            // The count is read straight after the call with no waiting, so onOk must run
            // synchronously and only once.
            Assert.Equal(1, calls);
            ReviewRequest.RequestReview("Rate", "Please", null);
            ReviewRequest.ForceReview();
        }

        [Fact]
        public void StoreGivesEditorReceiptAndNeverCompletesAPurchase()
        {
            var store = new WP8InApps(new List<string> { "gems" });
            var replies = new List<string>();
            store.GetProductReceipts("gems", replies.Add);
            store.GetProductReceipts("gems", null);
            // No handlers are set yet, so this call must add nothing and must not throw.
            store.Purchase("gems");
            store.onWasPurchased = key => replies.Add("purchased " + key);
            store.onWasNotPurchased = key => replies.Add("not purchased " + key);
            store.onUnexpectedErrorInStore = replies.Add;
            store.Purchase("gems");
            // The list is compared in order. The receipt comes first, the null-callback request
            // adds nothing, and the one purchase reply comes without a "purchased" or "not
            // purchased" prefix, so it came through onUnexpectedErrorInStore.
            Assert.Equal(new[] { "gems - receipt in editor", "Missing real libary" }, replies);
            Assert.Empty(store.GetProductPrices());
        }

        [Fact]
        public void PropertyListingIsANewListOfPublicProperties()
        {
            var properties = WP8ReflectionHelper.GetProperties(typeof(Sample));
            // Names are sorted because reflection does not guarantee property order.
            Assert.Equal(new[] { "Shared", "Shown" }, properties.Select(p => p.Name).OrderBy(n => n));
            // Each call must build a new list, so one caller changing its result cannot affect the
            // next.
            Assert.NotSame(properties, WP8ReflectionHelper.GetProperties(typeof(Sample)));
        }
    }

    public class MetroGaldaLinTests
    {
        [Fact]
        public void StoreReportsEditorErrorForPurchaseAndPrices()
        {
            var store = new MetroGaldaLin.WP8InApps(new List<string> { "coins" });
            store.Purchase("coins");
            Assert.Empty(store.GetProductPrices());
            var replies = new List<string>();
            store.onWasPurchased = key => replies.Add("purchased " + key);
            store.onWasNotPurchased = key => replies.Add("not purchased " + key);
            store.onUnexpectedErrorInStore = replies.Add;
            store.Purchase("coins");
            Assert.Empty(store.GetProductPrices());
            // Unlike the PelsaTia store, a price query here also reports an error, yet still
            // returns empty. That gives one reply from the purchase and one from the prices, while
            // the two calls made before the handlers add none.
            Assert.Equal(new[] { "Running in editor", "Running in editor" }, replies);
        }

        [Fact]
        public void PropertyListingIsANewListOfPublicProperties()
        {
            var properties = MetroGaldaLin.ReflectionHelper.GetProperties(typeof(Sample));
            Assert.Equal(new[] { "Shared", "Shown" }, properties.Select(p => p.Name).OrderBy(n => n));
            Assert.NotSame(properties, MetroGaldaLin.ReflectionHelper.GetProperties(typeof(Sample)));
        }
    }
}
