// Stands in for the Unity engine API: a UI label.
namespace UnityEngine.UI {
	public class Text {
		public string text { get; set; }
	}
}
