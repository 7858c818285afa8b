// Stands in for the Unity engine API: the running player, which Quit ends as a built player does.
namespace UnityEngine {
	public static class Application {
		public static void Quit ()
		{
			System.Environment.Exit (0);
		}
	}
}
