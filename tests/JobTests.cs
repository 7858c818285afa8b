/*
 * Drives the scene through the same text events the console program reads, then checks panel
 * visibility and label texts through Scene.State. Each test loads a fresh Scene, but
 * Sprachen.Sprache is static and survives between tests. Every test that changes it restores 1 in
 * a finally block, because others expect the German default. Input tests follow a fixed order:
 * Enter sends the four values, then Berechnen runs the calculation.
 */
using System.Globalization;
using UnityEngine.UI;
using Xunit;

// Sprachen.Sprache is static: the tests that touch it are all in this class, so xunit runs them
// one after another, and each that switches it sets it back.
public class JobTests {
	static Scene Load ()
	{
		// Fixed before Load, because Load runs each script's Start, and the expected texts such as
		// "5,000.00" use the invariant separators.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		return Scene.Load ();
	}

	/// <summary>
	/// Sends thickness, distance, activity and density as four separate events, the same way the
	/// input fields would.
	/// </summary>
	static void Enter (Scene scene, string script, string wanddicke, string ffa, string ci, string d)
	{
		scene.Send (script + " GetWanddicke " + wanddicke);
		scene.Send (script + " GetFfa " + ffa);
		scene.Send (script + " GetCi " + ci);
		scene.Send (script + " Schwärzung " + d);
	}

	[Theory]
	[InlineData ("SetSelen", "SeFenster", "Belichtung", "5.4", "500", "1.6", "150.00")]
	[InlineData ("SetIridium", "IrFenster", "BelichtungIr", "10", "500", "1.6", "90.00")]
	[InlineData ("SetIridium", "IrFenster", "IridiumTest", "10", "500", "1.6", "90.00")]
	[InlineData ("SetCobald", "CoFenster", "BelichtungCo", "120", "700", "1", "5,000.00")]
	public void ExposureTimeInMinutes (string source, string window, string script, string wanddicke, string ffa, string cf, string minutes)
	{
		var scene = Load ();
		scene.Send ("QuelleWählen " + source);
		// Activity 1 and density 3 are kept fixed, so only thickness, distance and the Berechnen
		// argument differ between rows.
		Enter (scene, script, wanddicke, ffa, "1", "3");
		scene.Send (script + " Berechnen " + cf);
		Assert.Equal ("shown", scene.State ("QuelleWählen." + window));
		Assert.Equal (minutes, scene.State (script + ".ergebnisText"));
		// A hidden Infobox means no check rejected the inputs.
		Assert.Equal ("hidden", scene.State (script + ".Infobox"));
	}

	[Fact]
	public void ChoosingAScreenShowsThatWindowAlone ()
	{
		var scene = Load ();
		// Shown yields, in this order, the panels whose state is currently "shown".
		string[] panels = { "Main", "SeFenster", "IrFenster", "CoFenster", "Infofeld" };
		IEnumerable<string> Shown () => panels.Where (p => scene.State ("QuelleWählen." + p) == "shown");

		Assert.Equal ("Zurück", scene.State ("QuelleWählen.zurück"));
		// Load hides every panel but QuelleWählen.Main, and Start must not show another one.
		Assert.Equal (new[] { "Main" }, Shown ());
		foreach (var (button, window) in new[] { ("SetSelen", "SeFenster"), ("SetIridium", "IrFenster"), ("SetCobald", "CoFenster"), ("Info", "Infofeld") }) {
			scene.Send ("QuelleWählen " + button);
			Assert.Equal (new[] { window }, Shown ());
			// Zurück runs after each button, so every window is reached from Main and must leave
			// Main as the only shown panel afterwards.
			scene.Send ("QuelleWählen Zurück");
			Assert.Equal (new[] { "Main" }, Shown ());
		}
	}

