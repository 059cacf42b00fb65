/*
 * Calls each plug-in entry point once in a fixed order and prints the results: ads, local and push
 * notifications, the device model, review prompts, then the same-named store classes from PelsaTia
 * and MetroGaldaLin with their property listers. Each store's callbacks only see calls made after
 * they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using PelsaTia;

namespace Example
{
    /// <summary>
    /// Plays a game script's part: calls each plug-in job once and prints what comes back.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // The plug-ins write through Debug.WriteLine; this shows those lines on the console.
            Trace.Listeners.Add(new ConsoleTraceListener());

            var ad = new Ad();
            ad.ShowAd();
            ad.HideAd();
            Console.WriteLine("Ad output: " + ad.GetOutput());
            // Per the tests, only this constructor writes a debug line; the anchor, size, move,
            // show, hide and remove calls print nothing.
            var banner = new WP8AdMobBanner(1, false, "pub-example");
            banner.SetAnchor(2);
            banner.resize(320, 50);
            banner.translate(0, 10);
            banner.Show();
            banner.Hide();
            banner.Remove();
            new WP8AdmobInterstitial("interstitial-example", true);

            // The tests expect one debug line naming the id, title and body, but not the date, and
            // one naming the id from RemoveAgent.
            Notifications.Instance.ScheduleNotification("daily", "Come back", "Your crops are ready", DateTime.Now.AddDays(1));
            Notifications.Instance.RemoveAgent("daily");
            // Register writes no debug line in the tests, so the console line after it is the only
            // sign it ran.
            RemoteNotifications.Instance.Register("device-1", "app-1", "en-US");
            Console.WriteLine("Push registration asked for device-1");
            Console.WriteLine("Device model: " + (PhoneName.CanonicalModel ?? "(none)"));

            // onOk runs once before RequestReview returns, so its line prints here; the null
            // callback in the next call is skipped without error.
            ReviewRequest.RequestReview("Enjoying it?", "Please rate us", () => Console.WriteLine("Review OK pressed"));
            ReviewRequest.RequestReview("Enjoying it?", "Please rate us", null);
            ReviewRequest.ForceReview();

            var store = new WP8InApps(new List<string> { "gems_100", "no_ads" });
            store.onWasPurchased = key => Console.WriteLine("Purchased " + key);
            store.onWasNotPurchased = key => Console.WriteLine("Not purchased " + key);
            store.onUnexpectedErrorInStore = error => Console.WriteLine("Store error: " + error);
            // The receipt comes back at once as the key followed by " - receipt in editor"; the
            // null callback in the next call gets nothing.
            store.GetProductReceipts("gems_100", receipt => Console.WriteLine("Receipt: " + receipt));
            store.GetProductReceipts("no_ads", null);
            // This purchase reports only through onUnexpectedErrorInStore. It never reaches
            // onWasPurchased or onWasNotPurchased, and prices come back empty, so "Prices: 0"
            // prints.
            store.Purchase("gems_100");
            Console.WriteLine("Prices: " + store.GetProductPrices().Count);
            // KeyValuePair exposes Key and Value as public properties, so those two names are
            // printed.
            var pair = typeof(KeyValuePair<string, int>);
            Console.WriteLine("Properties: " + string.Join(", ", WP8ReflectionHelper.GetProperties(pair).ConvertAll(p => p.Name)));

            var metroStore = new MetroGaldaLin.WP8InApps(new List<string> { "coins_500" });
            // This purchase runs before any error callback is set, so it reports nothing. The
            // second purchase and the price query each print "Running in editor".
            metroStore.Purchase("coins_500");
            metroStore.onUnexpectedErrorInStore = error => Console.WriteLine("Metro store error: " + error);
            metroStore.Purchase("coins_500");
            Console.WriteLine("Metro prices: " + metroStore.GetProductPrices().Count);
            Console.WriteLine("Metro properties: " + string.Join(", ", MetroGaldaLin.ReflectionHelper.GetProperties(pair).ConvertAll(p => p.Name)));
        }
    }
}
