// Stand-in for the Soomla store (billing through the phone's market): Initialize keeps the assets,
// StoreEvents has the events the game subscribes, and BuyItem always answers unpaid. Only a test's
// own call raises a market purchase (StoreEvents.OnMarketPurchase).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Soomla.Store
{
    public interface IStoreAssets
    {
        int GetVersion();
        VirtualCurrency[] GetCurrencies();
        VirtualGood[] GetGoods();
        VirtualCurrencyPack[] GetCurrencyPacks();
        VirtualCategory[] GetCategories();
    }

    public abstract class VirtualItem
    {
        public string Name, Description, ItemId;
        protected VirtualItem(string name, string description, string itemId) { Name = name; Description = description; ItemId = itemId; }
    }

    public abstract class PurchaseType { }
    public class PurchaseWithMarket : PurchaseType
    {
        public string ProductId;
        public double Price;
        public PurchaseWithMarket(string productId, double price) { ProductId = productId; Price = price; }
    }

    public abstract class PurchasableVirtualItem : VirtualItem
    {
        public PurchaseType PurchaseType;
        protected PurchasableVirtualItem(string name, string description, string itemId, PurchaseType purchaseType)
            : base(name, description, itemId) { PurchaseType = purchaseType; }
    }

    public class VirtualCurrency : VirtualItem { public VirtualCurrency(string name, string description, string itemId) : base(name, description, itemId) { } }
    public abstract class VirtualGood : PurchasableVirtualItem
    {
        protected VirtualGood(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId, purchaseType) { }
    }
    public class LifetimeVG : VirtualGood { public LifetimeVG(string name, string description, string itemId, PurchaseType p) : base(name, description, itemId, p) { } }
    public class SingleUseVG : VirtualGood { public SingleUseVG(string name, string description, string itemId, PurchaseType p) : base(name, description, itemId, p) { } }
    public class EquippableVG : LifetimeVG { public EquippableVG(string name, string description, string itemId, PurchaseType p) : base(name, description, itemId, p) { } }
    public class UpgradeVG : LifetimeVG { public UpgradeVG(string name, string description, string itemId, PurchaseType p) : base(name, description, itemId, p) { } }
    public class VirtualCurrencyPack : PurchasableVirtualItem
    {
        public VirtualCurrencyPack(string name, string description, string itemId, PurchaseType p) : base(name, description, itemId, p) { }
    }
    public class VirtualCategory { public string Name; }

    public class VirtualItemNotFoundException : Exception
    {
        public VirtualItemNotFoundException(string itemId) : base("Virtual item was not found when searching with itemId=" + itemId) { }
    }

    public static class StoreEvents
    {
        public static Action<PurchasableVirtualItem, string, Dictionary<string, string>> OnMarketPurchase = delegate { };
        public static Action<PurchasableVirtualItem> OnMarketRefund = delegate { };
        public static Action<PurchasableVirtualItem, string> OnItemPurchased = delegate { };
        public static Action<EquippableVG> OnGoodEquipped = delegate { };
        public static Action<EquippableVG> OnGoodUnEquipped = delegate { };
        public static Action<VirtualGood, UpgradeVG> OnGoodUpgrade = delegate { };
        public static Action OnBillingSupported = delegate { };
        public static Action OnBillingNotSupported = delegate { };
        public static Action<PurchasableVirtualItem> OnMarketPurchaseStarted = delegate { };
        public static Action<PurchasableVirtualItem> OnItemPurchaseStarted = delegate { };
        public static Action<PurchasableVirtualItem> OnMarketPurchaseCancelled = delegate { };
        public static Action<string> OnUnexpectedErrorInStore = delegate { };
        public static Action<VirtualCurrency, int, int> OnCurrencyBalanceChanged = delegate { };
        public static Action<VirtualGood, int, int> OnGoodBalanceChanged = delegate { };
        public static Action OnRestoreTransactionsStarted = delegate { };
        public static Action<bool> OnRestoreTransactionsFinished = delegate { };
        public static Action OnSoomlaStoreInitialized = delegate { };
        public static Action OnIabServiceStarted = delegate { };
        public static Action OnIabServiceStopped = delegate { };
    }

    public static class SoomlaStore
    {
        public static IStoreAssets Assets { get; private set; }
        /// <summary>
        /// Initialize raises the initialized and billing-supported events at once and always
        /// returns true; in Soomla, billing support comes from the phone's market service, which
        /// can report it as not supported.
        /// </summary>
        public static bool Initialize(IStoreAssets assets)
        {
            Assets = assets;
            StoreEvents.OnSoomlaStoreInitialized();
            StoreEvents.OnBillingSupported();
            return true;
        }
        internal static PurchasableVirtualItem Item(string itemId) =>
            (Assets?.GetGoods() ?? new VirtualGood[0]).Cast<PurchasableVirtualItem>()
                .Concat(Assets?.GetCurrencyPacks() ?? new VirtualCurrencyPack[0])
                .FirstOrDefault(i => i.ItemId == itemId) ?? throw new VirtualItemNotFoundException(itemId);
    }

    public static class StoreInventory
    {
        /// <summary>Starts a market purchase, which the market stand-in always leaves unpaid.</summary>
        public static void BuyItem(string itemId) => BuyItem(itemId, "");
        /// <summary>
        /// The started and cancelled events both fire inside this call, and no market is contacted;
        /// Soomla hands the purchase to the phone's market and reports what the market answers
        /// later.
        /// </summary>
        public static void BuyItem(string itemId, string payload)
        {
            var item = SoomlaStore.Item(itemId);
            Debug.Log("[market] purchase of " + itemId + " started; not paid");
            StoreEvents.OnMarketPurchaseStarted(item);
            StoreEvents.OnMarketPurchaseCancelled(item);
        }
    }
}
