using UnityEngine;
using System.Collections;

/// <summary>
/// Script for the king of diamonds. When the card is legal, it is played with one click.
/// </summary>
public class K_diamonds : MonoBehaviour {
	public bool flag = false;
	public AudioClip throww;
	public AudioClip illegal;
	
	/// <summary>
	/// Returning IEnumerator makes Unity run this as a coroutine, so the yield delays only the last
	/// step.
	/// </summary>
	IEnumerator OnMouseDown() {
		if (setup.turn == 0){
			if(!(transform.position.y >= 0)){	//limit the choice when in hand
			
				flag = false;
				// The card is legal on another king, or on any other diamonds card (2 to 10, J, Q,
				// A). Lookups are by object name, which must match the scene exactly.
				if(setup.floorCard == GameObject.Find("K_spades") || setup.floorCard == GameObject.Find("K_hearts") || setup.floorCard == GameObject.Find("K_clubs")){	//if the floor card is a K
					flag = true;
				}
				//if user select a card with the same rank
				if(setup.floorCard == GameObject.Find("2_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("3_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("4_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("5_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("6_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("7_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("8_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("9_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("A_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("Q_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("J_diamonds")){
					flag = true;
				}
				if(setup.floorCard == GameObject.Find("10_diamonds")){
					flag = true;
				}
				
				if(flag && !setup.isPenalty){	//if this is legal and no penalty is called
					setup.floorCard = GameObject.Find("K_diamonds");
					// This count and humanHand change separately and must stay in step.
					setup.humanCardNumber--;
					setup.floorCardOwner = "human";
					
					// The turn passes right away, and isDelayOver follows after setup.delay
					// seconds.
					setup.turn = 1;	//next person's turn
					
					Vector3 cardStartPoint = transform.position;	//store the card's original position
					float startTime = Time.time;	//store the time at that card is clicked
					StartCoroutine(setup.MoveCard(setup.floorCard, cardStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));	//move the card from start position to middle one.
					setup.fPosZ -= 1;
					audio.clip = throww;	
					audio.Play();
					
					//remove the card from the hand
					GameObject cardToThrow = null;	//create a game object field to hold a card
					GameObject tempCard = null;
					int removeIndex = 0;	//index of the card
					// On a duplicate name, the last index found is the one removed.
					for(int iter2 = 0; iter2 < setup.humanHand.length; iter2++){
						tempCard = setup.humanHand[iter2] as GameObject;	
						if(tempCard.gameObject.name == "K_diamonds"){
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
