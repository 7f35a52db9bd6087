// Stand-in for the Prime31 billing kits (IAP, GoogleIAB, GoogleIABManager): no store here.
// It answers UNPAID: a purchase callback reports failure, restore and inventory find nothing.
// Test switches (only tests set them): IAP.TestPays (purchases succeed and the product becomes
// owned), IAP.TestOwned (products the store says this user owns, for restore/inventory).
using System;
using System.Collections.Generic;

namespace Prime31
{
    public class IAPProduct
    {
    }

    public class GooglePurchase
    {
        public string productId;
    }

    public static class IAP
    {
        // Test switches.
        public static bool TestPays = false;
        public static List<string> TestOwned = new List<string>();

        public static void init(string androidPublicKey)
        {
        }

        // No store to ask: the product list comes back empty.
        public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
        {
            if (completionHandler != null) completionHandler(new List<IAPProduct>());
        }

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            purchase(productId, false, completionHandler);
        }

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            purchase(productId, true, completionHandler);
        }

        private static void purchase(string productId, bool owned, Action<bool, string> completionHandler)
        {
            if (TestPays)
            {
                Console.WriteLine("[billing] purchase of " + productId + " paid (test)");
                if (owned && !TestOwned.Contains(productId)) TestOwned.Add(productId);
                if (completionHandler != null) completionHandler(true, null);
            }
            else
            {
                Console.WriteLine("[billing] purchase of " + productId + " refused: unpaid");
                if (completionHandler != null) completionHandler(false, "unpaid: no store here");
            }
        }

        // Calls the handler once per owned product (none unless a test lists some).
        public static void restoreCompletedTransactions(Action<string> completionHandler)
        {
            foreach (string productId in new List<string>(TestOwned))
                if (completionHandler != null) completionHandler(productId);
        }
    }

    public static class GoogleIAB
    {
        // Answers through GoogleIABManager.queryInventorySucceededEvent with the owned products
        // among skus (none unless a test lists some in IAP.TestOwned).
        public static void queryInventory(string[] skus)
        {
            List<GooglePurchase> purchases = new List<GooglePurchase>();
            foreach (string sku in skus)
                if (IAP.TestOwned.Contains(sku)) purchases.Add(new GooglePurchase { productId = sku });
            GoogleIABManager.raiseQueryInventorySucceeded(purchases);
        }
    }

    public static class GoogleIABManager
    {
        // The inventory query answered: the products this user owns.
        public static event Action<List<GooglePurchase>> queryInventorySucceededEvent;

        internal static void raiseQueryInventorySucceeded(List<GooglePurchase> purchases)
        {
            if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(purchases);
        }

        // A new game starts with no handler of the last one (Engine.Reset).
        internal static void Reset() { queryInventorySucceededEvent = null; }
    }

    public static class Utils
    {
        // Prints an object (a list item by item) to the log.
        public static void logObject(object obj)
        {
            System.Collections.IEnumerable list = obj as System.Collections.IEnumerable;
            if (list != null && !(obj is string))
            {
                List<string> items = new List<string>();
                foreach (object o in list) items.Add(o == null ? "null" : o.ToString());
                Console.WriteLine("[" + string.Join(", ", items) + "]");
            }
            else
            {
                Console.WriteLine(obj == null ? "null" : obj.ToString());
            }
        }
    }
}
