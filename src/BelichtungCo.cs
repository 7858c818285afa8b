/*
 * Turns four text inputs and a factor into an exposure result. Parsed values wait in fields until
 * Berechnen checks them. A bad value opens Infobox with a message in the Sprachen.Sprache language
 * and is zeroed; otherwise the formula runs and its result goes to ergebnisText.
 */
using UnityEngine;
using UnityEngine.UI;

public class BelichtungCo : MonoBehaviour {
    
	private float wanddicke;
	private float ffa;
	private float ci;
	private float ergebnis;
	private float d;
	private float a;
	/// <summary>
	/// At this wall thickness the exponent a is 0, so bg equals bbg.
	/// </summary>
	private float bezugswand = 120f;
	private float bg;
	private float bbg = 5000;
	
	/// <summary>
	/// Each hwz of extra thickness doubles bg, so 142.1 turns 5000 into 10000.
	/// </summary>
	private float hwz = 22.1f;
	private string info = string.Empty;
	
	public GameObject Infobox; 
	public Text InfoText; 
	public Text ergebnisText; 
	public Text infoText; 

	
	
	// Get The  Wanddicke
	public void GetWanddicke (string WD)
	{
		// Text that cannot be parsed leaves the field at 0, which CheckInputWanddicke later
		// rejects.
		float.TryParse (WD, out wanddicke);
		Debug.Log (wanddicke);
	}
	
	//Get Ffa
	public void GetFfa (string FFA)
	{
		float.TryParse (FFA, out ffa);
		Debug.Log (ffa);
	}
	
	//Ci Wert
	public void GetCi (string CI)
	{
		float.TryParse (CI, out ci);
		Debug.Log (ci);
	}
	
	// Schwärzung D
	public void Schwärzung (string D)
	{
		float.TryParse (D, out d);
		Debug.Log (d);
	}
	
	
	// Rechnung
    public void Berechnen (float cf)
	{    //Input Check
        // A failing check warns and zeroes its value, and the message from the last failing
        // check is the one shown. Then the result is emptied and the formula does not run.
        CheckInputWanddicke();
        CheckInputFFA();
        CheckInputCi();
        CheckInputSchwärzung();
        if (wanddicke == 0 || ffa == 0 || ci == 0 || d == 0) {
            ergebnisText.text = string.Empty;
            return;
        }

				//Formel

		a = (wanddicke - bezugswand) / hwz; 
		bg = bbg * Mathf.Pow (2, a);
        // With wanddicke 120, ffa 700, d 3, cf 1 and ci 1 every factor is 1 and the result is
        // 5000; it grows with the square of ffa and linearly with d and cf.
        ergebnis = bg * (ffa * ffa / 490000) * d / 3 * cf / 1;
		ergebnis /= ci;

		//Ergebnis Rundung
		string Ergebnis = ergebnis.ToString ("N2");

        // N2 gives two decimals with the current culture's separators.
        ergebnisText.text = string.Empty + Ergebnis;

		// debug
		print (bg);
		print (ergebnis);
	}

	//Input Check funktionen
	public void CheckInputWanddicke() {
		if (wanddicke <= 0) {
			Infobox.SetActive (true);

			// Only language values 1 and 2 set a message; any other value shows Infobox with its
			// previous text.
			if (Sprachen.Sprache == 1) { 
				InfoText.text = "Die Wanddicke überprüfen!";} 
			if (Sprachen.Sprache == 2) {
				InfoText.text = "Check Thikness!";}
			wanddicke = 0;
		}
	}
	public void CheckInputFFA(){
		if (ffa <= 0) {
			Infobox.SetActive (true);

			if (Sprachen.Sprache == 1) { 
				InfoText.text = "Den Abstand überprüfen!";}
			if (Sprachen.Sprache == 2) {
				InfoText.text = "Check Distance!";}
			ffa = 0;
		}
	}
	public void CheckInputCi(){
		if (ci <= 0) {
			Infobox.SetActive (true);

			if (Sprachen.Sprache == 1) {
				InfoText.text = "Die Aktivität überprüfen!";} 
			if (Sprachen.Sprache == 2) {
				InfoText.text = "Check Activity!";}
			ci = 0;
		}
	}
	public void CheckInputSchwärzung(){
		if (d <= 0) {
			Infobox.SetActive (true);

			if (Sprachen.Sprache == 1) { 
				InfoText.text = "Die Schwärzung überprüfen!";} 
			if (Sprachen.Sprache == 2) { 
				InfoText.text = "Check Density!";}
			d = 0;
		}
		// This test runs after the first one, so a value zeroed there is not tested again;
		// accepted densities lie above 0 and below 4.8.
		if (d >= 4.8f) {
			Infobox.SetActive (true);
			
			if (Sprachen.Sprache == 1) { 
				InfoText.text = "Die Schwärzung überprüfen!";}
			if (Sprachen.Sprache == 2) { 
				InfoText.text = "Check Density!";}
			d = 0;
		}

    }
    /// <summary>
    /// Hides Infobox and leaves InfoText and all input fields unchanged.
    /// </summary>
    public void Reset() {
        Infobox.SetActive(false);
    }
}
