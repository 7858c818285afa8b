// Stands in for the Unity engine API: the base class of every script.
namespace UnityEngine {
	public class MonoBehaviour {
		public static void print (object message)
		{
			Debug.Log (message);
		}
	}
}
