/*
 * Handles a click on the two of clubs and runs as a coroutine. It accepts the card on turn 0,
 * below y zero, with no penalty pending, when the floor card is another two or any other club. A
 * valid play updates the static floor card, owner and human card count in setup, sets turn to 1,
 * animates the card and removes it from setup.humanHand. It then waits setup.delay seconds before
 * setting setup.isDelayOver.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
// Two of clubs
public class two_clubs : MonoBehaviour
{
	public bool flag;
	public AudioClip throww;
	public AudioClip illegal;
	/// <summary>
	/// Returning IEnumerator makes Unity run the click handler as a coroutine, so the wait below
	/// does not block the frame.
	/// </summary>
	public IEnumerator OnMouseDown()
	{
		//Flags
		if (setup.turn==0) if (transform.position.y<0) {
	
	flag = false;
	{	if (setup.floorCard == GameObject.Find("2_spades") || setup.floorCard == GameObject.Find("2_hearts") || 
		 setup.floorCard == GameObject.Find("2_diamonds")
		) flag = true;
	if (setup.floorCard == GameObject.Find("3_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("4_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("5_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("6_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("7_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("8_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("9_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("10_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("J_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("Q_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("K_clubs")
		) flag = true;
	if (setup.floorCard == GameObject.Find("A_clubs")
		) flag = true;
	}
	if (flag && (!(setup.isPenalty))){
			setup.floorCard = GameObject.Find("2_clubs");
			setup.humanCardNumber--;
			setup.floorCardOwner = "human";
			// Turn moves to 1 at once, before the delay runs out.
			setup.turn = 1;
			var startPoint = transform.position;
			var startTime = Time.time;
			StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
			// Each played card sits one z unit lower than the one before.
			setup.fPosZ-=1;
			audio.clip = throww;
			audio.Play();
			//we need to remove this card from our hand
			GameObject cardToThrow = null;
			GameObject tempCard = null;
			 int removeIndex = 0;
			// Keeps the index of the last hand entry named 2_clubs.
			for ( var iter = 0; iter < setup.humanHand.length; iter++ )
			{
				tempCard = (GameObject)setup.humanHand[iter];
				if (tempCard.gameObject.name == "2_clubs")
				{
					cardToThrow = tempCard;
					removeIndex = iter;
				}
			}	
			setup.humanHand.RemoveAt(removeIndex);
        // isDelayOver is set only after setup.delay seconds, and only on a valid play.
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
