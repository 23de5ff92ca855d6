using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


// The host's part: on an iPhone the player reports its platform
Application.platform = RuntimePlatform.IPhonePlayer;

FenbeLioAdPlugin.InitBannerAds( FenbeLioAdPlugin.PORTRAIT, FenbeLioAdPlugin.BOTTOM_CENTER, "AdsListener" );
FenbeLioAdPlugin.RequestAndPreloadBannerAds();
FenbeLioAdPlugin.ShowBannerAds();
FenbeLioAdPlugin.HideBannerAds();
FenbeLioAdPlugin.StopPreloadingBannerAds();

FenbeLioExtrasPlugin.InitMoreGames( "https://example.com/more-games" );
FenbeLioExtrasPlugin.LaunchMoreGames();
FenbeLioExtrasPlugin.ShowRecievedCrossPromoAd();
FenbeLioExtrasPlugin.CloseCrossPromoAd();

FenbeLioIAPPlugin.Initialise( "StoreListener", args[0], "https://example.com/verify", true );
FenbeLioIAPPlugin.SetStringTranslation( "restore_button", "Restaurer" );
foreach( string product_id in new[] { "coins_100", "gems_500", "no_such_product" } )
{
	FenbeLioIAPPlugin.PurchaseProduct( product_id );
	Console.WriteLine( product_id + ": " + FenbeLioIAPPlugin.GetProductLocalisedPrice( product_id ) + " (" + FenbeLioIAPPlugin.GetProductPrice( product_id ) + " " + FenbeLioIAPPlugin.GetCurrencyCode( product_id ) + "), purchased: " + FenbeLioIAPPlugin.IsProductPurchased( product_id ) );
}
FenbeLioIAPPlugin.RestorePurchases();
FenbeLioIAPPlugin.UpdateProductCatalogueFromServer();

Hashtable save = new Hashtable { { "level", 3 }, { "items", new ArrayList { "sword", 2.5, true } } };
string json = save.toJson();
Console.WriteLine( "toJson: " + json );
Console.WriteLine( "hashtableFromJson, level: " + json.hashtableFromJson()["level"] );
Console.WriteLine( "toJson: " + new Dictionary<string,string> { { "name", "Ann" } }.toJson() );
Console.WriteLine( "arrayListFromJson: " + string.Join( ", ", "[\"sword\",2.5,true]".arrayListFromJson().ToArray() ) );
