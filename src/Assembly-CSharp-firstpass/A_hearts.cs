/*
 * Handles a click on the ace of hearts. When it is the human's turn (setup.turn 0), the card is on
 * the human's side (negative y), no penalty is pending, and the floor card is another ace or any
 * hearts card, the card is played. It becomes setup.floorCard, moves to the pile at the current
 * fPosZ depth, and leaves setup.humanHand. The turn passes to 1, and isDelayOver is set once
 * setup.delay seconds have passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class A_hearts : MonoBehaviour
{
	public bool flag;

	public AudioClip throww;

	public AudioClip illegal;

	/// <summary>
	/// Because it returns IEnumerator, Unity runs this handler as a coroutine that can wait after
	/// the throw.
	/// </summary>
	public virtual IEnumerator OnMouseDown()
	{
		if (setup.turn == 0)
		{
			// A card at world y 0 or above is not in the human's row and is rejected with a
			// message.
			if (!(base.transform.position.y >= 0))
			{
				flag = false;
				// Other aces match across suits; the checks below accept every hearts card from 2
				// to K, including J_hearts when a jack's suit choice has set it.
				if (setup.floorCard == GameObject.Find("A_spades") || setup.floorCard == GameObject.Find("A_diamonds") || setup.floorCard == GameObject.Find("A_clubs"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("2_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("3_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("4_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("5_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("6_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("7_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("8_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("9_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("J_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("Q_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("K_hearts"))
				{
					flag = true;
				}
				if (setup.floorCard == GameObject.Find("10_hearts"))
				{
					flag = true;
				}
				// With flag false or a penalty pending, the else branch plays the illegal clip and
				// nothing in setup changes.
				if (flag && !setup.isPenalty)
				{
					setup.floorCard = GameObject.Find("A_hearts");
					setup.humanCardNumber--;
					setup.floorCardOwner = "human";
					// Turn 1 is set before waiting, so the turn == 0 guard rejects clicks until
					// the turn returns to 0.
					setup.turn = 1;
					Vector3 startPoint = base.transform.position;
					float startTime = Time.time;
					// The destination z is read before fPosZ is lowered below, so the next thrown
					// card sits one unit lower.
					StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
					setup.fPosZ--;
					base.audio.clip = throww;
					base.audio.Play();
					GameObject cardToThrow = null;
					GameObject tempCard = null;
					int removeIndex = 0;
					int iter = 0;
					// Each entry is compared by name, and removeIndex keeps the position of the
					// last A_hearts found.
					while (iter < setup.humanHand.length)
					{
						tempCard = (GameObject)setup.humanHand[iter];
						if (tempCard.gameObject.name == "A_hearts")
						{
							cardToThrow = tempCard;
							removeIndex = iter;
						}
						iter++;
					}
					setup.humanHand.RemoveAt(removeIndex);
					// isDelayOver turns true setup.delay seconds after the card was thrown.
					yield return new WaitForSeconds(setup.delay);
					setup.isDelayOver = true;
				}
				else
				{
					MonoBehaviour.print("Invalid move");
					base.audio.clip = illegal;
					base.audio.Play();
				}
			}
			else
			{
				MonoBehaviour.print("Not your card");
			}
		}
		yield break;
	}
}
