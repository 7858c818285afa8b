/*
 * Holds four GameObject references and four static settings, each defaulting to 1, with no
 * behaviour of its own.
 */
using UnityEngine;

public class Einstellungen : MonoBehaviour {
	public GameObject CiOk;
	public GameObject GbqOk;
	public GameObject MmOk;
	public GameObject InchOk;

	public static float aktivitätsHilfe = 1;
	public static float längenHilfe = 1;

	public static int Millimeter = 1;
	public static int Curie = 1;
}
