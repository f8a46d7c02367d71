using UnityEngine;
using System.Collections;

/// <summary>
/// Script for the king of clubs. When the card is legal, it is played with one click.
/// </summary>
public class K_clubs : MonoBehaviour {
	public bool flag = false;
	public AudioClip throww;
	public AudioClip illegal;
	
	/// <summary>
	/// Because this returns IEnumerator, Unity runs it as a coroutine, and the yield below
	/// postpones only the last step.
	/// </summary>
	IEnumerator OnMouseDown() {
		if (setup.turn == 0){
			if(!(transform.position.y >= 0)){	//limit the choice when in hand
			
				flag = false;
				// The card is legal on any other king, or on any other clubs card (2 to 10, J, Q,
				// A). Each test finds the object by name, so scene object names must match
				// exactly.
				if(setup.floorCard == GameObject.Find("K_spades") || setup.floorCard == GameObject.Find("K_hearts") || setup.floorCard == GameObject.Find("K_diamonds")){	//if the floor card is a K
					flag = true;	//this card is legal
				}
				//if user select a card with the same rank
				if(setup.floorCard == GameObject.Find("2_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("3_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("4_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("5_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("6_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("7_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("8_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("9_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("A_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("Q_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("J_clubs")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("10_clubs")){
					flag = true;
				}
				
				if(flag && !setup.isPenalty){	//if this is legal and no penalty is called
					setup.floorCard = GameObject.Find("K_clubs");	//move that card to middle
					// humanCardNumber and humanHand are updated separately and must stay in step.
					setup.humanCardNumber--;	//decrease the hand number
					setup.floorCardOwner = "human";	//this card is from human's hand
					
					// turn is handed over at once, but isDelayOver is only set after setup.delay
					// seconds.
					setup.turn = 1;	//next person's turn
					
					Vector3 cardStartPoint = transform.position;	//store the card's original position
					float startTime = Time.time;	//store the time at that card is clicked
					StartCoroutine(setup.MoveCard(setup.floorCard, cardStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));	//move the card from start position to middle one.
					setup.fPosZ -= 1;	//increment the z index so the next card will be covered by this one
					audio.clip = throww;	
					audio.Play();
					
					//remove the card from the hand
					GameObject cardToThrow = null;	//create a game object field
					GameObject tempCard = null;
					int removeIndex = 0;
					// If the name occurs more than once, the last match is the one removed.
					for(int iter2 = 0; iter2 < setup.humanHand.length; iter2++){
						tempCard = setup.humanHand[iter2] as GameObject;	
						if(tempCard.gameObject.name == "K_clubs"){	//if this card is inside hand
							cardToThrow = tempCard;
							removeIndex = iter2;	//location of where this card is
						}
					}
					//remove it from the array
					setup.humanHand.RemoveAt(removeIndex);
					yield return new WaitForSeconds (setup.delay);	//wait until this card reach middle spot
					setup.isDelayOver = true;
					
				}
				else{	//card not legal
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
