using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sprache is static, so it keeps its value across scenes while the app runs and starts at 1
/// (German) on each launch. The checks and QuelleWählen.Start read it: 1 for German, 2 for English.
/// </summary>
public class Sprachen : MonoBehaviour // Enthällt die einstellung für die Sprache !
{
	// Grundeinstellung
	public static int Sprache = 1;
	
	//Button für die welche Sprache gerade einggestellt ist
	public GameObject DeutschOk;
	public GameObject EnglischOk;
	
	//Sprachen Auswahl Fenster
	public GameObject SprachWahl;
	public GameObject Deutsch;
	public GameObject Englisch;
	
	// Variablen für die Funktion Text zu ändern /Deutsch und Englisch sind die Objekt Variablen  
	public Text Ueberschrift;
	public Text Einstellungen;
	public Text Beenden;
	public Text Auswahl;
	
	
	// Text für die Selen Seite
	public Text SeAuswahl;
	public Text WanddickeText;
	public Text FfaText;
	public Text CiText;
	public Text SchwärzungText;
	public Text ErgebnisText;
	public Text ZeitText;
	
	public Text WanddickeText1;		//Kommen in der Rechnung zu stande
	public Text FfaText1;
	public Text CiText1;
	public Text SchwärzungText1;
	
	
	
	// Text für die Iridium Seite
	public Text SeAuswahlIr;
	public Text WanddickeTextIr;
	public Text FfaTextIr;
	public Text CiTextIr;
	public Text SchwärzungTextIr;
	public Text ErgebnisTextIr;
	public Text ZeitTextIr;
	
	public Text WanddickeText1Ir;		//Kommen in der Rechnung zu stande
	public Text FfaText1Ir;
	public Text CiText1Ir;
	public Text SchwärzungText1Ir;
	
	// Text für die Cobald Seite
	public Text SeAuswahlCo;
	public Text WanddickeTextCo;
	public Text FfaTextCo;
	public Text CiTextCo;
	public Text SchwärzungTextCo;
	public Text ErgebnisTextCo;
	public Text ZeitTextCo;
	
	public Text WanddickeText1Co;		//Kommen in der Rechnung zu stande
	public Text FfaText1Co;
	public Text CiText1Co;
	public Text SchwärzungText1Co;
	public Text Info;
	
	//Funktion die wenn die Einstellungen aufgerufen werden das Fenster anzeigt
	public void SprachAusWahlZeigen()
	{
		// This only shows the window. The Ok markers change only in SpracheSetzen.
		SprachWahl.SetActive (true);
	}
	
