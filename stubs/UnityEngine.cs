// Stand-in for the Unity engine that hosts these scripts: only the members that src/ calls.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}


	public enum RuntimePlatform
	{
		LinuxPlayer,
		IPhonePlayer
	}


	public static class Application
	{
		// In a game the player reports it; here the example and the tests set it
		public static RuntimePlatform platform;
	}


	public static class Debug
	{
		public static void Log( object message )
		{
			System.Console.WriteLine( message );
		}
	}
}
