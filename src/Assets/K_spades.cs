using UnityEngine;
using System.Collections;

/// <summary>
/// Script for the king of spades. When the card is legal, it is played with one click.
/// </summary>
public class K_spades : MonoBehaviour {
	public bool flag = false;
	public AudioClip throww;
	public AudioClip illegal;
	
	/// <summary>
	/// Returning IEnumerator makes Unity run this as a coroutine, so the yield postpones only the
	/// final step.
	/// </summary>
	IEnumerator OnMouseDown() {
		if (setup.turn == 0){
			if(!(transform.position.y >= 0)){	//limit the choice when in hand
			
				flag = false;
				// The card is legal on any other king, or on any other spades card (2 to 10, J, Q,
				// A). Every check looks the object up by exact scene name.
				if(setup.floorCard == GameObject.Find("K_hearts") || setup.floorCard == GameObject.Find("K_diamonds") || setup.floorCard == GameObject.Find("K_clubs")){	//if the floor card is a K
					flag = true;	//this card is legal
				}
				//if user select a card with the same rank
				if(setup.floorCard == GameObject.Find("2_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("3_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("4_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("5_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("6_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("7_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("8_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("9_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("A_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("Q_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("J_spades")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("10_spades")){
					flag = true;
				}
				
				if(flag && !setup.isPenalty){	//if this is legal and no penalty is called
				  setup.floorCard = GameObject.Find("K_spades");	//move the to the middle
	                        			// humanCardNumber and humanHand are kept separately and
	                        			// must change together.
	                        			setup.humanCardNumber--;	//decrease the hand number
					setup.floorCardOwner = "human";
					
					// The turn passes immediately, and isDelayOver is set only after setup.delay
					// seconds.
					setup.turn = 1;	//next person's turn
					
					Vector3 cardStartPoint = transform.position;	//store the card's original position
					float startTime = Time.time;	//store the time at that card is clicked
					StartCoroutine(setup.MoveCard(setup.floorCard, cardStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));	//move the card from start position to middle one.
					setup.fPosZ -= 1;	//increase the z index so that the current card won't be covered by next card
					audio.clip = throww;	
					audio.Play();
					
					//remove the card from the hand
					GameObject cardToThrow = null;	//create a game object field
					GameObject tempCard = null;
					int removeIndex = 0;
					// If the name occurs twice, the later index is the one removed.
					for(int iter2 = 0; iter2 < setup.humanHand.length; iter2++){
						tempCard = setup.humanHand[iter2] as GameObject;	
						if(tempCard.gameObject.name == "K_spades"){	
							cardToThrow = tempCard;
							removeIndex = iter2;
						}
					}
					//remove it from the array
					setup.humanHand.RemoveAt(removeIndex);
					yield return new WaitForSeconds (setup.delay);	//have a delay
					setup.isDelayOver = true;
					
				}
				else{
					print("Invalid move");
					audio.clip = illegal;
					audio.Play();
				}
			}
			else{
				print("Not your card");
			}
		}
	}
}