	//Funktion für die beiden Buttons
	public void SpracheSetzen(int SprachIndex)
	{
		//Index = 1 Somit für Deutsch
		if (SprachIndex == 1)  
		{
			//Sprach Variable wird auf Deutsch geändert
			Sprachen.Sprache = 1;
			
			//Die beiden Sprach-Fenster werden eingestellt
			//Die beiden Sprachen Buttons oben werden eingestellt
			Deutsch.SetActive (true);
			// An index other than 1 or 2 changes nothing. Both branches must set the same fields,
			// or switching back leaves some labels in the other language.
			Englisch.SetActive (false);
			DeutschOk.SetActive (true);
			EnglischOk.SetActive (false);
			
			// Text werden übersetzt
			Ueberschrift.text = "StrahlenQuelle wählen: ";
			// Each Text must be assigned in the inspector. An unassigned one throws here and
			// leaves the labels after it unchanged, while Sprache is already switched.
			Einstellungen.text = "Einstellungen";
			Beenden.text = "Beenden";
			Auswahl.text = "Zurück";
			
			// Text auf der SelenSeite wird übersetzt
			SeAuswahl.text = "Zurück";
			SeAuswahlIr.text = "Zurück";
			SeAuswahlCo.text = "Zurück";
			Info.text = " Für die Hilfe zur Berechnung einer Belichtungszeit für Stahl!";
			WanddickeText.text = "Wanddicke in mm :";
			// Ffa becomes Ffd in English, while the Ci label is the same in both languages.
			FfaText.text = "Ffa :";
			CiText.text = "Ci :";
			SchwärzungText.text = "Schwärzung :";
			ErgebnisText.text = "Ergebnis :";
			ZeitText.text = "Belichtungszeit in Minuten";
			WanddickeText1.text = "Wanddicke in mm :";
			FfaText1.text = "Ffa :";
			CiText1.text = "Ci :";
			SchwärzungText1.text = "Schwärzung :";
			
			//Text auf der Iridium Seite wird übersetzt
			WanddickeTextIr.text = "Wanddicke in mm :";
			FfaTextIr.text = "Ffa :";
			CiTextIr.text = "Ci :";
			SchwärzungTextIr.text = "Schwärzung :";
			ErgebnisTextIr.text = "Ergebnis :";
			ZeitTextIr.text = "Belichtungszeit in Minuten";
			WanddickeText1Ir.text = "Wanddicke in mm :";
			FfaText1Ir.text = "Ffa :";
			CiText1Ir.text = "Ci :";
			SchwärzungText1Ir.text = "Schwärzung :";
			
			//Text auf der Cobalt Seite wird übersetzt
			WanddickeTextCo.text = "Wanddicke in mm :";
			FfaTextCo.text = "Ffa :";
			CiTextCo.text = "Ci :";
			SchwärzungTextCo.text = "Schwärzung :";
			ErgebnisTextCo.text = "Ergebnis :";
			ZeitTextCo.text = "Belichtungszeit in Minuten";
			WanddickeText1Co.text = "Wanddicke in mm :";
			FfaText1Co.text = "Ffa :";
			CiText1Co.text = "Ci :";
			SchwärzungText1Co.text = "Schwärzung :";
			
		}
		
		// Englisch
		if (SprachIndex == 2)
		{
			// Sprache is set before any label, as in the German branch, so the warnings switch
			// even if a label assignment fails.
			Sprachen.Sprache = 2;
			
			// öffentlich zeigen
			Englisch.SetActive (true);
			// The two language windows are swapped so that only the chosen one shows, and the Ok
			// marker follows it.
			Deutsch.SetActive (false);
			DeutschOk.SetActive (false);
			EnglischOk.SetActive (true);
			
			// Text werden übersetzt
			Ueberschrift.text = "Select Source: ";
			Einstellungen.text = "Settings";
			Beenden.text = "Quit";
			Auswahl.text = "Back";
			
			
			//Text auf der SelenSeite wird übersetzt
			SeAuswahl.text = "Back";
			SeAuswahlIr.text = "Back";
			SeAuswahlCo.text = "Back";
			
			Info.text = " To help you get a nearly exposure time for steel!";
			WanddickeText.text = "Thickness in mm :";
			FfaText.text = "Ffd :";
			CiText.text = "Ci :";
			SchwärzungText.text = "Density :";
			ErgebnisText.text = "Result :";
			ZeitText.text = "Exposuretime in minutes";
			WanddickeText1.text = "Thickness in mm :";
			FfaText1.text = "Ffd :";
			CiText1.text = "Ci :";
			SchwärzungText1.text = "Density :";
			
			//Text auf der Iridium Seite wird übersetzt
			WanddickeTextIr.text = "Thickness in mm :";
			FfaTextIr.text = "Ffd :";
			CiTextIr.text = "Ci :";
			SchwärzungTextIr.text = "Density :";
			ErgebnisTextIr.text = "Result :";
			ZeitTextIr.text = "Exposuretime in minutes";
			WanddickeText1Ir.text = "Thickness in mm :";
			FfaText1Ir.text = "Ffd :";
			CiText1Ir.text = "Ci :";
			SchwärzungText1Ir.text = "Density :";
			
			//Text auf der Cobalt Seite wird übersetzt
			WanddickeTextCo.text = "Thickness in mm :";
			FfaTextCo.text = "Ffd :";
			CiTextCo.text = "Ci :";
			SchwärzungTextCo.text = "Density :";
			ErgebnisTextCo.text = "Result :";
			ZeitTextCo.text = "Exposuretime in minutes";
			WanddickeText1Co.text = "Thickness in mm :";
			FfaText1Co.text = "Ffd :";
			CiText1Co.text = "Ci :";
			SchwärzungText1Co.text = "Density :";
		}
	}
	
	// Schließt die Sprachen Auswahl wieder
	public void Zurueck()
	{
		// This only closes the window, and the chosen language stays.
		SprachWahl.SetActive (false);
	}
}
