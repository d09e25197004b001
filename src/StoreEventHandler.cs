using UnityEngine;
using System.Collections;
using Soomla.Store;
using System.Collections.Generic;

public class StoreEventHandler : MonoBehaviour {

	#region Event Handling

	private	bool	active = true;

	private	GameObject	code_decode;

	void Awake()
	{
		StartCoroutine(delay_start());
	}

	IEnumerator delay_start()
	{
		active = true;
		yield return new WaitForSeconds(3);
		active = false;
	}
	/// <summary>
	/// Returns 0 when the key holds fewer than two characters, when both copies are identical, or
	/// when the decoded copies disagree with each other or with get_id_sys. Otherwise the value is
	/// parsed as an int, and int.Parse throws on non-numeric text.
	/// </summary>
	int __decode (string name) {
		string name2 = name + "__2";
		if (PlayerPrefs.GetString (name).Length > 1) {
			if (PlayerPrefs.GetString (name) == PlayerPrefs.GetString (name2)) {
				print ("ban");
				return 0;
			}
			string a = code_decode.GetComponent<decode_16>().decode (PlayerPrefs.GetString (name), true);
			string b = code_decode.GetComponent<decode_16>().decode (PlayerPrefs.GetString (name2), true);
			string c = code_decode.GetComponent<get_id_sys>().get ();
			if (a == b && a == c) {
				return	int.Parse (code_decode.GetComponent<decode_16>().decode (PlayerPrefs.GetString (name), false));
				
			} else {
				print ("ban");
				return 0;
			}

		}
		return 0;
	}
	/// <summary>
	/// Writes the value in two different encodings, under name and name + "__2". __decode rejects a
	/// pair whose two strings are equal.
	/// </summary>
	void __code (string name, int value) {
		string name2 = name + "__2";
		string a = code_decode.GetComponent<code_16>().code (value.ToString (), true);
		string b = code_decode.GetComponent<code_16>().code (value.ToString (), false);
		PlayerPrefs.SetString (name, a);
		PlayerPrefs.SetString (name2, b);
	}
	void Start () {
		// The three-second window from Awake keeps purchases from reaching __code or __decode
		// before this lookup has run.
		code_decode = GameObject.FindWithTag ("gamescripts");
	}
	void OnDestroy () {
		StoreEvents.OnMarketPurchase -= onMarketPurchase;
	}


	public StoreEventHandler() {

		// Market Events

        StoreEvents.OnMarketPurchase += onMarketPurchase;
        StoreEvents.OnMarketRefund += onMarketRefund;

		// Item Events
        StoreEvents.OnItemPurchased += onItemPurchased;
        StoreEvents.OnGoodEquipped += onGoodEquipped;
        StoreEvents.OnGoodUnEquipped += onGoodUnequipped;
        StoreEvents.OnGoodUpgrade += onGoodUpgrade;

		// Billing Supported Event
        StoreEvents.OnBillingSupported += onBillingSupported;
        StoreEvents.OnBillingNotSupported += onBillingNotSupported;

		// Items Management Events
        StoreEvents.OnMarketPurchaseStarted += onMarketPurchaseStarted;
        StoreEvents.OnItemPurchaseStarted += onItemPurchaseStarted;
        StoreEvents.OnUnexpectedErrorInStore += onUnexpectedErrorInStore;
        StoreEvents.OnCurrencyBalanceChanged += onCurrencyBalanceChanged;
        StoreEvents.OnGoodBalanceChanged += onGoodBalanceChanged;
        StoreEvents.OnMarketPurchaseCancelled += onMarketPurchaseCancelled;

		// Restore Transactions
        StoreEvents.OnRestoreTransactionsStarted += onRestoreTransactionsStarted;
        StoreEvents.OnRestoreTransactionsFinished += onRestoreTransactionsFinished;

		// Soomla Store Management Events
        StoreEvents.OnSoomlaStoreInitialized += onSoomlaStoreInitialized;
        StoreEvents.OnIabServiceStarted += onIabServiceStarted;
        StoreEvents.OnIabServiceStopped += onIabServiceStopped;
	}

	// Market Events
	public void onMarketRefund(PurchasableVirtualItem pvi) {
		// Called when a Market purchase is refunded
	}

