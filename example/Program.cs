using System.Globalization;

// The start: loads the scene, then reads one UI event a line from standard input and prints
// what changed on the screen. Debug.Log writes to standard error.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var scene = Scene.Load ();
Print ();
string line;
while ((line = Console.ReadLine ()) != null) {
	try {
		scene.Send (line);
	} catch (Exception e) {
		Console.WriteLine ("error: " + e.Message);
	}
	Print ();
}

void Print ()
{
	foreach (string change in scene.Changes ())
		Console.WriteLine (change);
}
