using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using System;             

/// <summary>
/// Receives the store's callbacks. Purchase rewards go into PlayerPrefs integer keys, and MenuObj
/// is asked to refresh its display after each grant.
/// </summary>
public class IAPManager : MonoBehaviour, IStoreListener
{

	public GameObject closed;
	public MenuManager MenuObj;


    /// <summary>
    /// These strings must match the product identifiers configured in each store exactly.
    /// ProcessPurchase compares them ordinally, so case matters.
    /// </summary>
    public static string PRODUCT_20kGOLD = "cr50sh";
    public static string PRODUCT_60kGOLD = "cr120sh";
    public static string PRODUCT_250kGOLD = "cr250sh";
    public static string PRODUCT_700kGOLD = "cr650sh";

    /// <summary>
    /// The three one-time products below each have a PlayerPrefs flag key that the button methods
    /// check. The flag key for PRODUCT_dragonvepara is "ejdervepara", not the product name.
    /// </summary>
    public static string PRODUCT_sadecekristal = "sadecekristalsh";
    public static string PRODUCT_kristalvepara = "kristalveparash";
    public static string PRODUCT_dragonvepara = "dragonveparash";



    private static string kProductNameAppleSubscription = "com.unity3d.subscription.new";
    private static string kProductNameGooglePlaySubscription = "com.unity3d.subscription.original";



    /// <summary>
    /// Static so they survive this object being destroyed and recreated. Start then skips a second
    /// initialization in the same run.
    /// </summary>
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.


    public static IAPManager Instance { set; get; }

	void Awake()
	{
		// The last IAPManager to wake replaces any earlier one as Instance.
		Instance = this;
		closed.SetActive (false);
	}
	void Start()
	{
        // MenuObj must already be assigned in the inspector, or this line throws before purchasing
        // is initialized.
        MenuObj = MenuObj.GetComponent<MenuManager>();
		// If we haven't set up the Unity Purchasing reference
		if (m_StoreController == null)
		{
			// Begin to configure our connection to Purchasing
			InitializePurchasing();
		}
	}
    /// <summary>
    /// Does nothing once both references are set. Otherwise the result arrives later in
    /// OnInitialized or OnInitializeFailed.
    /// </summary>
    public void InitializePurchasing()
    {
        // If we have already connected to Purchasing ...
        if (IsInitialized())
        {
            // ... we are done here.
            return;
        }

        // Create a builder, first passing in a suite of Unity provided stores.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        // Add a product to sell / restore by way of its identifier.
        builder.AddProduct(PRODUCT_20kGOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_60kGOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_250kGOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_700kGOLD, ProductType.Consumable);
        // NonConsumable, so the store can restore these. The local flags set in ProcessPurchase
        // also stop them from being bought again here.
        builder.AddProduct(PRODUCT_sadecekristal, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_kristalvepara, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_dragonvepara, ProductType.NonConsumable);


        // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration 
        // and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
    }


