/*
 * Plays the 7 of clubs for the human on a click, using static state in setup. On turn 0, a card
 * below y = 0 may go on any other 7 or any other club. This play does not check setup.isPenalty,
 * and it adds one to setup.penaltyCount. A legal play sounds the seven clip, moves the card to the
 * floor, passes the turn and removes the card from setup.humanHand.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class seven_clubs : MonoBehaviour
{
	
	public bool flag = false;

	public AudioClip seven;
	public AudioClip illegal;
	public virtual IEnumerator OnMouseDown ()
	{
		if (setup.turn == 0)
			if (transform.position.y < 0) {
				// Reset on each click; e.g. floor 7_hearts passes by rank, Q_clubs passes by suit,
				// and 8_spades fails.
				flag = false;
				if (setup.floorCard == GameObject.Find ("7_spades") || setup.floorCard == GameObject.Find ("7_hearts") || setup.floorCard == GameObject.Find ("7_diamonds"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("2_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("3_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("4_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("5_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("6_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("8_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("9_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("10_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("J_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("Q_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("K_clubs"))
					flag = true;
				if (setup.floorCard == GameObject.Find ("A_clubs"))
					flag = true;
				if (flag) {
					setup.floorCard = GameObject.Find ("7_clubs");
					setup.humanCardNumber--;

					setup.floorCardOwner = "human";
					setup.turn = 1;
					// Each seven played raises the count by one, e.g. from 0 to 1; nothing here
					// resets it.
					setup.penaltyCount++;
					Vector3 startPoint = transform.position;
					StartCoroutine (setup.MoveCard (setup.floorCard, startPoint, new Vector3 (setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
					setup.fPosZ -= 1;

					// Uses the seven clip in place of a plain throw sound.
					audio.clip = seven;
					audio.Play ();
					GameObject tempCard = null;
					int removeIndex = 0;
			
					for (int iter=0; iter<setup.humanHand.length; iter++) {
						tempCard = (GameObject)setup.humanHand [iter];
				
						if (tempCard.gameObject.name == "7_clubs") {
							removeIndex = iter;
						}


				
					}


					setup.humanHand.RemoveAt (removeIndex);
					yield return new WaitForSeconds (setup.delay);
					setup.isDelayOver = true;
				} else {
					print ("Invalid move");
					audio.clip = illegal;
					audio.Play ();
				}
			}
			else
				print ("Not your card");
	}
}
