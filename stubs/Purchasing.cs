// Stand-in for the store, Unity IAP (UnityEngine.Purchasing): Initialize hands the listener a controller at once, and
// every purchase answers unpaid (OnPurchaseFailed) but for a product that a test's own call put into UnityPurchasing.paid.
using System.Collections.Generic;

namespace UnityEngine.Purchasing {
	public enum ProductType { Consumable, NonConsumable }
	public enum PurchaseProcessingResult { Complete }
	public enum PurchaseFailureReason { PaymentDeclined, ProductUnavailable }
	public enum InitializationFailureReason { }

	public interface IExtensionProvider { }

	public interface IStoreController {
		void InitiatePurchase (string productId);
	}

	public interface IStoreListener {
		void OnInitialized (IStoreController controller, IExtensionProvider extensions);
		PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs e);
		void OnPurchaseFailed (Product i, PurchaseFailureReason p);
	}

	public class ProductDefinition {
		public string id;
	}

	public class Product {
		public ProductDefinition definition;
	}

	public class PurchaseEventArgs {
		public Product purchasedProduct;
	}

	public class StandardPurchasingModule {
		public static StandardPurchasingModule Instance () {
			return new StandardPurchasingModule ();
		}
	}

	public class ConfigurationBuilder {
		internal List<Product> products = new List<Product> ();
		public static ConfigurationBuilder Instance (StandardPurchasingModule module) {
			return new ConfigurationBuilder ();
		}
		public ConfigurationBuilder AddProduct (string id, ProductType type) {
			products.Add (new Product { definition = new ProductDefinition { id = id } });
			return this;
		}
	}

	public static class UnityPurchasing {
		public static HashSet<string> paid = new HashSet<string> ();
		public static void Initialize (IStoreListener listener, ConfigurationBuilder builder) {
			// OnInitialized is called at once, inside Initialize, with null extensions; Unity IAP
			// reports initialization later and passes a real extension provider.
			listener.OnInitialized (new Store { listener = listener, products = builder.products }, null);
		}
	}

	class Store : IStoreController {
		public IStoreListener listener;
		public List<Product> products;
		public void InitiatePurchase (string productId) {
			var product = products.Find (p => p.definition.id == productId);
			if (product != null && UnityPurchasing.paid.Remove (productId))
				listener.ProcessPurchase (new PurchaseEventArgs { purchasedProduct = product });
			else
				listener.OnPurchaseFailed (product, product == null ? PurchaseFailureReason.ProductUnavailable : PurchaseFailureReason.PaymentDeclined);
		}
	}
}
