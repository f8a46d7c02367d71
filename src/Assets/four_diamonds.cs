/*
 * Plays the four of diamonds when clicked: the play is legal only on turn 0, with the card below y
 * = 0, no penalty set, and the floor card being another four or any other diamond. A legal play
 * makes this card setup.floorCard, decrements humanCardNumber, hands the turn to 1 and moves the
 * card to the floor through setup.MoveCard. It then removes the card from setup.humanHand and,
 * after setup.delay seconds, sets setup.isDelayOver. An illegal play sounds only the illegal clip.
 */
using UnityEngine;
using System.Collections;

public class four_diamonds : MonoBehaviour {

	public bool flag = false;
	public AudioClip throww;
	public AudioClip illegal;

	/// <summary>
	/// Returns IEnumerator so that the click handler can yield for setup.delay.
	/// </summary>
	IEnumerator OnMouseDown () {
		if(setup.turn == 0)
			if(transform.position.y < 0)
			{
				flag = false;
				// A match is either the same rank in another suit or the same suit in another
				// rank. For example, 4_spades or 9_diamonds on the floor both accept this card.
				if(setup.floorCard == GameObject.Find("4_spades") || setup.floorCard == GameObject.Find("4_hearts") || setup.floorCard == GameObject.Find("4_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("2_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("3_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("5_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("6_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("7_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("8_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("9_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("10_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("J_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("Q_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("K_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("A_diamonds"))
					flag = true;
				// Even a matching card is rejected while a penalty is pending.
				if(flag && setup.isPenalty==false)
				{
					setup.floorCard = GameObject.Find("4_diamonds");
					setup.humanCardNumber--;
					setup.floorCardOwner = "human";
					// Turn 1 is set before the wait, so further clicks during the delay fail the
					// turn 0 check.
					setup.turn = 1;
					//to move board card
					Vector3 startPoint = transform.position;
					float startTime = Time.time;
					// MoveCard moves setup.floorCard, which is now this card, from its hand
					// position to the floor.
					StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new Vector3(setup.fPosX,setup.fPosY, setup.fPosZ), setup.speed));
					setup.fPosZ-=1;
					audio.clip = throww;
					audio.Play();

					GameObject cardToThrow = null;
					GameObject tempCard;
					int removeIndex = 0;
					// Keeps the index of the last hand entry named 4_diamonds.
					for(int i=0; i<setup.humanHand.length; i++)
					{
						tempCard = (GameObject)setup.humanHand[i];
						if(tempCard.gameObject.name == "4_diamonds")
						{
							cardToThrow = tempCard;
							removeIndex = i;
						}
					}
					setup.humanHand.RemoveAt(removeIndex);
					yield return new WaitForSeconds(setup.delay);
					// Set only after setup.delay has passed following a legal play.
					setup.isDelayOver = true;
				}
				else
				{
					print("Invalid move");
					audio.clip = illegal;
					 audio.Play();
				}
			}
			else
				print ("Not your card");
	}
}
