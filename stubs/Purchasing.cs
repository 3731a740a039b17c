// Stand-in for Unity IAP (UnityEngine.Purchasing): a store that answers unpaid; every purchase is declined
// unless a test sets UnityPurchasing.testPurchasesPay itself.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IPurchasingModule { }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ProductDefinition
    {
        public string id { get; private set; }
        public ProductType type { get; private set; }
        public ProductDefinition(string id, ProductType type) { this.id = id; this.type = type; }
    }

    public class Product
    {
        public ProductDefinition definition { get; private set; }
        /// <summary>
        /// Always true here; the real store reports false for products it could not fetch.
        /// </summary>
        public bool availableToPurchase { get { return true; } }
        internal Product(ProductDefinition definition) { this.definition = definition; }
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();
        public Product WithID(string id) { return all.Find(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; private set; }
        internal PurchaseEventArgs(Product product) { purchasedProduct = product; }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();

        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest) { return new ConfigurationBuilder(); }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        // false: every purchase fails with PaymentDeclined; only a test sets it to have purchases paid
        public static bool testPurchasesPay = false;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            StandInStore store = new StandInStore(listener);
            foreach (ProductDefinition d in builder.products) store.products.all.Add(new Product(d));
            // Answers at once and never calls OnInitializeFailed, while the real Initialize
            // answers later and can fail.
            listener.OnInitialized(store, store);
        }

        private class StandInStore : IStoreController, IExtensionProvider
        {
            private readonly IStoreListener listener;
            public ProductCollection products { get; private set; }

            public StandInStore(IStoreListener listener)
            {
                this.listener = listener;
                products = new ProductCollection();
            }

            public void InitiatePurchase(Product product)
            {
                // The result of ProcessPurchase is ignored, so a Pending answer is never held open
                // here as the real store holds it until confirmed.
                if (testPurchasesPay) listener.ProcessPurchase(new PurchaseEventArgs(product));
                else listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
        }
    }
}
