using System.Collections;
using System.Collections.Generic;
using Xunit;


public class JsonTests
{
	[Fact]
	public void HelpersRoundTripNestedValuesAndGiveNullForTheWrongShape()
	{
		Hashtable save = new Hashtable { { "name", "Ann" }, { "items", new ArrayList { "sword", 2, true, null } } };
		Hashtable back = save.toJson().hashtableFromJson();
		Assert.Equal( "Ann", back["name"] );
		Assert.Equal( new ArrayList { "sword", 2.0, true, null }, back["items"] );

		Assert.Equal( "{\"level\":\"3\"}", new Dictionary<string,string> { { "level", "3" } }.toJson() );
		Assert.Equal( new ArrayList { 1.0, "two" }, "[1,\"two\"]".arrayListFromJson() );

		Assert.Null( "{\"name\":".hashtableFromJson() );
		Assert.Null( "[1,2]".hashtableFromJson() );
	}
}
