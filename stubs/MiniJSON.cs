// Replaces MiniJSON: the two calls that MiniJsonExtensions makes, handed on to System.Text.Json.
using System.Collections;
using System.Text.Json;


public class MiniJSON
{
	// Hashtable and Dictionary as objects, ArrayList as arrays, nested
	public static string jsonEncode( object json )
	{
		return JsonSerializer.Serialize( json );
	}


	// Objects as Hashtable, arrays as ArrayList, numbers as double; null where the text is not JSON
	public static object jsonDecode( string json )
	{
		try
		{
			using( JsonDocument document = JsonDocument.Parse( json ) )
			{
				return toObject( document.RootElement );
			}
		}
		catch( JsonException )
		{
			return null;
		}
	}


	private static object toObject( JsonElement element )
	{
		switch( element.ValueKind )
		{
			case JsonValueKind.Object:
				Hashtable table = new Hashtable();
				foreach( JsonProperty property in element.EnumerateObject() )
					table[property.Name] = toObject( property.Value );
				return table;
			case JsonValueKind.Array:
				ArrayList list = new ArrayList();
				foreach( JsonElement item in element.EnumerateArray() )
					list.Add( toObject( item ) );
				return list;
			case JsonValueKind.String:
				return element.GetString();
			case JsonValueKind.Number:
				return element.GetDouble();
			case JsonValueKind.True:
			case JsonValueKind.False:
				return element.GetBoolean();
			default:
				return null;
		}
	}
}
