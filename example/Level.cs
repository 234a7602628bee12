// The start: does the Unity engine's part for one level.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Level {
	/// <summary>
	/// Only car, cash and cop get tags; doorTime is an object of its own, so its Animator can be
	/// read after the door component is given it.
	/// </summary>
	public GameObject car = new () { tag = "Player" }, cash = new () { tag = "scoreUp" }, cop = new () { tag = "cops" }, cam = new (),
		door = new (), doorTime = new (), lift = new (), platform = new (), sign = new (), panel = new (), offTrack = new (), menu = new ();
	public GameObject[] beams = { new (), new (), new () };
	public CTscore score;

	public Level () {
		car.AddComponent<AudioSource> ();
		car.AddComponent<Music> ();
		score = car.AddComponent<CTscore> ();
		(score.scoreText, score.winText, score.loseText) = (Label (), Label (), Label ());
		score.explosion = new ();
		cam.transform.position = new (0, 5, -10);
		cam.AddComponent<CamFollow> ().target = car.transform;
		door.AddComponent<slidingDoor> ().doorTime = doorTime;
		doorTime.AddComponent<Animator> ();
		lift.AddComponent<elevate> ().moveplatform = platform;
		sign.AddComponent<FadeOn> ().message = "Hack the panel";
		var hack = panel.AddComponent<Hack> ();
		(hack.beam1, hack.beam2, hack.beam3) = (beams[0], beams[1], beams[2]);
		offTrack.AddComponent<ScoreOffTrack> ();
		menu.AddComponent<BtnManager> ();
		// The stub runs no engine loop, so Start is sent by hand, and only after every field is
		// set; only car, cam and door receive it.
		foreach (var g in new[] { car, cam, door }) g.SendMessage ("Start");
	}

	static Text Label () => new GameObject ().AddComponent<Text> ();

	/// <summary>
	/// Sends the message to both objects, each with a new Collider whose gameObject is the other
	/// one; pass OnTriggerExit or OnTriggerStay for the other phases.
	/// </summary>
	public void Trigger (GameObject a, GameObject b, string message = "OnTriggerEnter") {
		a.SendMessage (message, new Collider { gameObject = b });
		b.SendMessage (message, new Collider { gameObject = a });
	}

	/// <summary>
	/// Moves the stub clock on by one 0.02 s tick and sends FixedUpdate to the camera only.
	/// </summary>
	public void FixedStep () {
		Time.time += Time.deltaTime;
		cam.SendMessage ("FixedUpdate");
	}

	static void Show (string what, object value) => Console.WriteLine (what + ": " + value);

	public static void Main () => new Level ().Drive ();

	void Drive () {
		var slide = doorTime.GetComponent<Animator> ();
		menu.GetComponent<BtnManager> ().NewBtn ("Heist");
		Show ("Scene loaded", SceneManager.GetActiveScene ().name);
		Trigger (car, cash);
		Show (score.scoreText.text + ", sound playing", car.GetComponent<AudioSource> ().isPlaying);
		Trigger (car, door);
		Show ("Door open", slide.GetBool ("slide"));
		Trigger (car, door, "OnTriggerExit");
		Show ("Door open", slide.GetBool ("slide"));
		Trigger (car, sign);
		sign.SendMessage ("OnGUI");
		Show ("Sign", GUI.boxes[^1]);
		car.transform.position = new (0, 0, 40);
		Trigger (car, panel);
		// 175 ticks of 0.02 s move the clock on 3.5 s, past the 1, 2 and 3 s beam drops the tests
		// expect from the hack, while the lift gets OnTriggerStay on each tick.
		for (int i = 0; i < 175; i++) {
			Trigger (car, lift, "OnTriggerStay");
			FixedStep ();
		}
		Show ("Lift platform", platform.transform.position);
		// FindAll keeps only the beams that still convert to true, meaning their Destroy delay has
		// not yet passed.
		Show ("Beams left", Array.FindAll (beams, b => b).Length);
		Show ("Camera", cam.transform.position);
		Trigger (car, cop);
		Show (score.scoreText.text, score.loseText.text);
		Trigger (car, offTrack);
		Show ("Scene loaded", SceneManager.GetActiveScene ().name);
		Show ("Car active", car.activeSelf);
	}
}
