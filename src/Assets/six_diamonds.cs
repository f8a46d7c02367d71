using System.Collections;

[System.Serializable]
public class six_diamonds : UnityEngine.MonoBehaviour {
	public bool flag;
	public UnityEngine.AudioClip throww;
	public UnityEngine.AudioClip illegal;
	
	public IEnumerator OnMouseDown() {
		if(setup.turn == 0) {
			if(((UnityEngine.Component)(this)).transform.position.y >= 0 == false) {
				flag = false;
				if(((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("6_spades")))) || ((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("6_hearts")))) || ((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("6_clubs")))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("2_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("3_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("4_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("5_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("7_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("8_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("9_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("10_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("J_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("Q_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("K_diamonds"))))
					flag = true;
				if((UnityEngine.Object)(setup.floorCard) == ((UnityEngine.Object)(UnityEngine.GameObject.Find("A_diamonds"))))
					flag = true;
				if(flag && setup.isPenalty == false) {
					setup.floorCard = UnityEngine.GameObject.Find("6_diamonds");
					setup.humanCardNumber--;
					setup.floorCardOwner = "human";
					setup.turn = 1;
					UnityEngine.Vector3 startPoint = ((UnityEngine.Component)(this)).transform.position;
					float startTime = UnityEngine.Time.time;
					StartCoroutine(setup.MoveCard(setup.floorCard, startPoint, new UnityEngine.Vector3(setup.fPosX, setup.fPosY, setup.fPosZ), setup.speed));
					setup.fPosZ -= 1;
					((UnityEngine.Component)(this)).audio.clip = throww;
					((UnityEngine.Component)(this)).audio.Play();
					UnityEngine.GameObject cardToThrow = null;
					UnityEngine.GameObject tempCard = null;
					int removeIndex = 0;
					int iter = 0;
					for(;
					iter < setup.humanHand.length;
					iter++) {
						object r = setup.humanHand[iter];
						if(r is UnityEngine.GameObject == false)
							r = Boo.Lang.Runtime.RuntimeServices.Coerce(r, typeof(UnityEngine.GameObject));
						tempCard = ((UnityEngine.GameObject)(r));
						if(((UnityEngine.Object)(tempCard.gameObject)).name == "6_diamonds") {
							cardToThrow = tempCard;
							removeIndex = iter;
						}
					}
					
					(setup.humanHand).RemoveAt(removeIndex);
					yield return new UnityEngine.WaitForSeconds(setup.delay);
					setup.isDelayOver = true;
				}
				else {
					UnityEngine.MonoBehaviour.print("Invalid move");
					((UnityEngine.Component)(this)).audio.clip = illegal;
					((UnityEngine.Component)(this)).audio.Play();
				}
			}
			else
				UnityEngine.MonoBehaviour.print("Not your card");
		}
	}
	
	public void Main() {
	}
}
