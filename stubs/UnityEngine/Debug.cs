// Stands in for the Unity engine API: the player log, one line on standard error.
namespace UnityEngine {
	public static class Debug {
		public static void Log (object message)
		{
			System.Console.Error.WriteLine (message);
		}
	}
}
