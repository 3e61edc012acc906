/*
 * Builds a helicopter from a Rigidbody, HeliControl and a CamSmoothFollow camera, then steps it in
 * Step-sized frames. The tests cover start-up, flight, falling, the lights and boarding, plus the
 * two input scripts that set its direction flags. helipc and heliand run with HeliControl
 * disabled, so only the flags they write are observed. Boarding is driven with SendMessage trigger
 * calls and Engine.Click, and the boarding prompt is read from Engine.Drawn.
 */
using UnityEngine;
using Xunit;

public class HeliTests : Scene
{
	/// <summary>
	/// One sixteenth of a second is exact in binary, so sums of whole frames add up with no
	/// rounding drift.
	/// </summary>
	private const float Step = 0.0625f;

	private static HeliControl Helicopter()
	{
		var heli = new GameObject("heli");
		heli.AddComponent<Rigidbody>();
		HeliControl control = Add<HeliControl>(heli);
		// CamScript gets a real follow script so the tests can read its rotationDamping through
		// Follow.
		control.CamScript = new GameObject("camera").AddComponent<CamSmoothFollow>();
		return control;
	}

	private static CamSmoothFollow Follow(HeliControl heli) => (CamSmoothFollow)heli.CamScript;

	[Fact]
	public void HeliControlSpinsUpThenClimbsFliesAndYaws()
	{
		HeliControl heli = Helicopter();
		Play(Step, Step);
		// The camera's rotationDamping is 0 before the motor runs.
		Assert.Equal(0, Follow(heli).rotationDamping);
		heli.motor = true;
		heli.yukari = true;
		// 148 frames (9.25 s) of climb input leave the craft at height 0 with gravity off. It has
		// not yet risen.
		Play(148 * Step, Step);
		Assert.Equal(0, heli.transform.position.y);
		Assert.False(heli.GetComponent<Rigidbody>().useGravity);
		Play(2 * Step, Step);
		// Two frames later, at 9.375 s, hiz5 reads -30.
		Assert.Equal(-30, heli.hiz5);
		Play(20 * Step, Step);
		float height = heli.transform.position.y;
		Play(Step, Step);
		Assert.Equal(8, heli.hiz3);
		// With hiz3 at 8, one 0.0625 s frame should lift the craft 8 * 0.0625 = 0.5. The range
		// allows up to 0.5375.
		Assert.InRange(heli.transform.position.y - height, 8 * Step, 8.6f * Step);
		heli.yukari = false;
		heli.ileri = true;
		float along = heli.transform.position.z;
		Play(10 * Step, Step);
		// Ten forward frames move the craft more than 0.2 along z and set rotationDamping to 2.
		Assert.True(heli.transform.position.z > along + 0.2f);
		Assert.Equal(2, Follow(heli).rotationDamping);
		heli.ileri = false;
		heli.saga = true;
		Play(10 * Step, Step);
		float yaw = heli.transform.eulerAngles.y;
		// Ten right frames give a yaw between 1 and 90 degrees. Ten left frames then reduce it.
		Assert.InRange(yaw, 1, 90);
		heli.saga = false;
		heli.sola = true;
		Play(10 * Step, Step);
		Assert.True(heli.transform.eulerAngles.y < yaw);
	}

	[Fact]
	public void HeliControlWithTheMotorOffFallsThenIsHeld()
	{
		HeliControl heli = Helicopter();
		Play(Step, Step);
		// Pitch is forced to 1 after the first frame, so falling below 1 on the next frame shows
		// the motor sound winding down.
		heli.motorses.pitch = 1;
		Play(Step, Step);
		Rigidbody body = heli.GetComponent<Rigidbody>();
		Assert.True(body.useGravity);
		Assert.Equal(0, body.drag);
		Assert.True(heli.motorses.pitch < 1);
		// Gravity still acts at 4.625 s. At 5.125 s, drag is 100 and gravity is off.
		Play(4.5f, Step);
		Assert.True(body.useGravity);
		Play(0.5f, Step);
		Assert.Equal(100, body.drag);
		Assert.False(body.useGravity);
	}

	[Fact]
	public void HeliControlBlinksItsLights()
	{
		HeliControl heli = Helicopter();
		// isik1 is on at 0.125 s. All three lights are off at 0.25 s and all three are on by 3.25
		// s.
		Play(0.125f);
		Assert.True(heli.isik1.enabled);
		Play(0.125f);
		Assert.False(heli.isik1.enabled || heli.isik2.enabled || heli.isik3.enabled);
		Play(3);
		Assert.True(heli.isik1.enabled && heli.isik2.enabled && heli.isik3.enabled);
	}

