/*
 * xUnit checks on the camera, car entry and exit, car customisation and save-reset scripts. Each
 * test creates its script through the Scene base class, sets fields or saved keys, plays time
 * forward and asserts on the objects the script switches on and off. The stub keeps PlayerPrefs in
 * a static in-memory dictionary, so keys saved here are what the scripts read in the same process.
 */
using UnityEngine;
using Xunit;

public class CarTests : Scene
{
	[Fact]
	public void CamSmoothFollowEndsBehindTheTargetFacingIt()
	{
		CamSmoothFollow follow = Add<CamSmoothFollow>("camera");
		follow.target.position = new Vector3(10, 2, 0);
		// Euler(0, 90, 0) turns forward from +z to +x, so with the target at x 10 the expected x
		// of 0 lies 10 behind it, and the expected height of 7 is the target's 2 plus 5.
		follow.target.rotation = Quaternion.Euler(0, 90, 0);
		// Dampings this large are expected to let the camera arrive within the 0.125 s played
		// rather than still be easing toward the target.
		follow.rotationDamping = 100;
		follow.heightDamping = 100;
		Play(0.125f);
		Near(0, follow.transform.position.x);
		Near(7, follow.transform.position.y);
		Near(0, follow.transform.position.z);
		// The camera's heading is expected to match the target's 90 degrees, so it looks along +x
		// at the target.
		Near(90, follow.transform.eulerAngles.y);
	}

	[Fact]
	public void CamSmoothFollowEasesHeightAndStaysWithoutATarget()
	{
		CamSmoothFollow follow = Add<CamSmoothFollow>("camera");
		Play(0.125f);
		// The height is expected to have covered only a quarter of the way to 5 in the first 0.125
		// s.
		Near(0.25f * 5, follow.transform.position.y);
		// Destroying the object makes the target Transform count as false, since a component is
		// alive only while its object is; the position set by hand must then stay unchanged.
		Object.Destroy(follow.target.gameObject);
		follow.transform.position = new Vector3(1, 2, 3);
		Play(0.125f);
		Assert.Equal(new Vector3(1, 2, 3), follow.transform.position);
	}

	/// <summary>
	/// A car at rest, with the driving controller and CarManager off and the body locked on z: the
	/// state the entry and exit tests start from.
	/// </summary>
	private static GameObject PlayerCar()
	{
		var car = new GameObject("Playercar");
		// The controller class is empty here; only its enabled flag is checked.
		car.AddComponent<RCC_CarControllerV3>().enabled = false;
		car.AddComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionZ;
		Add<CarManager>(car).enabled = false;
		return car;
	}

	[Fact]
	public void CarEnterPromptsKarakterAndHandsOverTheCar()
	{
		CarEnter enter = Add<CarEnter>();
		enter.Playercar = PlayerCar();
		Play(0.125f);
		// Only the Karakter entry is expected to show the prompt; the Player one leaves it hidden.
		Enter(enter, "Player");
		Assert.False(enter.carentergui.activeSelf);
		Enter(enter, "Karakter");
		Assert.True(enter.carentergui.activeSelf);
		Exit(enter, "Karakter");
		Assert.False(enter.carentergui.activeSelf);
		// Called directly with null; afterwards the car is expected to be drivable: both scripts
		// on, constraints cleared, the character hidden, and the car camera, textures and driver
		// shown.
		enter.bindi(null);
		Assert.True(enter.Playercar.GetComponent<RCC_CarControllerV3>().enabled);
		Assert.True(enter.Playercar.GetComponent<CarManager>().enabled);
		Assert.Equal(RigidbodyConstraints.None, enter.Playercar.GetComponent<Rigidbody>().constraints);
		Assert.False(enter.insan.activeSelf);
		Assert.True(enter.CarCam.activeSelf && enter.CarTex.activeSelf && enter.CarDriver.activeSelf);
	}

