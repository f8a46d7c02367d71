/*
 * Plays the five of clubs when clicked: the play is legal only on turn 0, with the card below y =
 * 0, no penalty set, and the floor card being another five or any other club. A legal play makes
 * this card setup.floorCard, passes the turn to 1 and animates the card to the floor through
 * setup.MoveCard. It then removes the card from setup.humanHand and, after setup.delay seconds,
 * sets setup.isDelayOver. An illegal play only sounds the illegal clip.
 */
using UnityEngine;
using System.Collections;

public class five_clubs : MonoBehaviour {

	public bool flag = false;
	public AudioClip throww;
	public AudioClip illegal;

	/// <summary>
	/// Runs as a coroutine so that it can wait out setup.delay after a legal play.
	/// </summary>
	IEnumerator OnMouseDown () {
		if(setup.turn == 0)
			if(transform.position.y < 0)
			{
				// Cleared on each click, so only the current floor card decides legality.
				flag = false;
				if(setup.floorCard == GameObject.Find("5_spades") || setup.floorCard == GameObject.Find("5_hearts") || setup.floorCard == GameObject.Find("5_diamonds"))
					flag = true;
				if(setup.floorCard == GameObject.Find("2_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("3_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("4_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("6_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("7_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("8_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("9_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("10_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("J_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("Q_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("K_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("A_clubs"))
					flag = true;
				if(flag && setup.isPenalty==false)
				{
					setup.floorCard = GameObject.Find("5_clubs");
					setup.humanCardNumber--;
					setup.floorCardOwner = "human";
					// The turn is set to 1 before the wait, so during the delay further clicks
					// fail the turn 0 test.
					setup.turn = 1;
					//to move board card
					Vector3 startPoint = transform.position;
					float startTime = Time.time;
					// setup.floorCard now refers to this card, so MoveCard moves it from its place
					// in the hand to (fPosX, fPosY, fPosZ).
					StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new Vector3(setup.fPosX,setup.fPosY, setup.fPosZ), setup.speed));
					// This lowers z by one for each played card, so successive floor cards never
					// share a depth.
					setup.fPosZ-=1;
					audio.clip = throww;
					audio.Play();

					GameObject cardToThrow = null;
					GameObject tempCard;
					int removeIndex = 0;
					// Scans the whole hand and keeps the index of the last card named 5_clubs.
					for(int i=0; i<setup.humanHand.length; i++)
					{
						tempCard = (GameObject)setup.humanHand[i];
						if(tempCard.gameObject.name == "5_clubs")
						{
							cardToThrow = tempCard;
							removeIndex = i;
						}
					}
					setup.humanHand.RemoveAt(removeIndex);
					yield return new WaitForSeconds(setup.delay);
					// This flag is raised only after the wait; an illegal click never sets it.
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
