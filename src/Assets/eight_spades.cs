/*
 * Handles a click on the eight of spades: the play is legal only on turn 0, with the card below y
 * = 0, no penalty set, and the floor card being another eight or any other spade. A legal play
 * makes this card setup.floorCard, starts setup.MoveCard to slide it to the floor position, plays
 * the eight clip and removes it from setup.humanHand. An illegal play only sounds the illegal
 * clip. Unlike the other cards here, this play leaves setup.turn at 0 and adds no delay before the
 * next click.
 */
using UnityEngine;

public class eight_spades : MonoBehaviour {

	public bool flag = false;
	public AudioClip eight;
	public AudioClip illegal;

	void OnMouseDown () {
		// Clicks are taken only on turn 0, and a card at or above y = 0 gets the Not your card
		// message instead.
		if(setup.turn == 0)
			if(transform.position.y < 0)
			{
				GameObject cardToThrow;
				float startTime;
				// Reset on each click so that a match found on an earlier click cannot carry over.
				flag = false;
				if(setup.floorCard == GameObject.Find("8_hearts") || setup.floorCard == GameObject.Find("8_diamonds") || setup.floorCard == GameObject.Find("8_clubs"))
					flag = true;
				if(setup.floorCard == GameObject.Find("2_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("3_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("4_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("5_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("6_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("7_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("9_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("10_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("J_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("Q_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("K_spades"))
					flag = true;
				if(setup.floorCard == GameObject.Find("A_spades"))
					flag = true;
				// A pending penalty rejects even a card that matches the floor.
				if(flag && setup.isPenalty==false)
				{
					setup.floorCard = GameObject.Find("8_spades");
					setup.humanCardNumber--;
					setup.floorCardOwner = "human";
					// Turn stays 0 here, so the same side may click again at once.
					setup.turn = 0;
					Vector3 startPoint = transform.position;
					startTime = Time.time;
					StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new Vector3(setup.fPosX,setup.fPosY, setup.fPosZ), setup.speed));
					// The target was read before this decrement, so if fPosZ is 0 this card goes
					// to z 0 and the next floor card to z -1.
					setup.fPosZ-=1;
					audio.clip = eight;
					audio.Play();
					
					GameObject cardToThrow1 = null;
					GameObject temp;
					int removeIndex = 0;
					// Scans the whole hand and keeps the index of the last card named 8_spades.
					for(int i=0; i<setup.humanHand.length; i++)
					{
						temp = (GameObject)setup.humanHand[i];
						if(temp.gameObject.name == "8_spades")
						{
							cardToThrow1 = temp;
							removeIndex = i;
						}
					}
					setup.humanHand.RemoveAt(removeIndex);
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
