/*
 * Plays the jack of diamonds for the human and then asks for a suit. The click handler needs
 * setup.turn 0, a card below world y 0 and no pending penalty, but it accepts the jack on any
 * floor card. It throws the jack to the pile, takes it out of setup.humanHand and parks setup.turn
 * at -1 while isClicked keeps the suit buttons in OnGUI visible. Pressing a button sets
 * setup.floorCard to that suit's jack, moves the matching option card onto the pile, sets turn to
 * 1 and restarts the shared delay.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class J_diamonds : MonoBehaviour
{
	public bool flag;

	public Texture clubs;

	/// <summary>
	/// Positions of the four suit buttons, set in Start from the screen height.
	/// </summary>
	public Rect clubsPos;

	public Texture diamonds;

	public Rect diamondsPos;

	public Texture hearts;

	public Rect heartsPos;

	public Texture spades;

	public Rect spadesPos;

	/// <summary>
	/// Raised when the jack is played and cleared by any suit button; OnGUI draws the buttons only
	/// while it is true.
	/// </summary>
	public bool isClicked;

	public float startTime;

	/// <summary>
	/// World x and y of the screen edges under the main camera at screen z 0, computed in Start.
	/// </summary>
	public float screenLeftPoint;

	public float screenRightPoint;

	public float screenTopPoint;

	public float screenBotPoint;

	public float posX;

	public float posY;

	public GUISkin skin;

	public AudioClip jack;

	/// <summary>
	/// Each rectangle starts at zero size; Start replaces all four.
	/// </summary>
	public J_diamonds()
	{
		clubsPos = new Rect(0f, 0f, 0f, 0f);
		diamondsPos = new Rect(0f, 0f, 0f, 0f);
		heartsPos = new Rect(0f, 0f, 0f, 0f);
		spadesPos = new Rect(0f, 0f, 0f, 0f);
	}

	public virtual void Start()
	{
		screenLeftPoint = Camera.main.ScreenToWorldPoint(new Vector3(0f, 0f, 0f)).x;
		screenRightPoint = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, 0f, 0f)).x;
		screenBotPoint = Camera.main.ScreenToWorldPoint(new Vector3(0f, 0f, 0f)).y;
		screenTopPoint = Camera.main.ScreenToWorldPoint(new Vector3(0f, Screen.height, 0f)).y;
		// Layout: clubs and diamonds on the upper row, hearts and spades on the lower row, each 60
		// by 60 at x 30 or 90. The rows start at Screen.height / 2 minus 60 and at Screen.height /
		// 2, which is 300 and 360 for a height of 720.
		posX = 30f;
		posY = Screen.height / 2 - 60f;
		clubsPos = new Rect(posX, posY, 60f, 60f);
		posX = 90f;
		posY = Screen.height / 2 - 60f;
		diamondsPos = new Rect(posX, posY, 60f, 60f);
		posX = 30f;
		posY = Screen.height / 2;
		heartsPos = new Rect(posX, posY, 60f, 60f);
		posX = 90f;
		posY = Screen.height / 2;
		spadesPos = new Rect(posX, posY, 60f, 60f);
	}

	public virtual void OnMouseDown()
	{
		if (setup.turn == 0)
		{
			if (!(base.transform.position.y >= 0))
			{
				// Jacks are always playable, so flag is set without comparing against the floor
				// card.
				flag = true;
				if (flag && !setup.isPenalty)
				{
					isClicked = true;
					setup.floorCard = GameObject.Find("J_diamonds");
					setup.humanCardNumber--;
					setup.floorCardOwner = "human";
					Vector3 startPoint = base.transform.position;
					startTime = Time.time;
					// The target slot uses the current fPosZ, and the decrement below gives the
					// next pile card a new depth.
					StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
					setup.fPosZ--;
					base.audio.clip = jack;
					base.audio.Play();
					GameObject cardToThrow = null;
					GameObject tempCard = null;
					int removeIndex = 0;
					// The last entry named J_diamonds gives the index RemoveAt takes out of the
					// hand.
					for (int i = 0; i < setup.humanHand.length; i++)
					{
						tempCard = (GameObject)setup.humanHand[i];
						if (tempCard.gameObject.name == "J_diamonds")
						{
							cardToThrow = tempCard;
							removeIndex = i;
						}
					}
					setup.humanHand.RemoveAt(removeIndex);
					// With turn at -1, handlers that require turn == 0 ignore clicks until a suit
					// is chosen and turn becomes 1.
					setup.turn = -1;
				}
				else
				{
					MonoBehaviour.print("Invalid move");
				}
			}
			else
			{
				MonoBehaviour.print("Not your card");
			}
		}
	}

	public virtual void OnGUI()
	{
		// GUI.skin is applied on every OnGUI call, but buttons appear only while the suit choice
		// is pending.
		GUI.skin = skin;
		if (isClicked)
		{
			if (GUI.Button(clubsPos, clubs))
			{
				// The chosen suit's jack becomes the floor card. For example, pressing hearts sets
				// J_hearts, which A_hearts lists as a legal floor card.
				setup.floorCard = GameObject.Find("J_clubs");
				setup.suitCard = GameObject.Find("option_clubs");
				startTime = Time.time;
				// The option card is animated from setup.suitStartPoint to the pile slot, and
				// fPosZ is lowered again for it.
				StartCoroutine(setup.MoveCard(setup.suitCard, setup.suitStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
				setup.fPosZ--;
				isClicked = false;
				setup.turn = 1;
				// isDelayOver is cleared just before setup.Delay is started with setup.delay.
				setup.isDelayOver = false;
				StartCoroutine(setup.Delay(setup.delay));
			}
			if (GUI.Button(diamondsPos, diamonds))
			{
				setup.floorCard = GameObject.Find("J_diamonds");
				setup.suitCard = GameObject.Find("option_diamonds");
				startTime = Time.time;
				StartCoroutine(setup.MoveCard(setup.suitCard, setup.suitStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
				setup.fPosZ--;
				isClicked = false;
				setup.turn = 1;
				setup.isDelayOver = false;
				StartCoroutine(setup.Delay(setup.delay));
			}
			if (GUI.Button(heartsPos, hearts))
			{
				setup.floorCard = GameObject.Find("J_hearts");
				setup.suitCard = GameObject.Find("option_hearts");
				startTime = Time.time;
				StartCoroutine(setup.MoveCard(setup.suitCard, setup.suitStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
				setup.fPosZ--;
				isClicked = false;
				setup.turn = 1;
				setup.isDelayOver = false;
				StartCoroutine(setup.Delay(setup.delay));
			}
			if (GUI.Button(spadesPos, spades))
			{
				setup.floorCard = GameObject.Find("J_spades");
				setup.suitCard = GameObject.Find("option_spades");
				startTime = Time.time;
				StartCoroutine(setup.MoveCard(setup.suitCard, setup.suitStartPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
				setup.fPosZ--;
				isClicked = false;
				setup.turn = 1;
				setup.isDelayOver = false;
				StartCoroutine(setup.Delay(setup.delay));
			}
		}
	}
}
