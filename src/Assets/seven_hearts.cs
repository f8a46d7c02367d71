/*
 * Handles a click on the seven of hearts while setup.turn is 0. The card must lie below y = 0 and
 * may be played on any other seven or on any other heart. A legal play updates setup's shared
 * static fields, starts setup.MoveCard toward the floor pile, plays the seven clip, drops the card
 * from setup.humanHand and, after setup.delay seconds, sets setup.isDelayOver. An illegal play
 * prints a message and plays the illegal clip.
 */
using System.Collections;

[System.Serializable]
public class seven_hearts : UnityEngine.MonoBehaviour {
	public bool flag;
	public UnityEngine.AudioClip seven;
	public UnityEngine.AudioClip illegal;
	
	/// <summary>
	/// Unity runs an OnMouseDown that returns IEnumerator as a coroutine, so the closing wait does
	/// not stall the frame.
	/// </summary>
	public IEnumerator OnMouseDown() {
		if(setup.turn == 0) {
			// This is true only for y < 0, for example y = -2; a card at y >= 0 goes to the else
			// branch.
			if(transform.position.y >= 0 == false) {
				flag = false;
				if(setup.floorCard == UnityEngine.GameObject.Find("7_spades") || setup.floorCard == UnityEngine.GameObject.Find("7_diamonds") || setup.floorCard == UnityEngine.GameObject.Find("7_clubs"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("2_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("3_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("4_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("5_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("6_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("8_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("9_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("10_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("J_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("Q_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("K_hearts"))
					flag = true;
				if(setup.floorCard == UnityEngine.GameObject.Find("A_hearts"))
					flag = true;
				if(flag) {
					setup.floorCard = UnityEngine.GameObject.Find("7_hearts");
					setup.humanCardNumber--;
					setup.floorCardOwner = "human";
					setup.turn = 1;
					// Sevens raise penaltyCount and skip the isPenalty check that the six cards
					// make.
					setup.penaltyCount++;
					UnityEngine.Vector3 startPoint = transform.position;
					float startTime = UnityEngine.Time.time;
					// The target takes fPosZ before it drops by one, so with fPosZ = 4 this card
					// lands at z = 4 and the next played card at z = 3.
					StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new UnityEngine.Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
					setup.fPosZ -= 1;
					audio.clip = seven;
					audio.Play();
					UnityEngine.GameObject cardToThrow = null;
					UnityEngine.GameObject tempCard = null;
					int removeIndex = 0;
					int iter = 0;
					for(;
					iter < setup.humanHand.length;
					iter++) {
						tempCard = (UnityEngine.GameObject)setup.humanHand[iter];
						if(tempCard.gameObject.name == "7_hearts") {
							cardToThrow = tempCard;
							removeIndex = iter;
						}
					}
					
					setup.humanHand.RemoveAt(removeIndex);
					// isDelayOver is set only after setup.delay seconds, while the card has
					// already left humanHand and turn is already 1.
					yield return new UnityEngine.WaitForSeconds(setup.delay);
					setup.isDelayOver = true;
				}
				else {
					UnityEngine.MonoBehaviour.print("Invalid move");
					audio.clip = illegal;
					audio.Play();
				}
			}
			else
				UnityEngine.MonoBehaviour.print("Not your card");
		}
	}
}
