/*
 * Exposes in-app purchase calls whose outcomes are meant to reach callers through the three Action
 * callbacks; here, purchase and price requests only report "Running in editor" through
 * onUnexpectedErrorInStore.
 */
using MetroGaldaLin;
using System;
using System.Collections.Generic;

namespace MetroGaldaLin
{
    public class WP8InApps
    {
        public Action<String> onWasPurchased;
        public Action<String> onWasNotPurchased;
        public Action<String> onUnexpectedErrorInStore;

        bool DEBUG = false;
        Dictionary<String, String> ItemPrices = new Dictionary<String, String>();

        public WP8InApps(List<String> itemIds)
        { 
        }

        public void Purchase(String productKey)
        { 
            // The null check skips the report when no handler is attached, so no exception is
            // thrown.
            if( onUnexpectedErrorInStore != null )
                onUnexpectedErrorInStore("Running in editor");
        }

        public Dictionary<String, String> GetProductPrices()
        {
            if (onUnexpectedErrorInStore != null)
                onUnexpectedErrorInStore("Running in editor");
            // The dictionary is returned even after the error is reported, so callers get a
            // non-null map.
            return ItemPrices;
        }
    }

}
