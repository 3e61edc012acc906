/*
 * xUnit checks on the damage and respawn scripts for the player car, the AI car and the
 * helicopter. Tests lower health with trigger entries and with crashes given as contact counts,
 * play time, then assert on health and on which of the intact model, wreck, smoke, cameras and
 * dead objects are active. Destroyed objects are checked through the implicit bool conversion,
 * which reads false once an object is gone.
 */
using UnityEngine;
using Xunit;

public class DamageTests : Scene
{
	[Fact]
	public void CarDamagesSmokesThenWrecksAndKillsTheDriver()
	{
		CarDamages car = Add<CarDamages>("Player");
		car.arabatransform.position = new Vector3(3, 0, 4);
		car.arabatransform.rotation = Quaternion.Euler(0, 90, 0);
		car.spawn.position = new Vector3(7, 0, 7);
		Play(0.125f);
		// The two entries together are expected to take health from 100 down to 85.
		Enter(car, "bullet");
		Enter(car, "Player");
		Assert.Equal(85, car.health);
		// Two contacts take it to 75 and bring on the light smoke; eight more switch to the heavy
		// smoke.
		Crash(car, 2);
		Play(0.125f);
		Assert.Equal(75, car.health);
		Assert.True(car.duman1.activeSelf);
		Crash(car, 8);
		Play(0.125f);
		Assert.False(car.duman1.activeSelf);
		Assert.True(car.duman2.activeSelf);
		// Seven more wreck the car: health reads 100 again, the wreck takes the car's position and
		// rotation, the intact car and cameras go off, dead comes on and deadsophie is placed at
		// the spawn.
		Crash(car, 7);
		Play(0.125f);
		Assert.Equal(100, car.health);
		Assert.True(car.damagedcar.activeSelf);
		Assert.Equal(car.arabatransform.position, car.damagedcar.transform.position);
		Assert.Equal(car.arabatransform.rotation, car.damagedcar.transform.rotation);
		Assert.False(car.goodcar.activeSelf);
		Assert.False(car.vehiclecameras.activeSelf);
		Assert.True(car.dead.activeSelf);
		Assert.Equal(car.spawn.position, car.deadsophie.transform.position);
		// The explosion effect must still exist 2.75 s after the wreck and be destroyed 0.25 s
		// later.
		Play(2.75f);
		Assert.True(car.patlamaefekt);
		Play(0.25f);
		Assert.False(car.patlamaefekt);
	}

	[Fact]
	public void CarDamagesIgnoresItselfEmptyContactsAndOtherNames()
	{
		CarDamages car = Add<CarDamages>("Player");
		// A collision naming the car's own transform, a crash with no contacts and an entry named
		// bullet(Clone) must all leave health at 100.
		car.gameObject.SendMessage("OnCollisionEnter", new Collision { transform = car.transform, contacts = new ContactPoint[3] });
		Crash(car, 0);
		Enter(car, "bullet(Clone)");
		Assert.Equal(100, car.health);
	}

	[Fact]
	public void CarDamagesBelowZeroWrecksOnTheNextFrameWithoutTheDriver()
	{
		CarDamages car = Add<CarDamages>("Player");
		// With textures and dead switched off first, the wreck is expected to leave the vehicle
		// cameras on and dead off.
		car.textures.SetActive(false);
		car.dead.SetActive(false);
		Play(0.125f);
		Crash(car, 21);
		Play(0.125f);
		// Twenty-one contacts leave health at 0, but the wreck is expected only after a further
		// play.
		Assert.Equal(0, car.health);
		Assert.False(car.damagedcar.activeSelf);
		Play(0.125f);
		Assert.True(car.damagedcar.activeSelf);
		Assert.True(car.vehiclecameras.activeSelf);
		Assert.False(car.dead.activeSelf);
	}

	[Fact]
	public void AIDamageCostsFiveATriggerAndTenAContact()
	{
		AIDamage car = Add<AIDamage>("E36AI");
		Play(0.125f);
		// Only two of the three entries are expected to cost five each, taking 100 to 90; nine
		// contacts at ten then take the remaining 90, wreck the car and reset health to 100.
		Enter(car, "bullet");
		Enter(car, "Player");
		Enter(car, "Karakter");
		Assert.Equal(90, car.health);
		Crash(car, 9);
		Play(0.125f);
		Assert.Equal(100, car.health);
		Assert.True(car.damagedcar.activeSelf);
		Assert.False(car.goodcar.activeSelf);
		Play(3);
		// After 3 s the explosion effect is expected to be absent.
		Assert.False(car.patlamaefekt);
	}

	[Fact]
	public void HeliDamagesWrecksDisablesBoardingAndKillsThePilot()
	{
		HeliDamages heli = Add<HeliDamages>("heli");
		HeliBin boarding = heli.raindanc.AddComponent<HeliBin>();
		// Boarding sits on the inactive raindanc object, and dead is switched on so that the next
		// play shows the script turning it off.
		heli.raindanc.SetActive(false);
		heli.dead.SetActive(true);
		Play(0.125f);
		Assert.False(heli.dead.activeSelf);
		// Five rounds of bullet and Player entries are expected to wreck the helicopter, disable
		// boarding and kill the pilot.
		for (int i = 0; i < 5; i++)
		{
			Enter(heli, "bullet");
			Enter(heli, "Player");
		}
		Play(0.125f);
		Assert.True(heli.damagedcar.activeSelf);
		Assert.False(heli.goodcar.activeSelf);
		Assert.False(boarding.enabled);
		Assert.True(heli.dead.activeSelf);
		Assert.False(heli.vehiclecameras.activeSelf);
		Assert.Equal(100, heli.health);
	}

	[Fact]
	public void RespawnsRestoreTheCarAndHelicopterAfterAMinute()
	{
		CarRespawn car = Add<CarRespawn>();
		HeliRespawn heli = Add<HeliRespawn>();
		HeliBin boarding = heli.raindanc.AddComponent<HeliBin>();
		heli.raindanc.SetActive(false);
		boarding.enabled = false;
		foreach (GameObject wreck in new[] { car.damagedcar, heli.damagedcar })
		{
			wreck.SetActive(true);
		}
		car.goodcar.SetActive(false);
		heli.goodcar.SetActive(false);
		// Neither vehicle is expected to be restored after 59.5 s, and both are expected back
		// after 60.5 s, so the respawn falls in between; boarding is re-enabled even though its
		// object stays inactive.
		Play(59.5f);
		Assert.False(car.goodcar.activeSelf);
		Assert.False(heli.goodcar.activeSelf);
		Play(1);
		Assert.True(car.goodcar.activeSelf);
		Assert.False(car.damagedcar.activeSelf);
		Assert.True(heli.goodcar.activeSelf);
		Assert.False(heli.damagedcar.activeSelf);
		Assert.True(boarding.enabled);
	}
}
