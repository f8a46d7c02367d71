/*
 * Handles a click on the eight of clubs. The card is played when setup.turn is 0, it sits below y
 * zero, no penalty is pending and the floor card is another eight or any other club. A played card
 * becomes setup.floorCard, slides to the floor position and is taken out of setup.humanHand. All
 * shared game state lives in static fields of setup, which this click reads and writes.
 */
using UnityEngine;

[System.Serializable]
public class eight_clubs : MonoBehaviour
{
	public bool flag;
	public AudioClip eight;
	public AudioClip illegal;
	/// <summary>
	/// The dangling else binds to the y test, so "Not your card" prints only on turn 0; on any
	/// other turn a click does nothing.
	/// </summary>
	public void OnMouseDown()
	{
		//if my turn and last card was selected properly
		if (setup.turn==0) if (transform.position.y<0) {
	
	flag = false;
	{	if (setup.floorCard == GameObject.Find("8_spades") || setup.floorCard == GameObject.Find("8_hearts") || 
		 setup.floorCard == GameObject.Find("8_diamonds")
		) flag = true;
	if (setup.floorCard == GameObject.Find("2_clubs")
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
	// A pending penalty rejects the card even when it matches the floor card.
	if (flag && (!(setup.isPenalty))){
			setup.floorCard = GameObject.Find("8_clubs");
			setup.humanCardNumber--;
			setup.floorCardOwner = "human";
			// Turn stays 0, the value this handler requires, so another click can follow at once.
			setup.turn = 0;
			var startPoint = transform.position;
			var startTime = Time.time;
			StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
			// Each played card gets a z one below the card before it, so later cards stack apart.
			setup.fPosZ-=1;
			audio.clip = eight;
			audio.Play();
			//we need to remove this card from our hand
			GameObject cardToThrow = null;
			GameObject tempCard = null;
			 int removeIndex = 0;
			for ( var i = 0; i < setup.humanHand.length; i++ )
			{
				tempCard = (GameObject)setup.humanHand[i];
				if (tempCard.gameObject.name == "8_clubs")
				{
					cardToThrow = tempCard;
					removeIndex = i;
				}
			}	
			// The loop above leaves removeIndex at the last hand slot named 8_clubs.
			setup.humanHand.RemoveAt(removeIndex);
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
