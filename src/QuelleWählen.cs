/*
 * Switches the visible screen among a main panel, three source panels and an info panel by
 * toggling their GameObjects. It sets the back label once from Sprachen.Sprache.
 */
using UnityEngine;
using UnityEngine.UI;

public class QuelleWählen : MonoBehaviour {

	// Objekt für die Auswahlfenster ^^
	public GameObject SeFenster; 
	public GameObject IrFenster; 
	public GameObject CoFenster;
	public GameObject Main;
	public GameObject Infofeld;
	public Text zurück;
		




	/// <summary>
	/// Every language value except 1 gets the English label. This runs only at Start.
	/// </summary>
	public void Start(){
		if (Sprachen.Sprache == 1) {
			zurück.text = "Zurück";
		}else{
			zurück.text= "Back";
		}
	}
	// Button Funktion Changes the "Fenster"
	public void Info(){
		Main.SetActive(false);
		IrFenster.SetActive (false);
		CoFenster.SetActive (false);
		SeFenster.SetActive (false);
		Infofeld.SetActive(true);
	}
	/// <summary>
	/// SetSelen, SetIridium and SetCobald leave Infofeld as it is, while Info and Zurück set it.
	/// </summary>
	public void SetSelen(){
		Main.SetActive(false);
		IrFenster.SetActive (false);
		CoFenster.SetActive (false);
		SeFenster.SetActive (true); 
		
	}
	public void SetIridium(){
		Main.SetActive(false);
		CoFenster.SetActive (false);
		SeFenster.SetActive (false); 
		IrFenster.SetActive (true);
		
	} 
	public void SetCobald(){
		Main.SetActive(false);
		IrFenster.SetActive (false);
		SeFenster.SetActive (false);
		CoFenster.SetActive (true);
		
	}

	// Back button zu den Quellen
	public void Zurück() {
        IrFenster.SetActive(false);
        SeFenster.SetActive(false);
        CoFenster.SetActive(false);
		Infofeld.SetActive(false);
		Main.SetActive(true);
    	
	}
    /// <summary>
    /// Application.Quit has no effect inside the Unity editor.
    /// </summary>
    public void Exit() {
        Application.Quit();
    }
}