	[Fact]
	public void HeliBinBoardsAndLeavesByItsButton()
	{
		HeliControl heli = Helicopter();
		HeliBin boarding = Add<HeliBin>(heli.gameObject);
		boarding.spawn.position = new Vector3(2, 0, 2);
		// Two trigger entries are sent before the prompt is checked. One comes from an untagged
		// collider named Karakter and the other from the tagged walker.
		var karakter = new GameObject("Karakter") { tag = "Karakter" };
		Collider walker = karakter.AddComponent<Collider>();
		Play(Step, Step);
		Assert.DoesNotContain("bintex", Engine.Drawn);
		heli.gameObject.SendMessage("OnTriggerEnter", Named("Karakter"));
		heli.gameObject.SendMessage("OnTriggerEnter", walker);
		Play(Step, Step);
		Assert.Contains("bintex", Engine.Drawn);
		// The click at (1500, 400) boards the craft. Two frames later the motor runs, the
		// character and its textures are hidden, the helicopter camera and driver are shown, and
		// the character sits at spawn. A second click reverses this.
		Engine.Click(1500, 400);
		Play(2 * Step, Step);
		Assert.True(heli.motor);
		Assert.False(boarding.karakter.activeSelf || boarding.texinsan.activeSelf || boarding.texarac.activeSelf);
		Assert.True(boarding.kamera.activeSelf && boarding.tex.activeSelf && boarding.helidriver.activeSelf);
		Assert.Equal(boarding.spawn.position, boarding.karakter.transform.position);
		Engine.Click(1500, 400);
		Play(2 * Step, Step);
		Assert.False(heli.motor);
		Assert.True(boarding.karakter.activeSelf && boarding.texinsan.activeSelf);
		Assert.False(boarding.kamera.activeSelf || boarding.tex.activeSelf || boarding.helidriver.activeSelf);
		heli.motor = true;
		// At height 40 the prompt is not drawn, even with the walker inside. Back at height 0, it
		// is drawn again.
		heli.transform.position = new Vector3(0, 40, 0);
		Play(Step, Step);
		Assert.DoesNotContain("bintex", Engine.Drawn);
		heli.transform.position = new Vector3(0, 0, 0);
		Play(Step, Step);
		Assert.Contains("bintex", Engine.Drawn);
		// Once the walker has left and the motor is off, the prompt is no longer drawn.
		heli.gameObject.SendMessage("OnTriggerExit", walker);
		heli.motor = false;
		Play(Step, Step);
		Assert.DoesNotContain("bintex", Engine.Drawn);
	}

	[Fact]
	public void HelipcFliesByTheHeldKeys()
	{
		HeliControl heli = Helicopter();
		heli.enabled = false;
		heli.gameObject.AddComponent<helipc>();
		// Q, W and D set the up, forward and right flags. After the keys are cleared, E, S and A
		// set the opposite three, and the first three fall back to false.
		Engine.Keys.UnionWith(new[] { KeyCode.Q, KeyCode.W, KeyCode.D });
		Play(Step, Step);
		Assert.True(heli.yukari && heli.ileri && heli.saga);
		Assert.False(heli.assagi || heli.geri || heli.sola);
		Engine.Keys.Clear();
		Engine.Keys.UnionWith(new[] { KeyCode.E, KeyCode.S, KeyCode.A });
		Play(Step, Step);
		Assert.True(heli.assagi && heli.geri && heli.sola);
		Assert.False(heli.yukari || heli.ileri || heli.saga);
	}

	[Fact]
	public void HeliandFliesByStillTouchesOnItsButtons()
	{
		HeliControl heli = Helicopter();
		heli.enabled = false;
		heliand touch = Add<heliand>(heli.gameObject);
		GUITexture[] buttons = { touch.yukari, touch.assagi, touch.ileri, touch.geri, touch.saga, touch.sola };
		for (int i = 0; i < buttons.Length; i++)
		{
			// The buttons sit side by side, each 100 px wide, starting at x 0: yukari 0–100,
			// assagi 100–200, ileri 200–300, geri 300–400, saga 400–500, sola 500–600.
			buttons[i].pixelInset = new Rect(100 * i, 0, 100, 100);
		}
		Engine.Touches.Add(new Touch { phase = TouchPhase.Stationary, position = new Vector2(50, 50) });
		// This moved touch lies on assagi, yet assagi stays false.
		Engine.Touches.Add(new Touch { phase = TouchPhase.Moved, position = new Vector2(150, 50) });
		Engine.Touches.Add(new Touch { phase = TouchPhase.Stationary, position = new Vector2(450, 50) });
		Play(Step, Step);
		Assert.True(heli.yukari && heli.saga);
		Assert.False(heli.assagi || heli.ileri || heli.geri || heli.sola);
		Engine.Touches.Clear();
		// An ended touch on yukari clears that flag. saga, which has no touch this frame, stays
		// true.
		Engine.Touches.Add(new Touch { phase = TouchPhase.Ended, position = new Vector2(50, 50) });
		Play(Step, Step);
		Assert.False(heli.yukari);
		Assert.True(heli.saga);
	}
}
