/*
 * Drives display and pickup scripts through simulated frames and checks the state they leave on
 * their objects at set times. Most tests add a script through the base class, which fills its
 * empty public fields with fresh objects. Each test then calls Play to advance whole frames of a
 * fixed step and asserts on object activity, angles or animator flags. Angles are checked with
 * Near, so each expected value is a rate times the elapsed time, within 0.01.
 */
using UnityEngine;
using Xunit;

public class DisplayTests : Scene
{
	[Fact]
	public void RandomledAndSinyalBlink()
	{
		randomled led = Add<randomled>();
		// The object starts inactive, so any change comes from the script. It stays off after the
		// first 0.125 s frame and is on by 0.5 s, three frames later.
		led.c1.SetActive(false);
		sinyal signal = Add<sinyal>();
		Play(0.125f);
		Assert.False(led.c1.activeSelf);
		Play(0.375f);
		Assert.True(led.c1.activeSelf);
		Assert.True(signal.led1.activeSelf);
		// The sinyal object is on at 0.5 s, off at 0.75 s and on again at 1.25 s. The randomled
		// object is off once more at 2.5 s.
		Play(0.25f);
		Assert.False(signal.led1.activeSelf);
		Play(0.5f);
		Assert.True(signal.led1.activeSelf);
		Play(1.25f);
		Assert.False(led.c1.activeSelf);
	}

	[Fact]
	public void HeliisikSpinsTheRotorsAndBlinksItsLights()
	{
		heliisik display = Add<heliisik>();
		// This is one 0.25 s frame. 10 degrees on the icon is 40 degrees a second, and 60 on each
		// rotor is 240 a second.
		Play(0.25f);
		Near(10, display.pervaneico.eulerAngles.z);
		Near(60, display.ustpervane.eulerAngles.y);
		Near(60, display.altpervane.eulerAngles.x);
		Assert.False(display.isik1.enabled || display.isik2.enabled);
		// Both lights are off at 0.25 s and both are on by 3.25 s.
		Play(3);
		Assert.True(display.isik1.enabled && display.isik2.enabled);
	}

	[Fact]
	public void OtoyoketSpinsTheTyresAndDropsTheCube()
	{
		otoyoket wheels = Add<otoyoket>();
		// 14 degrees in 0.25 s is a tyre rate of 56 degrees a second.
		Play(0.25f);
		Near(14, wheels.lastik1.eulerAngles.x);
		Near(14, wheels.lastik4.eulerAngles.x);
		// The cube still exists at 6 s and is gone by 6.125 s. Assert.False on a Unity object
		// relies on its bool conversion, which is false once the object is destroyed.
		Play(5.75f);
		Assert.True(wheels.cube);
		Play(0.125f);
		Assert.False(wheels.cube);
	}

	[Fact]
	public void StopeffectFollowsTheBrakeLight()
	{
		stopeffect brake = Add<stopeffect>();
		brake.stope.SetActive(false);
		// An intensity of 0.6 turns the effect on and 0.59 turns it off, so the switch point lies
		// between them.
		brake.stop.intensity = 0.6f;
		Play(0.125f);
		Assert.True(brake.stope.activeSelf);
		brake.stop.intensity = 0.59f;
		Play(0.125f);
		Assert.False(brake.stope.activeSelf);
	}

	[Fact]
	public void TvShowsTheFrameForTheTime()
	{
		tv screen = new GameObject("tv").AddComponent<tv>();
		// The base class fills no renderers and no texture arrays, so the test adds a renderer and
		// supplies eight named frames itself.
		Renderer renderer = screen.gameObject.AddComponent<Renderer>();
		screen.frames = new Texture[8];
		for (int i = 0; i < 8; i++)
		{
			screen.frames[i] = new Texture2D { name = "frame" + i };
		}
		Play(0.375f);
		// The expected index comes from the same clock the script reads. For example, at 0.375 s
		// the index would be (int)3.75 % 8 = 3.
		Assert.Same(screen.frames[(int)(Time.time * 10) % 8], renderer.material.mainTexture);
	}

	[Fact]
	public void AnimPlaysAndKameraElForcesTheView()
	{
		anim clip = Add<anim>();
		KameraEl view = Add<KameraEl>();
		// eltrue starts inactive, so seeing it active after one frame shows that KameraEl set it.
		view.eltrue.SetActive(false);
		Play(0.125f);
		Assert.True(clip.anim1.isPlaying);
		Assert.True(view.eltrue.activeSelf);
		Assert.False(view.elfalse.activeSelf);
	}

