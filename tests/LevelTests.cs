/*
 * Checks one behaviour of the level per test by sending trigger messages and clock ticks through
 * Level and then reading texts, flags, positions and the stub's static lists. xUnit makes a new
 * test-class instance for each test, so every test gets a fresh Level. The stub's statics
 * (Time.time, Object.clones, GUI.boxes, the active scene) are never reset, so the tests step the
 * clock relative to its current value and read the last list entry.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelTests {
	readonly Level l = new ();

	[Fact]
	public void MenuButtonLoadsTheSceneItNames () {
		l.menu.GetComponent<BtnManager> ().NewBtn ("Heist");
		Assert.Equal ("Heist", SceneManager.GetActiveScene ().name);
	}

	[Fact]
	public void CashAddsTenHidesItExplodesAtTheCarAndPlaysTheSound () {
		l.car.transform.position = new (3, 0, 7);
		l.Trigger (l.car, l.cash);
		Assert.Equal ("HEIST VALUE: $10", l.score.scoreText.text);
		Assert.False (l.cash.activeSelf);
		// The last clone is the explosion, expected at the car's position (3, 0, 7).
		Assert.Equal (l.car.transform.position, Object.clones[^1].transform.position);
		Assert.True (l.car.GetComponent<AudioSource> ().isPlaying);
	}

	[Fact]
	public void HundredWinsCopsTakeFiftyAndZeroFails () {
		// Ten cash pickups of 10 each make 100, which should bring the win text.
		for (int i = 0; i < 10; i++) l.Trigger (l.car, l.cash);
		Assert.Equal ("HEIST SUCCESSFUL", l.score.winText.text);
		// Each cop takes 50: the first goes from 100 to 50 and clears the win text, and the second
		// goes from 50 to 0, which brings the fail text.
		l.Trigger (l.car, l.cop);
		Assert.Empty (l.score.winText.text);
		l.Trigger (l.car, l.cop);
		Assert.Equal ("HEIST FAILED", l.score.loseText.text);
	}

	[Fact]
	public void DoorSlidesWhileThePlayerIsInside () {
		var doorTime = l.doorTime.GetComponent<Animator> ();
		l.Trigger (l.car, l.door);
		Assert.True (doorTime.GetBool ("slide"));
		// A cop leaving the door must not close it; only the player's exit does.
		l.Trigger (l.cop, l.door, "OnTriggerExit");
		Assert.True (doorTime.GetBool ("slide"));
		l.Trigger (l.car, l.door, "OnTriggerExit");
		Assert.False (doorTime.GetBool ("slide"));
	}

	[Fact]
	public void LiftRisesWhileSomethingStaysInItsTrigger () {
		for (int i = 0; i < 50; i++) l.Trigger (l.cop, l.lift, "OnTriggerStay");
		Assert.Equal (1, l.platform.transform.position.y, 3);
	}

	[Fact]
	public void SignShowsItsMessageToThePlayerAndGoesTwoSecondsLater () {
		l.Trigger (l.car, l.sign);
		l.sign.SendMessage ("OnGUI");
		Assert.Equal ("Hack the panel", GUI.boxes[^1]);
		Time.time += 1.5f;
		Assert.True (l.sign);
		Time.time += 1;
		Assert.False (l.sign);
	}

	[Fact]
	public void HackDropsTheBeamsAtOneTwoAndThreeSeconds () {
		l.Trigger (l.car, l.panel);
		// The half-second offset puts each check midway between drops: beam 1 is checked at 0.5
		// and 1.5, beam 2 at 1.5 and 2.5, beam 3 at 2.5 and 3.5.
		Time.time += 0.5f;
		foreach (var beam in l.beams) {
			Assert.True (beam);
			Time.time += 1;
			Assert.False (beam);
		}
	}

	[Fact]
	public void OffTheTrackTheCarIsDisabledAndMenuLoads () {
		l.Trigger (l.car, l.offTrack);
		Assert.False (l.car.activeSelf);
		Assert.Equal ("MENU", SceneManager.GetActiveScene ().name);
	}

	[Fact]
	public void CameraEasesAfterTheCar () {
		l.car.transform.position = new (10, 0, 0);
		l.FixedStep ();
		Assert.Equal (1, l.cam.transform.position.x, 3);
		for (int i = 0; i < 300; i++) l.FixedStep ();
		// The camera settles at the car's position plus its starting offset (0, 5, -10).
		Assert.Equal ("(10.00, 5.00, -10.00)", l.cam.transform.position.ToString ());
	}
}
