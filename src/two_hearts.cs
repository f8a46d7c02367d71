/*
 * Handles a click on the two of hearts as a coroutine. It accepts the card on turn 0, below y
 * zero, with no penalty pending, when the floor card is another two or any other heart. Accepting
 * it records the card as the floor card owned by the human, lowers the human count, sets turn to
 * 1, moves the card and takes it out of setup.humanHand. After setup.delay seconds it sets
 * setup.isDelayOver.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
// Two of hearts
public class two_hearts : MonoBehaviour
{
	public bool flag;
	public AudioClip throww;
	public AudioClip illegal;
	public IEnumerator OnMouseDown()
	{
		//Flags
		if (setup.turn==0) if (transform.position.y<0) {
	
	// Starts false on every click; any single match below sets it.
	flag = false;
	{	if (setup.floorCard == GameObject.Find("2_spades") || setup.floorCard == GameObject.Find("2_diamonds") || 
		 setup.floorCard == GameObject.Find("2_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("3_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("4_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("5_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("6_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("7_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("8_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("9_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("10_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("J_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("Q_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("K_hearts")
		) flag = true;
	if (setup.floorCard == GameObject.Find("A_hearts")
		) flag = true;
	}
	// The penalty flag blocks a matching card.
	if (flag && (!(setup.isPenalty))){
			setup.floorCard = GameObject.Find("2_hearts");
			setup.humanCardNumber--;
			setup.floorCardOwner = "human";
			// Turn goes to 1 right away, before the delay runs out.
			setup.turn = 1;
			var startPoint = transform.position;
			var startTime = Time.time;
			StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
			setup.fPosZ-=1;
			audio.clip = throww;
			audio.Play();
			GameObject cardToThrow = null;
			GameObject tempCard = null;
			 int removeIndex = 0;
			// The last entry named 2_hearts wins when several match.
			for ( var iter = 0; iter < setup.humanHand.length; iter++ )
			{
				tempCard = (GameObject)setup.humanHand[iter];
				if (tempCard.gameObject.name == "2_hearts")
				{
					cardToThrow = tempCard;
					removeIndex = iter;
				}
			}	
			setup.humanHand.RemoveAt(removeIndex);
		// Only a valid play reaches this wait, so isDelayOver is never set by an invalid click.
		yield return new WaitForSeconds ( setup.delay );
		setup.isDelayOver = true;
		}
		else{
			print("Invalid move");
			audio.clip = illegal;
			audio.Play();
			}
		}
		else print("Not your card");
		
	}
}