	[Fact]
	public void SilahanimGivesTheGunToKarakter()
	{
		silahanim pickup = Add<silahanim>();
		Play(0.125f);
		// After one frame both gun objects are hidden. The angles give 32 degrees a second for
		// lastik1 and 16 for colt.
		Assert.False(pickup.guntex.activeSelf || pickup.karakterdekisilah.activeSelf);
		Near(4, pickup.lastik1.eulerAngles.z);
		Near(2, pickup.colt.eulerAngles.y);
		// A Player entry leaves the cube in place. Only the Karakter entry shows the gun and
		// destroys the cube.
		Enter(pickup, "Player");
		Assert.True(pickup.cube);
		Enter(pickup, "Karakter");
		Assert.True(pickup.guntex.activeSelf && pickup.karakterdekisilah.activeSelf);
		Assert.False(pickup.cube);
	}

	/// <summary>
	/// Counts the clones of the object it is on.
	/// </summary>
	public class Clones : MonoBehaviour
	{
		/// <summary>
		/// The list is static, so its entries survive from one test to the next. The test clears it
		/// after setup so that only copies made during play are counted.
		/// </summary>
		public static readonly System.Collections.Generic.List<Transform> made = new System.Collections.Generic.List<Transform>();

		public void Awake() => made.Add(transform);
	}

	[Fact]
	public void SilahsFiresAtMostOneBulletAFrameAtItsRate()
	{
		silahs gun = Add<silahs>();
		// The template is deactivated after the counter is added. The first copy is still expected
		// active, named as the field plus the engine's "(Clone)" suffix, and placed at spawnPoint.
		gun.Bullet.gameObject.AddComponent<Clones>();
		gun.Bullet.gameObject.SetActive(false);
		gun.spawnPoint.position = new Vector3(1, 2, 3);
		Clones.made.Clear();
		// Each Play(0.05f, 0.05f) is exactly one frame.
		Play(0.05f, 0.05f);
		Assert.Empty(Clones.made);
		gun.shooting = true;
		// With shooting on, the first two frames give one bullet each and the third gives none. A
		// single 0.5 s frame then adds only one bullet, so a long frame never yields several.
		Play(0.05f, 0.05f);
		Assert.Single(Clones.made);
		Play(0.05f, 0.05f);
		Assert.Equal(2, Clones.made.Count);
		Play(0.05f, 0.05f);
		Assert.Equal(2, Clones.made.Count);
		Play(0.5f, 0.5f);
		Assert.Equal(3, Clones.made.Count);
		Assert.Equal("Bullet(Clone)", Clones.made[0].gameObject.name);
		Assert.Equal(gun.spawnPoint.position, Clones.made[0].position);
		Assert.True(Clones.made[0].gameObject.activeSelf);
		gun.shooting = false;
		// Six 0.5 s frames pass with shooting off. Four 0.05 s frames of shooting after that give
		// three bullets.
		Play(3, 0.5f);
		Clones.made.Clear();
		gun.shooting = true;
		Play(0.2f, 0.05f);
		Assert.Equal(3, Clones.made.Count);
	}

	[Fact]
	public void YuruandbuttonWalksTurnsJumpsAndAims()
	{
		yuruandbutton walker = Add<yuruandbutton>("Karakter");
		walker.ileribas();
		Play(0.5f);
		// Going 3 units forward in 0.5 s is 6 a second. Holding back afterwards brings z down to
		// 2, one unit in 0.5 s.
		Near(3, walker.transform.position.z);
		Assert.True(walker.anim.GetBool("walk") && walker.walkaudio.activeSelf);
		walker.ileribirak();
		walker.geribas();
		Play(0.5f);
		Near(2, walker.transform.position.z);
		Assert.True(walker.anim.GetBool("walkback"));
		Assert.False(walker.anim.GetBool("walk") || walker.walkaudio.activeSelf);
		walker.geribirak();
		walker.sagabas();
		Play(0.25f);
		// 6 degrees in 0.25 s is 24 a second. Turning left while walking forward takes 3 off in
		// 0.125 s, the same rate, without setting the turnleft flag.
		Near(6, walker.transform.eulerAngles.y);
		Assert.True(walker.anim.GetBool("turnright"));
		walker.sagabirak();
		walker.solabas();
		walker.ileribas();
		Play(0.125f);
		Near(3, walker.transform.eulerAngles.y);
		Assert.False(walker.anim.GetBool("turnleft"));
		walker.solabirak();
		walker.ileribirak();
		float ground = walker.transform.position.y;
		walker.jump();
		Play(0.5f);
		// Each jump lifts the walker 1.5 above its previous height within 0.5 s. The height then
		// holds at ground + 3 for another half second.
		Near(ground + 1.5f, walker.transform.position.y);
		walker.jump();
		Play(0.5f);
		Near(ground + 3, walker.transform.position.y);
		Play(0.5f);
		Near(ground + 3, walker.transform.position.y);
		walker.gunbas();
		Play(0.125f);
		// The gun flag and the muzzle follow gunbas and gunbirak within one frame.
		Assert.True(walker.anim.GetBool("gun") && walker.gunmuzzle.activeSelf);
		walker.gunbirak();
		Play(0.125f);
		Assert.False(walker.anim.GetBool("gun") || walker.gunmuzzle.activeSelf);
	}
}