	[Fact]
	public void CarExitsLeaveTheCarAndLevelTheCharacterAtSpawn()
	{
		CarExit exit = Add<CarExit>();
		exit.Playercar = PlayerCar();
		exit.gameObject.AddComponent<Rigidbody>();
		exit.Playercar.GetComponent<RCC_CarControllerV3>().enabled = true;
		PoliceCarExit police = Add<PoliceCarExit>();
		police.Playercar = PlayerCar();
		police.gameObject.AddComponent<Rigidbody>();
		police.Playercar.GetComponent<RCC_CarControllerV3>().enabled = true;
		// After this 5 ms frame the controllers are expected off and CarManager on; after the next
		// 10 ms frame, 15 ms in all, CarManager is expected off again.
		Engine.Frame(0.005f);
		Assert.True(exit.Playercar.GetComponent<CarManager>().enabled);
		Assert.False(exit.Playercar.GetComponent<RCC_CarControllerV3>().enabled);
		Assert.False(police.Playercar.GetComponent<RCC_CarControllerV3>().enabled);
		Engine.Frame(0.01f);
		Assert.False(exit.Playercar.GetComponent<CarManager>().enabled);
		// Switched back on so that the check after the loop shows that indi itself turns it off.
		exit.Playercar.GetComponent<CarManager>().enabled = true;
		// Runs the same checks on CarExit and PoliceCarExit, taking each one's fields and its indi
		// method as a tuple.
		foreach (var (insan, spawn, character, rigidbody, indi) in new (GameObject, Transform, Transform, Rigidbody, System.Action)[]
		{
			(exit.insan, exit.spawn, exit.insanatransform, exit.GetComponent<Rigidbody>(), exit.indi),
			(police.insan, police.spawn, police.insanatransform, police.GetComponent<Rigidbody>(), police.indi),
		})
		{
			insan.SetActive(false);
			spawn.position = new Vector3(5, 1, 5);
			spawn.rotation = Quaternion.Euler(0, 90, 0);
			// The character starts tilted on x and z and facing 180; indi is expected to stand it
			// upright with the spawn's heading of 90, show it again and leave the body locked on z
			// only.
			character.rotation = Quaternion.Euler(20, 180, 10);
			indi();
			Assert.True(insan.activeSelf);
			Assert.Equal(RigidbodyConstraints.FreezePositionZ, rigidbody.constraints);
			Near(0, character.eulerAngles.x);
			Near(90, character.eulerAngles.y);
			Near(0, character.eulerAngles.z);
		}
		Assert.False(exit.Playercar.GetComponent<CarManager>().enabled);
		Assert.False(exit.CarCam.activeSelf || exit.CarTex.activeSelf || exit.CarDriver.activeSelf);
		Assert.False(police.CarCam.activeSelf || police.CarTex.activeSelf || police.CarDriver.activeSelf);
		// Only CarExit is checked for moving the character to the spawn position.
		Assert.Equal(exit.spawn.position, exit.insanatransform.position);
	}

	[Fact]
	public void CarManagerShowsSavedPartsAndRenkPaintsTheSavedColour()
	{
		CarManager car = Add<CarManager>("Player");
		// With spoilers 3 and 5 and wheels 2 and 7 all saved, only spoiler 5 and wheel 7 are
		// expected to be shown.
		PlayerPrefs.SetInt("spoiler3", 1);
		PlayerPrefs.SetInt("spoiler5", 1);
		PlayerPrefs.SetInt("wheel2", 1);
		PlayerPrefs.SetInt("wheel7", 1);
		// far drives fark: shown while true, hidden after the next play once cleared.
		car.far = true;
		Play(0.125f);
		Assert.False(car.yayk.activeSelf || car.kontrolk.activeSelf);
		Assert.True(car.spoiler5t.activeSelf);
		Assert.False(car.spoiler3t.activeSelf || car.spoiler8t.activeSelf);
		Assert.All(car.wheel7, wheel => Assert.True(wheel.activeSelf));
		Assert.All(car.wheel2, wheel => Assert.False(wheel.activeSelf));
		Assert.True(car.fark.activeSelf);
		car.far = false;
		Play(0.125f);
		Assert.False(car.fark.activeSelf);

		// A renk added before any colour key leaves its material's green as set; the keys saved
		// afterwards are read by a fresh renk in the next play, which is expected to paint red
		// with both mavi and kirmizi saved.
		renk unpainted = Add<renk>();
		unpainted.Player = new Material { color = Color.green };
		Play(0.125f);
		Assert.Equal(Color.green, unpainted.Player.color);
		PlayerPrefs.SetInt("mavi", 1);
		PlayerPrefs.SetInt("kirmizi", 1);
		renk painted = Add<renk>();
		Play(0.125f);
		Assert.Equal(Color.red, painted.Player.color);
	}

	[Fact]
	public void DeleteAllPrefsErasesEveryKey()
	{
		PlayerPrefs.SetInt("SavedLevel3", 1);
		PlayerPrefs.SetInt("Score", 40);
		Add<DeleteAllPrefs>();
		Play(0.125f);
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel3"));
		// A default of -1 shows that the key is gone, not merely set to 0.
		Assert.Equal(-1, PlayerPrefs.GetInt("Score", -1));
	}
}
