using UnityEngine;
using System.Collections;

//the 10 of hearts card
[System.Serializable]
public class ten_hearts  : MonoBehaviour 
{
 public bool flag = false;
 public AudioClip throww;//the "thrrrw" sound
 public AudioClip illegal;//the "nonononononono" sound
 
 /// <summary>
 /// Unity runs this as a coroutine because it returns IEnumerator, so the wait below does not block
 /// the frame.
 /// </summary>
 public IEnumerator OnMouseDown()
  {

    if((setup.turn == 0)&&(transform.position.y < 0))//if it's human's turn and the mouse hovers above human's cards
      {
       // Cleared on every click so an earlier accepted play cannot let this one through.
       flag = false;
       //allowed SAME CARDS
       if(setup.floorCard == GameObject.Find("10_spades"))
	 {
	  // Accepted when the floor holds another 10 or any other heart.
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("10_diamonds"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("10_clubs"))
	 {
	  flag = true;
	 }
       //and allowed CORRESPONDING COLORS
       if(setup.floorCard == GameObject.Find("2_hearts"))
	 {
	  flag = true;
	 }     
       if(setup.floorCard == GameObject.Find("3_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("4_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("5_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("6_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("7_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("8_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("9_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("J_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("Q_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("K_hearts"))
	 {
	  flag = true;
	 }
       if(setup.floorCard == GameObject.Find("A_hearts"))
	 {
	  flag = true;
	 }
       //and if it's not a penalty time
       //NOTE: penalty cards must override everything
       if((true == flag)&&(false == setup.isPenalty))
	 {
	  // Set first, because MoveCard below is handed setup.floorCard as the card to animate.
	  setup.floorCard = GameObject.Find("10_hearts");//make this card floor one	 
	  setup.humanCardNumber--;	
	  setup.floorCardOwner = "human";

	  // Set before the wait, so clicks during the delay fail the turn check and are rejected.
	  setup.turn = 1;//give the floor to monkey

	  Vector3 startPoint = transform.position; // the object's position at the beginning
	  float startTime = Time.time;             // time at the beginning
	
	  //move the card from its initial position to the floor position with the speed given
	  StartCoroutine(setup.MoveCard(setup.floorCard,startPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
	  // Read for the target first, then lowered, so the next thrown card lands one z unit lower,
	  // e.g. 0 then -1.
	  setup.fPosZ -= 1;//change z-index

	  //AUDIO
	  audio.clip = throww;
	  audio.Play();
	
	  //remove card from user's hand
	  GameObject cardToThrow = null;
	  GameObject tempCard = null;
	  int removeIndex = 0;
	  
	  // Matching is by object name; if several matched, the last index would be kept.
	  for(var i = 0; i < setup.humanHand.length; i++)
	    {
	      tempCard = (GameObject)setup.humanHand[i];
	      if(tempCard.gameObject.name == "10_hearts")
		{
		 cardToThrow = tempCard;
		 removeIndex = i;
		}
	    }
	  setup.humanHand.RemoveAt(removeIndex);
	  	  
	  //wait delay time
	  yield return new WaitForSeconds(setup.delay);

	  //switch flag
	  setup.isDelayOver = true;
	 }
       else
	 {
	  // The turn does not pass and nothing is removed, so the player can pick another card.
	  print("Invalid move");
	  //AUDIO
	  audio.clip = illegal;
	  audio.Play();
	 }
      }
    else
      {
       print("Not your card");
      }
  }
}
