/*
 * Keeps a static reference to the scene's instance, sets up the Soomla store with StoreAssets at
 * start, and buys items by id, logging any exception.
 */
using UnityEngine;
using Soomla.Store;
using System;

public class GameHandler : MonoBehaviour
{
		public static GameHandler Instance;
		public static StoreEventHandler handler;

		void Awake ()
		{
				Instance = this;
		}

		void Start ()
		{
				handler = new StoreEventHandler ();
				SoomlaStore.Initialize (new StoreAssets ());
		}

		public void BuyGame (string name)  
		{
				try {
						StoreInventory.BuyItem (name);
				} catch (Exception e) {
						Debug.Log ("eror kharidan " + e.Message);
				}
		}
}
