// Stands in for the Unity engine API: float math.
namespace UnityEngine {
	public static class Mathf {
		public static float Pow (float f, float p)
		{
			return (float)System.Math.Pow (f, p);
		}
	}
}
