/*
 * Drives a car customisation and door panel from objects, flags and textures set in the inspector.
 * Start hides yayk and kontrolk. Update then runs every frame: it copies far into fark and reads
 * the PlayerPrefs integers spoiler1 to spoiler8 and wheel0 to wheel8 so that one spoiler object
 * and one wheel set stay active. OnGUI draws a pause button when pause is true; it opens a panel
 * whose buttons flip the boolean flags, play sounds and mostly close the panel again. After
 * drawing, OnGUI applies the flags to the scene by swapping pairs of objects and setting bagajg's
 * rotation, so the flags are the state shared between the buttons and the visible car.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class CarManager : MonoBehaviour
{
	/// <summary>
	/// Style for the "Car Manager" box drawn behind the panel while showControls is true.
	/// </summary>
	public GUIStyle kutu;

	/// <summary>
	/// Style shared by the pause button and every button inside the panel.
	/// </summary>
	public GUIStyle pausestil;

	/// <summary>
	/// When true, the panel adds a third row holding the sagarkat and solarkat buttons; nothing in
	/// this class changes it.
	/// </summary>
	public bool Arkalar;

	/// <summary>
	/// Shows the button panel; the pause button toggles it, and the panel buttons other than fart
	/// clear it after acting.
	/// </summary>
	public bool showControls;

	/// <summary>
	/// Flipped by the kaputt button; selects which of kaputg and kaputg2 is active.
	/// </summary>
	public bool kaput;

	/// <summary>
	/// Selects the x component written into bagajg's local rotation on every OnGUI call: 0.35 when
	/// true, 0 when false.
	/// </summary>
	public bool bagaj;

	/// <summary>
	/// Flipped by the sagont button; selects which of sagong and sagong2 is active.
	/// </summary>
	public bool sagon;

	/// <summary>
	/// Flipped by the solont button; selects which of solong and solong2 is active.
	/// </summary>
	public bool solon;

	/// <summary>
	/// Flipped by the sagarkat button, which is drawn only when Arkalar is true; swaps sagarkag and
	/// sagarkag2.
	/// </summary>
	public bool sagarka;

	/// <summary>
	/// Flipped by the solarkat button, which is drawn only when Arkalar is true; swaps solarkag and
	/// solarkag2.
	/// </summary>
	public bool solarka;

	public bool direka;

	/// <summary>
	/// Gates the pause button; when false the panel cannot be opened from here, but a panel already
	/// open keeps drawing.
	/// </summary>
	public bool pause;

	/// <summary>
	/// Toggled by the fart button and copied into fark's active state on every Update.
	/// </summary>
	public bool far;

	/// <summary>
	/// Played by each button that flips kaput, sagon, solon, sagarka or solarka.
	/// </summary>
	public AudioSource kapiac;

	/// <summary>
	/// Played by the pause, fart, direk and yayt buttons.
	/// </summary>
	public AudioSource click;

	/// <summary>
	/// Played only by the yayt button, together with click.
	/// </summary>
	public AudioSource air;

	/// <summary>
	/// Image drawn on the pause button.
	/// </summary>
	public Texture2D PauseTexture;

	/// <summary>
	/// Hidden in Start and on every OnGUI call while the panel is open; the yayt button shows it.
	/// </summary>
	public GameObject yayk;

	/// <summary>
	/// Hidden in Start and on every OnGUI call while the panel is open; the direk button shows it.
	/// </summary>
	public GameObject kontrolk;

	/// <summary>
	/// Active exactly when far is true, since Update sets it each frame.
	/// </summary>
	public GameObject fark;

	/// <summary>
	/// Button images in the panel: fart toggles far, kaputt kaput, sagont sagon, solont solon,
	/// sagarkat sagarka, solarkat solarka, direk shows kontrolk and yayt shows yayk.
	/// </summary>
	public Texture2D fart;

	public Texture2D kaputt;

	public Texture2D bagajt;

	public Texture2D sagont;

	public Texture2D sagarkat;

	public Texture2D solont;

	public Texture2D solarkat;

	public Texture2D direk;

	public Texture2D yayt;

	/// <summary>
	/// kaputg and kaputg2 form a pair with one of them active: kaputg2 while kaput is true, kaputg
	/// otherwise.
	/// </summary>
	public GameObject kaputg;

	public GameObject kaputg2;

	/// <summary>
	/// Only its localRotation is touched, and only the x component of that quaternion changes.
	/// </summary>
	public GameObject bagajg;

	/// <summary>
	/// Pair with sagong2; sagong2 is active while sagon is true, sagong otherwise.
	/// </summary>
	public GameObject sagong;

	public GameObject sagong2;

	/// <summary>
	/// Pair with solong2; solong2 is active while solon is true, solong otherwise.
	/// </summary>
	public GameObject solong;

	public GameObject solong2;

	/// <summary>
	/// Pair with sagarkag2; sagarkag2 is active while sagarka is true, sagarkag otherwise.
	/// </summary>
	public GameObject sagarkag;

	public GameObject sagarkag2;

	/// <summary>
	/// Pair with solarkag2; solarkag2 is active while solarka is true, solarkag otherwise.
	/// </summary>
	public GameObject solarkag;

	public GameObject solarkag2;

	public GameObject sagb;

	public GameObject solb;

	/// <summary>
	/// spoiler1t to spoiler8t are alternatives; Update shows the one whose PlayerPrefs key spoilerN
	/// equals 1 and hides the other seven.
	/// </summary>
	public GameObject spoiler1t;

	public GameObject spoiler2t;

	public GameObject spoiler3t;

	public GameObject spoiler4t;

	public GameObject spoiler5t;

	public GameObject spoiler6t;

	public GameObject spoiler7t;

	public GameObject spoiler8t;

	/// <summary>
	/// Each wheelN array holds the objects of one wheel choice. Update reads indices 0 to 3 of all
	/// nine arrays, so each needs at least four elements; a shorter array throws
	/// IndexOutOfRangeException.
	/// </summary>
	public GameObject[] wheel0;

	public GameObject[] wheel1;

	public GameObject[] wheel2;

	public GameObject[] wheel3;

	public GameObject[] wheel4;

	public GameObject[] wheel5;

	public GameObject[] wheel6;

	public GameObject[] wheel7;

	public GameObject[] wheel8;

	public virtual void Awake()
	{
	}

	/// <summary>
	/// Hides both objects so neither appears until the direk or yayt button is pressed.
	/// </summary>
	public virtual void Start()
	{
		yayk.SetActive(false);
		kontrolk.SetActive(false);
	}

	public virtual void Update()
	{
		// flag is always true, so comparing with it is the same as testing the bool itself; the
		// two ifs below keep fark active exactly while far is true.
		bool flag = true;
        if (far == flag) fark.SetActive(true);
		if (!far) fark.SetActive(false);
		// GetInt returns 0 for a missing key, so an unset key counts as not chosen. The eight
		// blocks run in order and each sets all eight objects, so when several keys hold 1 the
		// highest number wins: spoiler2 = 1 and spoiler5 = 1 leaves only spoiler5t active. When no
		// key holds 1, nothing is called and the objects keep their scene state.
		if (PlayerPrefs.GetInt("spoiler1") == 1)
		{
			spoiler1t.SetActive(true);
			spoiler2t.SetActive(false);
			spoiler3t.SetActive(false);
			spoiler4t.SetActive(false);
			spoiler5t.SetActive(false);
			spoiler6t.SetActive(false);
			spoiler7t.SetActive(false);
			spoiler8t.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler2") == 1)
		{
			spoiler1t.SetActive(false);
			spoiler2t.SetActive(true);
			spoiler3t.SetActive(false);
			spoiler4t.SetActive(false);
			spoiler5t.SetActive(false);
			spoiler6t.SetActive(false);
			spoiler7t.SetActive(false);
			spoiler8t.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler3") == 1)
		{
			spoiler1t.SetActive(false);
			spoiler2t.SetActive(false);
			spoiler3t.SetActive(true);
			spoiler4t.SetActive(false);
			spoiler5t.SetActive(false);
			spoiler6t.SetActive(false);
			spoiler7t.SetActive(false);
			spoiler8t.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler4") == 1)
		{
			spoiler1t.SetActive(false);
			spoiler2t.SetActive(false);
			spoiler3t.SetActive(false);
			spoiler4t.SetActive(true);
			spoiler5t.SetActive(false);
			spoiler6t.SetActive(false);
			spoiler7t.SetActive(false);
			spoiler8t.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler5") == 1)
		{
			spoiler1t.SetActive(false);
			spoiler2t.SetActive(false);
			spoiler3t.SetActive(false);
			spoiler4t.SetActive(false);
			spoiler5t.SetActive(true);
			spoiler6t.SetActive(false);
			spoiler7t.SetActive(false);
			spoiler8t.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler6") == 1)
		{
			spoiler1t.SetActive(false);
			spoiler2t.SetActive(false);
			spoiler3t.SetActive(false);
			spoiler4t.SetActive(false);
			spoiler5t.SetActive(false);
			spoiler6t.SetActive(true);
			spoiler7t.SetActive(false);
			spoiler8t.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler7") == 1)
		{
			spoiler1t.SetActive(false);
			spoiler2t.SetActive(false);
			spoiler3t.SetActive(false);
			spoiler4t.SetActive(false);
			spoiler5t.SetActive(false);
			spoiler6t.SetActive(false);
			spoiler7t.SetActive(true);
			spoiler8t.SetActive(false);
		}
		if (PlayerPrefs.GetInt("spoiler8") == 1)
		{
			spoiler1t.SetActive(false);
			spoiler2t.SetActive(false);
			spoiler3t.SetActive(false);
			spoiler4t.SetActive(false);
			spoiler5t.SetActive(false);
			spoiler6t.SetActive(false);
			spoiler7t.SetActive(false);
			spoiler8t.SetActive(true);
		}
		// Same rule for wheels over nine arrays of four: a later block overrides an earlier one,
		// so wheel0 = 1 and wheel8 = 1 leaves only wheel8's four objects active. Together with the
		// spoilers this makes seventeen PlayerPrefs reads every frame.
		if (PlayerPrefs.GetInt("wheel0") == 1)
		{
			wheel0[0].SetActive(true);
			wheel0[1].SetActive(true);
			wheel0[2].SetActive(true);
			wheel0[3].SetActive(true);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel1") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(true);
			wheel1[1].SetActive(true);
			wheel1[2].SetActive(true);
			wheel1[3].SetActive(true);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel2") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(true);
			wheel2[1].SetActive(true);
			wheel2[2].SetActive(true);
			wheel2[3].SetActive(true);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel3") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(true);
			wheel3[1].SetActive(true);
			wheel3[2].SetActive(true);
			wheel3[3].SetActive(true);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel4") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(true);
			wheel4[1].SetActive(true);
			wheel4[2].SetActive(true);
			wheel4[3].SetActive(true);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel5") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(true);
			wheel5[1].SetActive(true);
			wheel5[2].SetActive(true);
			wheel5[3].SetActive(true);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel6") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(true);
			wheel6[1].SetActive(true);
			wheel6[2].SetActive(true);
			wheel6[3].SetActive(true);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel7") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(true);
			wheel7[1].SetActive(true);
			wheel7[2].SetActive(true);
			wheel7[3].SetActive(true);
			wheel8[0].SetActive(false);
			wheel8[1].SetActive(false);
			wheel8[2].SetActive(false);
			wheel8[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt("wheel8") == 1)
		{
			wheel0[0].SetActive(false);
			wheel0[1].SetActive(false);
			wheel0[2].SetActive(false);
			wheel0[3].SetActive(false);
			wheel1[0].SetActive(false);
			wheel1[1].SetActive(false);
			wheel1[2].SetActive(false);
			wheel1[3].SetActive(false);
			wheel2[0].SetActive(false);
			wheel2[1].SetActive(false);
			wheel2[2].SetActive(false);
			wheel2[3].SetActive(false);
			wheel3[0].SetActive(false);
			wheel3[1].SetActive(false);
			wheel3[2].SetActive(false);
			wheel3[3].SetActive(false);
			wheel4[0].SetActive(false);
			wheel4[1].SetActive(false);
			wheel4[2].SetActive(false);
			wheel4[3].SetActive(false);
			wheel5[0].SetActive(false);
			wheel5[1].SetActive(false);
			wheel5[2].SetActive(false);
			wheel5[3].SetActive(false);
			wheel6[0].SetActive(false);
			wheel6[1].SetActive(false);
			wheel6[2].SetActive(false);
			wheel6[3].SetActive(false);
			wheel7[0].SetActive(false);
			wheel7[1].SetActive(false);
			wheel7[2].SetActive(false);
			wheel7[3].SetActive(false);
			wheel8[0].SetActive(true);
			wheel8[1].SetActive(true);
			wheel8[2].SetActive(true);
			wheel8[3].SetActive(true);
		}
	}

	public virtual void OnGUI()
	{
		// Always true; used only in the comparisons that apply the flags below.
		bool flag = true;
		// GUI.depth orders OnGUI output between scripts, and lower values draw on top, so this
		// layer sits under any script using depth 0.
		GUI.depth = 1;
		// pause is tested first, so the button is not drawn at all when it is false. Screen.width
		// / 2 is integer division before the float scale: on 1920x1080 the rect is x 48, y 432,
		// width 240, height 135.
		if (pause && GUI.Button(new Rect(Screen.width / 2 * 0.05f, Screen.height / 2 * 0.8f, Screen.width / 2 * 0.25f, Screen.height / 2 * 0.25f), PauseTexture, pausestil))
		{
			showControls = !showControls;
			click.Play();
		}
		// The panel is drawn only while showControls is true, and each button that sets
		// showControls to false closes it from the next OnGUI call on.
		if (showControls)
		{
			// These lines change the shared skin's box style, which affects other boxes drawn with
			// the default skin, not the kutu style used below.
			GUI.skin.box.fontSize = 15;
			GUI.skin.box.fontStyle = FontStyle.Bold;
			// Hiding both on every call means reopening the panel removes whatever direk or yayt
			// showed.
			yayk.SetActive(false);
			kontrolk.SetActive(false);
			// On 1920x1080 the box spans x 652.8, y 108, width 768, height 810.
			GUI.Box(new Rect(Screen.width / 2 * 0.68f, Screen.height / 2 * 0.2f, Screen.width / 2 * 0.8f, Screen.height / 2 * 1.5f), "Car Manager", kutu);
			// Panel buttons are square, with both sides taken from Screen.height / 2 * 0.4 (216 on
			// a 1080-high screen). Columns sit at Screen.width / 2 times 0.8, 1.0 and 1.2, and
			// rows at Screen.height / 2 times 0.4, 0.8 and 1.2. This button leaves the panel open.
			if (GUI.Button(new Rect(Screen.width / 2 * 1f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f), fart, pausestil))
			{
				far = !far;
				click.Play();
			}
			// This code runs only while showControls is true, so flipping it here closes the panel
			// after the toggle.
			if (GUI.Button(new Rect(Screen.width / 2 * 1f, Screen.height / 2 * 0.8f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f), kaputt, pausestil))
			{
				kaput = !kaput;
				kapiac.Play();
				showControls = !showControls;
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 1.2f, Screen.height / 2 * 0.8f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f), sagont, pausestil))
			{
				sagon = !sagon;
				kapiac.Play();
				showControls = !showControls;
			}
			if (GUI.Button(new Rect(Screen.width / 2 * 0.8f, Screen.height / 2 * 0.8f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f), solont, pausestil))
			{
				solon = !solon;
				kapiac.Play();
				showControls = !showControls;
			}
			// Shows kontrolk and closes the panel; the next time the panel opens, kontrolk is
			// hidden again.
			if (GUI.Button(new Rect(Screen.width / 2 * 0.8f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f), direk, pausestil))
			{
				kontrolk.SetActive(true);
				click.Play();
				showControls = !showControls;
			}
			// Unlike the other buttons, this one writes false directly rather than flipping
			// showControls.
			if (GUI.Button(new Rect(Screen.width / 2 * 1.2f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f), yayt, pausestil))
			{
				click.Play();
				air.Play();
				yayk.SetActive(true);
				showControls = false;
			}
			// Third row with two more door-style toggles, drawn only when Arkalar is set.
			if (Arkalar == flag)
			{
				if (GUI.Button(new Rect(Screen.width / 2 * 1.2f, Screen.height / 2 * 1.2f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f), sagarkat, pausestil))
				{
					sagarka = !sagarka;
					kapiac.Play();
					showControls = !showControls;
				}
				if (GUI.Button(new Rect(Screen.width / 2 * 0.8f, Screen.height / 2 * 1.2f, Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f), solarkat, pausestil))
				{
					solarka = !solarka;
					kapiac.Play();
					showControls = !showControls;
				}
			}
		}
		// Flag changes reach the scene here on every OnGUI call, whether or not the panel is open,
		// so setting a flag from elsewhere takes effect too.
		if (kaput == flag)
		{
			kaputg.SetActive(false);
			kaputg2.SetActive(true);
		}
		if (!kaput)
		{
			kaputg.SetActive(true);
			kaputg2.SetActive(false);
		}
		// Only x is replaced and y, z, w stay as they were: an identity rotation (0, 0, 0, 1)
		// becomes (0.35, 0, 0, 1), and the false branch sets x back to 0.
		if (bagaj == flag)
		{
			float num = 0.35f;
			Quaternion quaternion = bagajg.transform.localRotation;
			quaternion.x = num;
			bagajg.transform.localRotation = quaternion;
		}
		if (!bagaj)
		{
			// The int 0 converts to the float 0 when stored in x.
			int num2 = 0;
			Quaternion quaternion2 = bagajg.transform.localRotation;
			quaternion2.x = num2;
			bagajg.transform.localRotation = quaternion2;
		}
		if (sagon == flag)
		{
			sagong.SetActive(false);
			sagong2.SetActive(true);
		}
		if (!sagon)
		{
			sagong.SetActive(true);
			sagong2.SetActive(false);
		}
		if (sagarka == flag)
		{
			sagarkag.SetActive(false);
			sagarkag2.SetActive(true);
		}
		if (!sagarka)
		{
			sagarkag.SetActive(true);
			sagarkag2.SetActive(false);
		}
		if (solon == flag)
		{
			solong.SetActive(false);
			solong2.SetActive(true);
		}
		if (!solon)
		{
			solong.SetActive(true);
			solong2.SetActive(false);
		}
		if (solarka == flag)
		{
			solarkag.SetActive(false);
			solarkag2.SetActive(true);
		}
		if (!solarka)
		{
			solarkag.SetActive(true);
			solarkag2.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}
