/*
 * Tracks a heist score: scoreUp pickups add 10 and are hidden, cops subtract 50, and each change
 * refreshes the score label and the win or lose text.
 */
using UnityEngine;
using UnityEngine.UI;



public class CTscore : MonoBehaviour {

	private int score; 
	public Text scoreText;
	public Text winText;
	public Text loseText;
	public GameObject explosion;


	// Use this for initialization
	void Start () {
		score = 0; 
		SetScoreText();
		// Runs after SetScoreText, which shows the lose message at a score of 0.
		winText.text = string.Empty; 
		loseText.text = string.Empty;
	}
	void OnTriggerEnter (Collider other) {
		if (other.gameObject.CompareTag ("scoreUp")) {
			Instantiate (explosion, transform.position, new Quaternion ()); 
			other.gameObject.SetActive (false);
			score = score + 10;
			SetScoreText ();
		}
		else if (other.gameObject.CompareTag ("cops")) {
			score = score - 50;
			SetScoreText ();
		}
	}

	void SetScoreText(){
		scoreText.text = "HEIST VALUE: $" + score; 
		winText.text = loseText.text = string.Empty;
		// Ten pickups reach 100 and win, while meeting cops at 40 gives -10 and a loss.
		if (score >= 100){ 
			winText.text = "HEIST SUCCESSFUL";
		}

	//game over if they fail 
		else if (score <= 0) {
			loseText.text = "HEIST FAILED";
		}
	}
}
