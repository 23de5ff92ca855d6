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
}
