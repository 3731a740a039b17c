using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Persists across scenes. A second copy is destroyed in its own Awake, so only the first handles
/// store callbacks.
/// </summary>
public class Purchaser : MonoBehaviour, IStoreListener {

	public static Purchaser instance;

	/// <summary>
	/// These are static, so a later instance sees an existing store and Start skips initializing
	/// again.
	/// </summary>
	private static IStoreController storeController;
	private static IExtensionProvider storeExtensionProvider;

	public const string coinPack1Id = "com.gabbysdiary2.coinpack1";
	public const string coinPack2Id = "com.gabbysdiary2.coinpack2";
	public const string coinPack3Id = "com.gabbysdiary2.coinpack3";
	public const string coinPack4Id = "com.gabbysdiary2.coinpack4";

	/// <summary>
	/// Coins granted per pack, read in ProcessPurchase. The price strings below are display text,
	/// and nothing here sends them to the store.
	/// </summary>
	public static int coinPack1Coins = 1000;
	public static int coinPack2Coins = 3000;
	public static int coinPack3Coins = 7000;
	public static int coinPack4Coins = 15000;

	public static string coinPack1Price = "$0.99";
	public static string coinPack2Price = "$2.99";
	public static string coinPack3Price = "$5.99";
	public static string coinPack4Price = "$9.99";

	void Awake() {
		CreateInstance();
	}

	public void CreateInstance() {
		if (instance == null) {
			instance = this;
			DontDestroyOnLoad(gameObject);
		} else {
			DestroyImmediate(gameObject);
		}
	}

	void Start() {
		if (storeController == null) {
			InitializePurchasing();
		}
	}

	public void InitializePurchasing() {
		if (IsInitialized()) {
			return;
		}
		ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
		builder.AddProduct(coinPack1Id, ProductType.Consumable);
		builder.AddProduct(coinPack2Id, ProductType.Consumable);
		builder.AddProduct(coinPack3Id, ProductType.Consumable);
		builder.AddProduct(coinPack4Id, ProductType.Consumable);
		UnityPurchasing.Initialize(this, builder);
	}

	private bool IsInitialized() {
		return storeController != null && storeExtensionProvider != null;
	}

	public void BuyCoinPack1() {
		BuyProductID(coinPack1Id);
	}

	public void BuyCoinPack2() {
		BuyProductID(coinPack2Id);
	}

	public void BuyCoinPack3() {
		BuyProductID(coinPack3Id);
	}

	public void BuyCoinPack4() {
		BuyProductID(coinPack4Id);
	}

	void BuyProductID(string productId) {
		// Before OnInitialized has run there is no controller, so the request is logged as
		// unavailable instead of started.
		Product product = IsInitialized() ? storeController.products.WithID(productId) : null;
		if (product != null && product.availableToPurchase) {
			Cons.Log("Purchasing product : " + productId);
			storeController.InitiatePurchase(product);
		} else {
			Cons.Log(GameLanguage.instance.systemTextList[SystemText.PURCHASE_FAILED] + " : " + productId + " is not available");
		}
	}

	public void OnInitialized(IStoreController controller, IExtensionProvider extensions) {
		Cons.Log("In-app purchasing initialized");
		storeController = controller;
		storeExtensionProvider = extensions;
	}

	public void OnInitializeFailed(InitializationFailureReason error) {
		Cons.Log("In-app purchasing failed to initialize : " + error);
	}

	/// <summary>
	/// A product id not listed here leaves coins at 0. The purchase is still saved and reported
	/// complete.
	/// </summary>
	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args) {
		int coins = 0;
		switch (args.purchasedProduct.definition.id) {
			case coinPack1Id: coins = coinPack1Coins; break;
			case coinPack2Id: coins = coinPack2Coins; break;
			case coinPack3Id: coins = coinPack3Coins; break;
			case coinPack4Id: coins = coinPack4Coins; break;
		}
		Player.coins += coins;
		// The save happens before Complete is returned. Complete tells the store the consumable
		// was delivered, so the store will not offer it again.
		GameData.SavePlayerInventory();
		Cons.Log(GameLanguage.instance.systemTextList[SystemText.PURCHASE_SUCCESS] + " (+" + coins + ")");
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason) {
		Cons.Log(GameLanguage.instance.systemTextList[SystemText.PURCHASE_FAILED] + " : " + product.definition.id + ", " + failureReason);
	}
}
