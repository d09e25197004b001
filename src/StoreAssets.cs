using UnityEngine;
using Soomla.Store;

/// <summary>
/// Lists the store items for Soomla; all goods are sold through the platform market at 0.99.
/// </summary>
public class StoreAssets : IStoreAssets {
		//version of the economy
		public int GetVersion() {
				return 0;
		}
		
		//articles for sale	
		public static string FULL_VERSION_LIFE_TIME_PRODUCT_ID = "Version";
		public static string FULL_VERSION_LIFE_TIME_SOOMLA_ID = "full_version";

    /// <summary>
    /// LifetimeVG goods stay owned after one purchase; the SingleUseVG goods further down are
    /// consumed and can be bought again.
    /// </summary>
    public static VirtualGood SG10000 = new LifetimeVG(
        //required to be < 255 characters
        "SG10000", 

        //required
        "SG10000 Coin", 
        "SG10000",

        new PurchaseWithMarket (
            //required to be < 255 characters
            "SG10000",

            //required
            0.99)
        );

    public static VirtualGood SG100000 = new LifetimeVG(
        //required to be < 255 characters
        "SG100000", 

        //required
        "SG100000 Coin2", 
        "SG100000",

        new PurchaseWithMarket (
            //required to be < 255 characters
            "SG100000",

            //required
            0.99)
        );
    public static VirtualGood SG30000 = new LifetimeVG(
        //required to be < 255 characters
        "SG30000", 

        //required
        "SG30000 Coin3", 
        "SG30000",

        new PurchaseWithMarket (
            //required to be < 255 characters
            "SG30000",

            //required
            0.99)
        );      
    public static VirtualGood SG400000 = new SingleUseVG(//required to be < 255 characters
        "SG400000", 
        //required
        "SG400000 Coin4", 
        "SG400000",
        new PurchaseWithMarket (//required to be < 255 characters
            "SG400000",
            //required
            0.99)
    );
    public static VirtualGood SG50000 = new SingleUseVG(//required to be < 255 characters
        "SG50000", 
        //required
        "SG50000 Coin5", 
        "SG50000",
        new PurchaseWithMarket (//required to be < 255 characters
            "SG50000",
            //required
            0.99)
    ); 
    public static VirtualGood SG500002 = new SingleUseVG(//required to be < 255 characters
        "SG500002", 
        //required
        "SG500002 Coin6", 
        "SG500002",
        new PurchaseWithMarket (//required to be < 255 characters
            "SG500002",
            //required
            0.99)
    );
    /// <summary>
    /// Coin10000, Coin30000 and Coin100000 share the display name "Coin6" with SG500002; the item
    /// ID is what tells them apart.
    /// </summary>
    public static VirtualGood Coin10000 = new SingleUseVG(//required to be < 255 characters
        "Coin10000", 
        //required
        "Coin10000 Coin6", 
        "Coin10000",
        new PurchaseWithMarket (//required to be < 255 characters
            "Coin10000",
            //required
            0.99)
    );
    public static VirtualGood Coin30000 = new SingleUseVG(//required to be < 255 characters
        "Coin30000", 
        //required
        "Coin30000 Coin6", 
        "Coin30000",
        new PurchaseWithMarket (//required to be < 255 characters
            "Coin30000",
            //required
            0.99)
    );
    public static VirtualGood Coin100000 = new SingleUseVG(//required to be < 255 characters
        "Coin100000", 
        //required
        "Coin100000 Coin6", 
        "Coin100000",
        new PurchaseWithMarket (//required to be < 255 characters
            "Coin100000",
            //required
            0.99)
    );
		//currencies in the game
		public VirtualCurrency[] GetCurrencies() {
				// No currencies, currency packs or categories are defined; every item is a plain
				// good.
				return new VirtualCurrency[] {
				};
		}

    //goods in the game
    public VirtualGood[] GetGoods() {
        // Every good declared above is listed here; an item left out would not be sold by the
        // store.
        return new VirtualGood[]{
            SG10000,
            SG100000,
            SG30000,
            SG400000,
            SG50000,
            SG500002,
            Coin10000,
            Coin100000,
            Coin30000

        };
    }
		//goods represented as currency packs
		public VirtualCurrencyPack[] GetCurrencyPacks() {
				return new VirtualCurrencyPack[] {
				};
		}		
		//categories in the game
		public VirtualCategory[] GetCategories() {
				return new VirtualCategory[] {
		};
		}
}
