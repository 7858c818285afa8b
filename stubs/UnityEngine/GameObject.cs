// Stands in for the Unity engine API: a scene object that is shown or hidden.
namespace UnityEngine {
	public class GameObject {
		public bool activeSelf { get; private set; } = true;

		public void SetActive (bool value)
		{
			activeSelf = value;
		}
	}
}
