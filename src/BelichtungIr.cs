/*
 * Computes an exposure result from four parsed text inputs and a factor cf handed to Berechnen.
 * The four checks run before any arithmetic, and each one can zero its field and open Infobox with
 * a German or English message. Reset only hides Infobox again.
 */
using UnityEngine;
using UnityEngine.UI;

public class BelichtungIr : MonoBehaviour {

	private float wanddicke;
	private float ffa;
	private float ci;
	private float ergebnis;
	private float d;
	private float a;
	private float cf;
	private float faktor;
	/// <summary>
	/// When wanddicke equals this value, a is 0 and bg stays at bbg.
	/// </summary>
	private float bezugswand = 10f;
	private float bg;
	private float bbg = 90;
	
	/// <summary>
	/// Thickness that rises by hwz doubles bg, so 24.6 gives 180 instead of 90.
	/// </summary>
	private float hwz = 14.6f;
	private string info = string.Empty;
	
	public GameObject Infobox; 
	public Text InfoText; 
	public Text ergebnisText; 
	public Text infoText; 

	
	
	// Get The  Wanddicke
	public void GetWanddicke (string WD)
	{
		// A parse failure stores 0 in wanddicke, and the check treats 0 as invalid input.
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
		// With wanddicke 10, ffa 500, d 3, cf 1.6 and ci 1, each factor is 1 and the result is 90.
		// Doubling ffa quadruples the result.
		ergebnis = bg * (ffa * ffa / 250000) * d / 3 * cf / 1.6f;
		ergebnis /= ci;

		//Ergebnis Rundung
		string Ergebnis = ergebnis.ToString ("N2");

		// The value is shown rounded to two decimals with the current culture's number format.
		ergebnisText.text = string.Empty + Ergebnis;

		// debug
		print (bg);
		print (ergebnis);
	}

	//Input Check funktionen
	public void CheckInputWanddicke() {
		if (wanddicke <= 0) {
			Infobox.SetActive (true);
			
			// A language value other than 1 or 2 leaves InfoText as it was, although Infobox still
			// opens.
			if (Sprachen.Sprache == 1) { 
				InfoText.text = "Die Wanddicke überprüfen!"; }
			if (Sprachen.Sprache == 2) {
				InfoText.text = "Check Thikness!";
			}
			wanddicke = 0;
		}
	}
	public void CheckInputFFA(){
		if (ffa <= 0) {
			Infobox.SetActive (true);
			
			if (Sprachen.Sprache == 1) { 
				InfoText.text = "Den Abstand überprüfen!";}
			if (Sprachen.Sprache == 2) {
				InfoText.text = "Check Distance!"; 
			}
			ffa = 0;
		}
	}
	public void CheckInputCi(){
		if (ci <= 0) {
			Infobox.SetActive (true);
			
			if (Sprachen.Sprache == 1) {
				InfoText.text = "Die Aktivität überprüfen!";}
			if (Sprachen.Sprache == 2) {
				InfoText.text = "Check Activity!"; 
			}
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
		// A density already zeroed above fails this test, so only values of 4.8 or more reach it.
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
    /// Only the box is hidden; InfoText and the stored values stay as they are.
    /// </summary>
    public void Reset() {
        Infobox.SetActive(false);
    }
}
