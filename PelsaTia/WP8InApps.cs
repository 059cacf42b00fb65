using System;
using System.Collections.Generic;

namespace PelsaTia
{
	/// <summary>
	/// Stand-in for in-app purchases. No real store library is linked.
	/// </summary>
	public class WP8InApps
	{
        /// <summary>
        /// Never filled in, so GetProductPrices always returns this same empty dictionary; callers
        /// must handle no prices.
        /// </summary>
        private Dictionary<string, string> ItemPrices = new Dictionary<string, string>();

		
		/// <summary>
		/// These callbacks may stay null; every invoke below checks for null first.
		/// </summary>
		public Action<string> onWasPurchased;
		public Action<string> onWasNotPurchased;
		public Action<string> onUnexpectedErrorInStore;

		public WP8InApps(List<string> itemIds)
		{
			// Nothing to do right now. WP8 handles list of Inapp items in appxmanifest file, and does not need anything set up in code.
		}
		
		// Get the latest productreceipt from store. Will also contain the transactionReceipt if product was purchased.
		// Someproducts are consumable, meaning that the receipt can expire. Use this call to find out if it has.
		public void GetProductReceipts(string productId, Action<string> onRecieve)
		{
			// The reply comes back synchronously, before GetProductReceipts returns.
			if (onRecieve != null)
				onRecieve(productId + " - receipt in editor");
		}

		/// <summary>
		/// Always reports an unexpected store error and never fires onWasPurchased or
		/// onWasNotPurchased, so purchase flows cannot complete.
		/// </summary>
		public void Purchase(string productKey)
		{
			if (onUnexpectedErrorInStore != null)
			{
				onUnexpectedErrorInStore("Missing real libary");
			}
		}

        public Dictionary<string, string> GetProductPrices()
        {
            return ItemPrices;
        }

	}


}