	public void onMarketPurchase(PurchasableVirtualItem pvi, string payload, Dictionary<string, string> extra) {

		// Purchases are credited only while active is false, that is, at least three seconds after
		// Awake and outside the one-second window opened by each credited purchase.
		if (!active) {
			// The coroutine sets active to true right away, so a second purchase event within one
			// second is dropped, while this call still credits its item.
			StartCoroutine (delay());
			if (pvi.ItemId == "SG10000" || pvi.ItemId == "Coin10000") {
				__code ("f_kharid", 110);
				// A rejected balance decodes as 0, so the credit starts from zero. For example, a
				// stored 5000 becomes 15000, while a rejected one becomes 10000.
				int aa = __decode ("__GH");
				aa += 10000;
				__code ("__GH", aa);
			}
			if (pvi.ItemId == "SG100000" || pvi.ItemId == "Coin100000") {
				__code ("f_kharid", 110);
				int aa = __decode ("__GH");
				aa += 100000;
				__code ("__GH", aa);
			}
			if (pvi.ItemId == "SG30000" || pvi.ItemId == "Coin30000") {
				__code ("f_kharid", 110);
				int aa = __decode ("__GH");
				aa += 30000;
				__code ("__GH", aa);
			}
			if (pvi.ItemId == "SG400000") {
				__code ("f_kharid", 110);
				int aa = __decode ("__GH");
				aa += 400000;
				__code ("__GH", aa);
			}
			if (pvi.ItemId == "SG50000") {
				__code ("f_kharid", 110);
				int aa = __decode ("__GH");
				aa += 50000;
				__code ("__GH", aa);
			}
			// Credits the same 50000 as SG50000 and also stores 1 under __DO.
			if (pvi.ItemId == "SG500002") {
				__code ("f_kharid", 110);
				int aa = __decode ("__GH");
				aa += 50000;
				__code ("__GH", aa);
				__code ("__DO", 1);
			}
		}
		// Called when any purchase is made
	}
	IEnumerator delay() {
		active = true;
		yield return new WaitForSeconds (1);
		active = false;
	}
	// Item Events
	public void onItemPurchased(PurchasableVirtualItem pvi, string payload) {
		// Called when purhcase is made
	}
	
	public void onGoodEquipped(EquippableVG good) {
		// Called when any VirtualGood is equipped
	}
	
	public void onGoodUnequipped(EquippableVG good) {
		// Called when any VirtualGood is unequipped
	}
	
	public void onGoodUpgrade(VirtualGood good, UpgradeVG currentUpgrade) {
		// Called when any VirtualGood is upgraded
	}
	
	// Billing Events	
	public void onBillingSupported() {
		// Called when the billing service has minimal information required in order to perform purchases
	}
	
	public void onBillingNotSupported() {
		// Called when the billing service raises an error related to billing not supported 
		//   on the specific device
	}
	
	// Items Management Events
	public void onMarketPurchaseStarted(PurchasableVirtualItem pvi) { 
		// Called when a Market purchase is started
	}
	
	public void onItemPurchaseStarted(PurchasableVirtualItem pvi) { 
		// Called when a purchase is started
	}
	
	public void onMarketPurchaseCancelled(PurchasableVirtualItem pvi) { 
		// Called when the purchasing process is cancelled by the user 
		//   in the middle of it
	}
	
	public void onUnexpectedErrorInStore(string message) {
		// Called when an unexpected error in the store occures
	}
	
	public void onCurrencyBalanceChanged(VirtualCurrency virtualCurrency, int balance, int amountAdded) {
		// Called when the balance of some currency changes
	}
	
	public void onGoodBalanceChanged(VirtualGood good, int balance, int amountAdded) {
		// Called when the balance of a good changes
	}
	
	// RestoreTransactions Events
	
	public void onRestoreTransactionsStarted() {
		// Called when Restore Transactions starts
	}

	public void onRestoreTransactionsFinished(bool success) {
		// Called when Restore Transactions ends on success or fail
	}
	
	// Soomla Store Management Events

	public void onSoomlaStoreInitialized() {
		// Called when SoomlaStore finishes initialization
	}

	public void onIabServiceStarted() {
		// Called when the Store's iab service is started
	}

	public void onIabServiceStopped() {
		// Called when the Store's iab service is stopped
	}

	#endregion
}