	[Fact]
	public void LanguageSwitchesMarkersAndLabels ()
	{
		var scene = Load ();
		try {
			scene.Send ("Sprachen SprachAusWahlZeigen");
			Assert.Equal ("shown", scene.State ("Sprachen.SprachWahl"));

			// English first, so every label is set by it; then each switch must hide the other marker.
			foreach (int sprache in new[] { 2, 1, 2 }) {
				scene.Send ("Sprachen SpracheSetzen " + sprache);
				Assert.Equal (sprache, Sprachen.Sprache);
				string deutsch = sprache == 1 ? "shown" : "hidden", english = sprache == 2 ? "shown" : "hidden";
				Assert.Equal (new[] { deutsch, english, deutsch, english }, new[] { "DeutschOk", "EnglischOk", "Deutsch", "Englisch" }.Select (o => scene.State ("Sprachen." + o)));
				// A new Text holds null, so any Sprachen label that the switch leaves unset fails
				// here.
				Assert.All (scene.Objects.Where (o => o.Key.StartsWith ("Sprachen.") && o.Value is Text), o => Assert.NotNull (scene.State (o.Key)));
				Assert.Equal (sprache == 1 ? "StrahlenQuelle wählen: " : "Select Source: ", scene.State ("Sprachen.Ueberschrift"));
				Assert.Equal (sprache == 1 ? "Wanddicke in mm :" : "Thickness in mm :", scene.State ("Sprachen.WanddickeText1Co"));
			}

			scene.Send ("Sprachen Zurueck");
			Assert.Equal ("hidden", scene.State ("Sprachen.SprachWahl"));
		} finally {
			Sprachen.Sprache = 1;
		}
	}

	[Theory]
	[InlineData ("Belichtung")]
	[InlineData ("BelichtungIr")]
	[InlineData ("BelichtungCo")]
	[InlineData ("IridiumTest")]
	public void EachCheckShowsItsOwnWarningUntilReset (string script)
	{
		var scene = Load ();
		// Each warning differs from the one before it, so a check that shows none is caught.
		var checks = new[] {
			("Schwärzung", "4.8", "Die Schwärzung überprüfen!", "Check Density!"),
			("GetWanddicke", "0", "Die Wanddicke überprüfen!", "Check Thikness!"),
			("GetFfa", "0", "Den Abstand überprüfen!", "Check Distance!"),
			("GetCi", "-1", "Die Aktivität überprüfen!", "Check Activity!"),
			("Schwärzung", "0", "Die Schwärzung überprüfen!", "Check Density!"),
		};
		try {
			foreach (int sprache in new[] { 1, 2 }) {
				scene.Send ("Sprachen SpracheSetzen " + sprache);
				foreach (var (input, value, deutsch, english) in checks) {
					// All inputs are reset to valid values first, so only the one bad value that
					// follows can raise the warning.
					Enter (scene, script, "10", "500", "1", "3");
					scene.Send (script + " " + input + " " + value);
					scene.Send (script + " Berechnen 1");
					Assert.Equal ("shown", scene.State (script + ".Infobox"));
					Assert.Equal (sprache == 1 ? deutsch : english, scene.State (script + ".InfoText"));
					// Reset must hide the box again before the next check, or the next Infobox
					// assertion would pass without a new warning.
					scene.Send (script + " Reset");
					Assert.Equal ("hidden", scene.State (script + ".Infobox"));
				}
			}
		} finally {
			Sprachen.Sprache = 1;
		}
	}

	[Fact]
	public void AnotherLanguageIndexChangesNothing ()
	{
		var scene = Load ();
		// This call absorbs the changes Start made after Load's own baseline, so the next call
		// reports only what index 3 caused.
		scene.Changes ();
		scene.Send ("Sprachen SpracheSetzen 3");
		Assert.Empty (scene.Changes ());
		// This relies on the other tests restoring index 1.
		Assert.Equal (1, Sprachen.Sprache);
	}

	[Fact]
	public void StartGivesTheBackLabelOfTheLanguageSetThen ()
	{
		// Set before Load, because Start reads the language when it sets the back label.
		Sprachen.Sprache = 2;
		try {
			Assert.Equal ("Back", Load ().State ("QuelleWählen.zurück"));
		} finally {
			Sprachen.Sprache = 1;
		}
	}
}
