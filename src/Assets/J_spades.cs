//J_spades is a script attatched to "J_spades" card
using UnityEngine;

/// <summary>
/// Script for the jack of spades. A click throws the card, then a suit button picks the suit to
/// follow. The turn only passes once a suit is chosen.
/// </summary>
public class J_spades : MonoBehaviour {
	public bool flag = false;

	public Texture clubs;	//textures for suit options
	public Rect clubsPos = new Rect(0, 0, 0, 0);
	public Texture diamonds;
	public Rect diamondsPos = new Rect(0, 0, 0, 0);
	public Texture hearts;
	public Rect heartsPos = new Rect(0, 0, 0, 0);
	public Texture spades;
	public Rect spadesPos = new Rect(0, 0, 0, 0);
	public bool isClicked = false;
	
	public float startTime;
	
	public float screenLeftPoint;		//coordinates of the screen
	public float screenRightPoint;
	public float screenTopPoint;
	public float screenBotPoint;
	
	public float posX;
	public float posY;
	
	public GUISkin skin;
	public AudioClip jack;
	
	void Start() {	//store the suit button's rect
		// World-space edges of the camera view, taken from the screen corners.
		screenLeftPoint = Camera.main.ScreenToWorldPoint(new Vector3(0,0,0)).x;
		screenRightPoint = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width,0,0)).x;
		screenBotPoint = Camera.main.ScreenToWorldPoint(new Vector3(0,0,0)).y;
		screenTopPoint = Camera.main.ScreenToWorldPoint(new Vector3(0,Screen.height,0)).y;
	
		// This builds a 2x2 grid of touching 60x60 buttons. For Screen.height 800 the rows are at
		// y 340 and 400 and the columns at x 30 and 90. The integer division rounds an odd height
		// down.
		posX = 30;
		posY = (Screen.height/2)-60;
		clubsPos = new Rect(posX, posY, 60, 60);
	
		posX = 90;
		posY = (Screen.height/2)-60;
		diamondsPos = new Rect(posX, posY, 60, 60);
	
		posX = 30;
		posY = (Screen.height/2);
		heartsPos = new Rect(posX, posY, 60, 60);
	
		posX = 90;
		posY = (Screen.height/2);
		spadesPos = new Rect(posX, posY, 60, 60);
	}
	
	void OnMouseDown() {
		if (setup.turn == 0){
			// A card at y >= 0 is not treated as part of the player's hand.
			if(!(transform.position.y >= 0)){	//if this card is in the hand
				flag = true;
				if(flag){	//check if this card is legal
					if(!setup.isPenalty){	//check if someone is request a penalty
						isClicked = true;	//activate the legal option buttons
						setup.floorCard = GameObject.Find("J_spades");	//move the to the middle
						// humanCardNumber is kept separately from humanHand, so both must change
						// together.
						setup.humanCardNumber--;	//decrease the hand number
						setup.floorCardOwner = "human";
						Vector3 cardStartPoint = transform.position;	//store the card's original position
						startTime = Time.time;	//store the time at that card is clicked
						StartCoroutine(setup.MoveCard(setup.floorCard, cardStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));	//move the card from start position to middle one.
						setup.fPosZ -= 1;	//increase the z index so that the current card won't be covered by next card
						audio.clip = jack;
						audio.Play();
						//remove the card from the hand
						GameObject cardToThrow = null;	//create a game object field
						GameObject tempCard = null;
						int removeIndex = 0;
						// If the name appears more than once, the last index found is the one
						// removed.
						for(int iter2 = 0; iter2 < setup.humanHand.length; iter2++){
							tempCard = setup.humanHand[iter2] as	GameObject;	
							if(tempCard.gameObject.name == "J_spades"){
								cardToThrow = tempCard;
								removeIndex = iter2;
							}
						}
						//remove it from the array
						setup.humanHand.RemoveAt(removeIndex);	
						// While turn is -1 every card's click check for 0 fails, so nothing else
						// can be played until a suit button sets 1.
						setup.turn = -1;	//the next person's turn
						
					}else{
						print("Invalid move");
					}
				}else{
					print("Invalid move");
				}
			}else{
				print("Not your card");
			}
		}
	}
	
	void OnGUI() {
		GUI.skin = skin;
		
		if(isClicked){	//step into this when specify the suit is required
			if (GUI.Button (clubsPos, clubs)) {
				// floorCard is set to the jack of the chosen suit. The K scripts test suit by
				// comparing floorCard against objects such as J_clubs, so this stands for the new
				// suit.
				setup.floorCard = GameObject.Find("J_clubs");	//set the floor card to the chosen suit
				setup.suitCard = GameObject.Find("option_clubs");	//move the corresponding option card to the middle
				startTime = Time.time;
				StartCoroutine(setup.MoveCard(setup.suitCard, setup.suitStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
				// Each piece lands one z unit below the last, keeping the stack in play order.
				setup.fPosZ -= 1;
				
				//back to normal state
				isClicked = false;
				setup.turn = 1;	//next person's turn
				// This is cleared before Delay starts, so it is false for the whole delay.
				setup.isDelayOver = false;	//have a delay
				StartCoroutine(setup.Delay(setup.delay));
			}
			if (GUI.Button (diamondsPos, diamonds)) {
				setup.floorCard = GameObject.Find("J_diamonds");
				setup.suitCard = GameObject.Find("option_diamonds");
				startTime = Time.time;
				StartCoroutine(setup.MoveCard(setup.suitCard, setup.suitStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
				setup.fPosZ -= 1;
				
				//back to normal state
				isClicked = false;
				setup.turn = 1;	//next person's turn
				setup.isDelayOver = false;
				StartCoroutine(setup.Delay(setup.delay));
			}
			if (GUI.Button (heartsPos, hearts)) {
				setup.floorCard = GameObject.Find("J_hearts");
				setup.suitCard = GameObject.Find("option_hearts");
				startTime = Time.time;
				StartCoroutine(setup.MoveCard(setup.suitCard, setup.suitStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
				setup.fPosZ -= 1;
				
				//back to normal state
				isClicked = false;
				setup.turn = 1;	//next person's turn
				setup.isDelayOver = false;
				StartCoroutine(setup.Delay(setup.delay));
			}
			if (GUI.Button (spadesPos, spades)) {
				setup.floorCard = GameObject.Find("J_spades");
				setup.suitCard = GameObject.Find("option_spades");
				startTime = Time.time;
				StartCoroutine(setup.MoveCard(setup.suitCard, setup.suitStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
				setup.fPosZ -= 1;
				
				//back to normal state
				isClicked = false;
				setup.turn = 1;	//next person's turn
				setup.isDelayOver = false;
				StartCoroutine(setup.Delay(setup.delay));
			}
		}
	}
}
