using System.IO;
using UnityEngine;
using Xunit;


// Every test that sets Application.platform, a shared static, stands in this one class
public class PluginTests
{
	[Fact]
	public void OffTheIPhoneTheStoreAnswersNothing()
	{
		Application.platform = RuntimePlatform.LinuxPlayer;
		Assert.Equal( "", FenbeLioIAPPlugin.GetProductLocalisedPrice( "coins_100" ) );
		Assert.Equal( 0.0f, FenbeLioIAPPlugin.GetProductPrice( "coins_100" ) );
		Assert.False( FenbeLioIAPPlugin.IsProductPurchased( "coins_100" ) );
		Assert.Equal( "", FenbeLioIAPPlugin.GetCurrencyCode( "coins_100" ) );
	}


	[Fact]
	public void OnTheIPhoneAdsAndExtrasReachTheNativePlugin()
	{
		Application.platform = RuntimePlatform.IPhonePlayer;
		Assert.Null( Record.Exception( () =>
		{
			FenbeLioAdPlugin.InitBannerAds( FenbeLioAdPlugin.LANDSCAPE, FenbeLioAdPlugin.TOP_LEFT, "Ads" );
			FenbeLioAdPlugin.RequestAndPreloadBannerAds();
			FenbeLioAdPlugin.ShowBannerAds();
			FenbeLioAdPlugin.HideBannerAds();
			FenbeLioAdPlugin.StopPreloadingBannerAds();
			FenbeLioExtrasPlugin.InitMoreGames( "https://example.com/more" );
			FenbeLioExtrasPlugin.LaunchMoreGames();
			FenbeLioExtrasPlugin.ShowRecievedCrossPromoAd();
			FenbeLioExtrasPlugin.CloseCrossPromoAd();
		} ) );
	}


	[Fact]
	public void OnTheIPhoneTheStoreAnswersFromItsCatalogueAndNothingIsPaid()
	{
		Application.platform = RuntimePlatform.IPhonePlayer;
		string catalogue = Path.GetTempFileName();
		File.WriteAllText( catalogue, "coins_100 0.99 $0.99 USD\ngems_500 2.49 2,49€ EUR\n" );
		FenbeLioIAPPlugin.Initialise( "Store", catalogue, "https://example.com/verify", true );

		Assert.Equal( "2,49€", FenbeLioIAPPlugin.GetProductLocalisedPrice( "gems_500" ) );
		Assert.Equal( 2.49f, FenbeLioIAPPlugin.GetProductPrice( "gems_500" ) );
		Assert.Equal( "EUR", FenbeLioIAPPlugin.GetCurrencyCode( "gems_500" ) );
		Assert.Equal( 0.0f, FenbeLioIAPPlugin.GetProductPrice( "no_such_product" ) );
		Assert.Equal( "", FenbeLioIAPPlugin.GetProductLocalisedPrice( "no_such_product" ) );
		Assert.Equal( "", FenbeLioIAPPlugin.GetCurrencyCode( "no_such_product" ) );
		FenbeLioIAPPlugin.PurchaseProduct( "coins_100" );
		Assert.False( FenbeLioIAPPlugin.IsProductPurchased( "coins_100" ) );

		File.WriteAllText( catalogue, "coins_100 1.99 $1.99 USD\n" );
		FenbeLioIAPPlugin.UpdateProductCatalogueFromServer();
		Assert.Equal( 1.99f, FenbeLioIAPPlugin.GetProductPrice( "coins_100" ) );
		File.Delete( catalogue );
	}
}