    private bool IsInitialized()
    {
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    /// <summary>
    /// Requires a finished initialization. Otherwise it only logs and starts no purchase.
    /// </summary>
    void BuyProductID(string productId)
    {
        // If Purchasing has been initialized ...
        if (IsInitialized())
        {
            // ... look up the Product reference with the general product identifier and the Purchasing 
            // system's products collection.
            Product product = m_StoreController.products.WithID(productId);

            // If the look up found a product for this device's store and that product is ready to be sold ... 
            if (product != null && product.availableToPurchase)
            {


                // Hides the overlay that the Gold buttons show just before calling this. It is
                // hidden only when a purchase is actually started.
                closed.SetActive(false);
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                Debug.Log("fiatneymis  " + product.metadata.localizedPriceString);
                // ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
                // asynchronously.
                m_StoreController.InitiatePurchase(product);
            }
            // Otherwise ...
            else
            {
                // ... report the product look-up failure situation  
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        // Otherwise ...
        else
        {
            // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
            // retrying initiailzation.
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }

    


    // Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
    // Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
    public void RestorePurchases()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized())
        {
            // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            // Restoring needs the extension provider, which is set only in OnInitialized.
            return;
        }

        // If we are running on an Apple device ... 
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            // ... begin restoring purchases
            Debug.Log("RestorePurchases started ...");

            // Fetch the Apple store-specific subsystem.
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
            // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
            apple.RestoreTransactions((result) =>
            {
                // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                // no purchases are available to be restored.
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        // Otherwise ...
        else
        {
            // We are not running on an Apple device. No work is necessary to restore purchases.
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }


    //  
    // --- IStoreListener
    //

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        Debug.Log("OnInitialized: PASS");

        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;
    }


    /// <summary>
    /// Both store references stay null, so later buy and restore calls only log until
    /// initialization is retried.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }


    /// <summary>
    /// Every branch returns Complete, so the store will not deliver the same transaction again. The
    /// reward must therefore be saved before returning. This can also run right after
    /// initialization for unfinished transactions, so MenuObj must be ready by then.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args) 
    {
        // A product has been purchased by this user.


        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_20kGOLD, StringComparison.Ordinal))
        {    //SATIN ALMANIN YAPMASI GEREKEN ÖDÜLÜ TANIMLIYORUZ

            // GetInt returns 0 for a missing key, so a first purchase starts from zero. For
            // example, 0 + 50 gives 50.
            int para = PlayerPrefs.GetInt("kristal") + 50;
            PlayerPrefs.SetInt("kristal", para);
            MenuObj.textDegis();

            
            Debug.Log("Basarili");

        }
        else
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_60kGOLD, StringComparison.Ordinal))
        {    //SATIN ALMANIN YAPMASI GEREKEN ÖDÜLÜ TANIMLIYORUZ

            // Grants 5000 to "para" and 120 to "kristal". From 1000 and 10, that gives 6000 and
            // 130.
            int para = PlayerPrefs.GetInt("para") + 5000;
            PlayerPrefs.SetInt("para", para);

            int kristal = PlayerPrefs.GetInt("kristal") + 120;
            PlayerPrefs.SetInt("kristal", kristal);

            MenuObj.textDegis();

            Debug.Log("Basarili");
        }
        else
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_250kGOLD, StringComparison.Ordinal))
        {    //SATIN ALMANIN YAPMASI GEREKEN ÖDÜLÜ TANIMLIYORUZ

            int para = PlayerPrefs.GetInt("para") + 10000;
            PlayerPrefs.SetInt("para", para);

            int kristal = PlayerPrefs.GetInt("kristal") + 250;
            PlayerPrefs.SetInt("kristal", kristal);

            MenuObj.textDegis();

            Debug.Log("Basarili");
        }
        else
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_700kGOLD, StringComparison.Ordinal))
        {    //SATIN ALMANIN YAPMASI GEREKEN ÖDÜLÜ TANIMLIYORUZ

            int para = PlayerPrefs.GetInt("para") + 25000;
            PlayerPrefs.SetInt("para", para);

            int kristal = PlayerPrefs.GetInt("kristal") + 650;
            PlayerPrefs.SetInt("kristal", kristal);

            MenuObj.textDegis();

            Debug.Log("Basarili");
        }
        else
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_sadecekristal, StringComparison.Ordinal))
        {    //SATIN ALMANIN YAPMASI GEREKEN ÖDÜLÜ TANIMLIYORUZ

        

            int kristal = PlayerPrefs.GetInt("kristal") + 120;
            PlayerPrefs.SetInt("kristal", kristal);
            // Setting the flag to 1 makes sadecekristalButon refuse later purchases of this
            // product.
            PlayerPrefs.SetInt("sadecekristal",1);
            MenuObj.hediyelerkontrol();

            MenuObj.textDegis();

            Debug.Log("Basarili");
        }
        else
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_kristalvepara, StringComparison.Ordinal))
        {    //SATIN ALMANIN YAPMASI GEREKEN ÖDÜLÜ TANIMLIYORUZ

            int para = PlayerPrefs.GetInt("para") + 10000;
            PlayerPrefs.SetInt("para", para);

            int kristal = PlayerPrefs.GetInt("kristal") + 250;
            PlayerPrefs.SetInt("kristal", kristal);
            // Blocks kristalveparaButon from buying again. It is set after both currency amounts
            // are added.
            PlayerPrefs.SetInt("kristalvepara",1);

            MenuObj.hediyelerkontrol();
            MenuObj.textDegis();

            Debug.Log("Basarili");
        }
        else
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_dragonvepara, StringComparison.Ordinal))
        {    //SATIN ALMANIN YAPMASI GEREKEN ÖDÜLÜ TANIMLIYORUZ

            int para = PlayerPrefs.GetInt("para") + 3000;
            PlayerPrefs.SetInt("para", para);
            // This flag key must stay the same one that dragonveparaButon reads.
            PlayerPrefs.SetInt("ejdervepara", 1);
            MenuObj.dragonparailealindi();
            MenuObj.hediyelerkontrol();
            MenuObj.textDegis();

            Debug.Log("Basarili");
        }
        else
        {
            // Unknown product IDs grant nothing but are still completed below. The overlay is
            // shown again.
            Debug.Log("basarisiz");
            closed.SetActive(true);
            
        }

        // Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
        // saving purchased products to the cloud, and when that save is delayed. 
        return PurchaseProcessingResult.Complete;
    }


    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user to guide their troubleshooting actions.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }


	/// <summary>
	/// Shows the overlay first. BuyProductID hides it only if the purchase starts.
	/// </summary>
	public void Gold20KB()
	{
        closed.SetActive(true);
        BuyProductID(PRODUCT_20kGOLD);


	}
	public void Gold60KB()
	{
        closed.SetActive(true);
        BuyProductID(PRODUCT_60kGOLD);
       
	}
	public void Gold250KB()
	{
        closed.SetActive(true);
        BuyProductID(PRODUCT_250kGOLD);
        

	}
	public void Gold700KB()
	{
        closed.SetActive(true);
        BuyProductID(PRODUCT_700kGOLD);
     
	}
    public void sadecekristalButon()
    {
        // Only buys while the flag is 0. ProcessPurchase sets it to 1 after a successful grant.
        if (PlayerPrefs.GetInt("sadecekristal") == 0)
        {
            BuyProductID(PRODUCT_sadecekristal);
        }
    }
    public void kristalveparaButon()
    {
        if (PlayerPrefs.GetInt("kristalvepara") == 0)
        {
            BuyProductID(PRODUCT_kristalvepara);
        }
    }
    public void dragonveparaButon()
    {
        if (PlayerPrefs.GetInt("ejdervepara") == 0)
        {
            BuyProductID(PRODUCT_dragonvepara);
        }
    }



    public void facebookLikeButon()
    {
        if (PlayerPrefs.GetInt("facebook") == 0)
	{
                    // The reward is given one second after opening the page, whether or not the
                    // user acted there.
                    Application.OpenURL("https://www.facebook.com/examplegamesteam");
            // Invoke finds the method by name, so renaming facebookOdul breaks this call silently.
            Invoke("facebookOdul", 1);
           
       

        }
    }
    void facebookOdul()
    {
        int para = PlayerPrefs.GetInt("para") + 1000;
        PlayerPrefs.SetInt("para", para);
        // After this, facebookLikeButon does nothing, so the 1000 reward is given once per saved
        // profile.
        PlayerPrefs.SetInt("facebook", 1);
        MenuObj.hediyelerkontrol();

        MenuObj.textDegis();
    }



    public void twitterFollowButon()
    {
        if (PlayerPrefs.GetInt("twiter") == 0)
	{
			Application.OpenURL("https://twitter.com/examplegamesteam");
            // The string must match twiterOdul exactly, as with the other delayed rewards.
            Invoke("twiterOdul", 1); 
        }
    }
    void twiterOdul()
    {
        int para = PlayerPrefs.GetInt("para") + 1000;
        PlayerPrefs.SetInt("para", para);
        PlayerPrefs.SetInt("twiter", 1);
        MenuObj.hediyelerkontrol();

        MenuObj.textDegis();
    }



    public void youtubebegen()
    {
        if (PlayerPrefs.GetInt("youtube") == 0)
        {
            //youtube kanalının bağlantısı
            Application.OpenURL("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");

            // Calls youtube2 by name after one second. The "youtube" flag is set only there, not
            // here.
            Invoke("youtube2", 1);  
        }
    }

    void youtube2()
    {
        int para = PlayerPrefs.GetInt("para") + 1000;
        PlayerPrefs.SetInt("para", para);
        PlayerPrefs.SetInt("youtube", 1);
        MenuObj.hediyelerkontrol();

        MenuObj.textDegis();
    }

    public void instag()
    {
        if (PlayerPrefs.GetInt("instag") == 0)
        {
            Application.OpenURL("https://www.instagram.com/examplegamesteam");

            // Calls instag2 by name after one second. Renaming that method without updating this
            // string stops the reward.
            Invoke("instag2", 1);
        }
    }
    void instag2()
    {

        int para = PlayerPrefs.GetInt("para") + 1000;
        PlayerPrefs.SetInt("para", para);
        PlayerPrefs.SetInt("instag", 1);

        MenuObj.hediyelerkontrol();


        MenuObj.textDegis();
    }

    

}
