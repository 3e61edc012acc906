// The engine's host part: builds one small level from the real scripts, plays frames, and sends the
// messages that the engine's physics would send when the car hits a wall and crosses the finish.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		var player = new GameObject("Player");
		Collider playerCollider = player.AddComponent<Collider>();
		player.AddComponent<Rigidbody>();
		// AddComponent runs Awake at once, before any of the fields below are filled; Start waits
		// for the first played frame, by which time every field here is set.
		CarDamages damages = player.AddComponent<CarDamages>();
		damages.goodcar = new GameObject("goodcar");
		damages.duman1 = new GameObject("duman1");
		damages.duman2 = new GameObject("duman2");
		damages.textures = new GameObject("textures");
		damages.damagedcar = new GameObject("damagedcar");
		damages.arabatransform = player.transform;
		damages.patlamaefekt = new GameObject("patlamaefekt");
		damages.spawn = new GameObject("spawn").transform;
		damages.vehiclecameras = new GameObject("vehiclecameras");
		damages.dead = new GameObject("dead");
		damages.deadsophie = new GameObject("deadsophie");
		finish finishScreen = player.AddComponent<finish>();
		finishScreen.Kapa = new GameObject("Kapa");
		finishScreen.Kapa2 = new GameObject("Kapa2");
		finishScreen.finishses = new GameObject("finishses");
		// The stub GUI records a drawn texture by its name, so these names are what the last
		// printed line can show.
		finishScreen.ExitTexture = new Texture2D { name = "exit" };
		finishScreen.NextTexture = new Texture2D { name = "next" };

		var finishLine = new GameObject("finish");
		Collider finishCollider = finishLine.AddComponent<Collider>();
		finishLine.AddComponent<Level1_Unlocker>();

		var scoreBoard = new GameObject("score");
		scoreBoard.AddComponent<score>().scoretx = scoreBoard.AddComponent<Text>();

		var wall = new GameObject("wall");
		wall.AddComponent<Collider>();

		// A full second of frames, so every script has had its Start before the first state is
		// printed.
		Play(1);
		Console.WriteLine($"start: health {damages.health}, score text {scoreBoard.GetComponent<Text>().text}");
		foreach (int contacts in new[] { 6, 8, 6 })
		{
			// ContactPoint holds no data, so only the array length reaches the script; the
			// collision names the wall's transform, not the player's own.
			player.SendMessage("OnCollisionEnter", new Collision { transform = wall.transform, contacts = new ContactPoint[contacts] });
			Console.WriteLine($"crash with {contacts} contacts: health {damages.health}");
			Play(0.1f);
			Console.WriteLine($"  light smoke {damages.duman1.activeSelf}, heavy smoke {damages.duman2.activeSelf}, wreck {damages.damagedcar.activeSelf}, health {damages.health}");
		}

		player.transform.position = new Vector3(0, 0, 50);
		// No physics runs, so each side of the trigger is sent by hand: the player gets the finish
		// line's collider and the finish line gets the player's, each entry before its exit.
		player.SendMessage("OnTriggerEnter", finishCollider);
		finishLine.SendMessage("OnTriggerEnter", playerCollider);
		player.SendMessage("OnTriggerExit", finishCollider);
		finishLine.SendMessage("OnTriggerExit", playerCollider);
		// If a script has set Time.timeScale to 0, every frame's length is scaled to 0: time stops
		// and WaitForSeconds waits never end, though Update and OnGUI still run.
		Play(2);
		Console.WriteLine($"finish: SavedLevel1 {PlayerPrefs.GetInt("SavedLevel1")}, score text {scoreBoard.GetComponent<Text>().text}, time scale {Time.timeScale}");
		// Drawn is cleared before each OnGUI pass, so this lists only the final frame; a button
		// drawn with no texture adds null, which Join writes as empty.
		Console.WriteLine($"last frame drew: {string.Join(", ", Engine.Drawn)}");
	}

	/// <summary>
	/// Plays frames of a fiftieth of a second for the given time.
	/// </summary>
	private static void Play(float seconds)
	{
		// A fraction of a frame rounds up, since every i below the product plays: 1 s gives 50
		// frames and 0.125 s gives 7 (6.25).
		for (int i = 0; i < seconds * 50; i++)
		{
			Engine.Frame(0.02f);
		}
	}
}
