/*
 * Reads six colour flags from PlayerPrefs at start, where a missing key reads as 0, and paints the
 * Player material with the colour whose flag is 1. If several flags are 1, the last check wins, so
 * yellow beats red, red beats green, and so on.
 */
using UnityEngine;
[System.Serializable]

public class renk : MonoBehaviour {
	public int beyaz;
	public int siyah;
	public int mavi;
	public int yesil;
	public int kirmizi;
	public int sari;
	public Material Player;
	
	
	public void Start() {
	 	beyaz = PlayerPrefs.GetInt("beyaz");
	siyah = PlayerPrefs.GetInt("siyah");
	mavi = PlayerPrefs.GetInt("mavi");
	yesil = PlayerPrefs.GetInt("yesil");
	kirmizi = PlayerPrefs.GetInt("kirmizi");
	sari = PlayerPrefs.GetInt("sari");
	
	
	
	if (beyaz == 1) { Player.color = Color.white; }
		if (siyah == 1) { Player.color = Color.black; }
		if (mavi == 1) { Player.color = Color.blue; }
		if (yesil == 1) { Player.color = Color.green; }
		if (kirmizi == 1) { Player.color = Color.red; }
		if (sari == 1) { Player.color = Color.yellow; }
	}
	
	
	 public void Update () {
		
	}
	
	
	
	

	
	
	
}
