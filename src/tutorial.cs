/*
 * Runs a scripted, click-driven walkthrough of a card game in a Unity scene. Start converts the
 * screen corners to world coordinates and derives the hand, floor and deck slots from card bounds.
 * It then stacks every named card object and ten back objects on the deck and parks four suit
 * options off-screen. Each left click in Update raises count and plays one fixed step: MoveCard
 * coroutines move named cards between deck, hands and floor, humanHand, computerHand and backHand
 * track what is on screen, and a sound plays. OnGUI reads the same count to show the matching
 * explanation, and the seventeenth click loads the main scene.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class tutorial : MonoBehaviour {
    /// <summary>
    /// Scratch reference to whichever object the current step is moving. Update reassigns it before
    /// each use, and the count 7 step points it at the option_hearts marker rather than at a
    /// playing card.
    /// </summary>
    public GameObject card;
    /// <summary>
    /// Cards shown in the bottom hand, in left-to-right order. Each reflow walks it from index 0 to
    /// place cards, so the index given to each RemoveAt must match the card being thrown. For
    /// example, after the deal it holds 4_clubs, 10_diamonds, 8_hearts, 2_hearts, and the count 2
    /// step removes index 0, which is 4_clubs.
    /// </summary>
    public Array humanHand = new Array();
    /// <summary>
    /// Face cards dealt to the top hand. It is kept index-aligned with backHand: entry i of each
    /// sits at the same x, so every step that removes an index from one removes the same index from
    /// the other.
    /// </summary>
    public Array computerHand = new Array();
    /// <summary>
    /// X of the next free slot in the bottom hand. It advances by hIncPos after each card is
    /// placed, so neighbouring cards overlap by half a card width.
    /// </summary>
    public float hPosX;
    /// <summary>
    /// X of the next free slot in the top hand. It advances only after both a face card and its
    /// back have been placed, so the two share one x.
    /// </summary>
    public float cPosX;
    /// <summary>
    /// Vertical centre line of the bottom hand, set once in Start from the screen bottom and the
    /// 2_clubs height.
    /// </summary>
    public float hPosY;
    /// <summary>
    /// Vertical centre line of the top hand, set once in Start from the screen top and the 2_clubs
    /// height.
    /// </summary>
    public float cPosY;
    /// <summary>
    /// Depth of the next bottom-hand card. It drops by 1 per card, starts at 52 in Start and
    /// restarts at 26 whenever the hand is reflowed.
    /// </summary>
    public float hPosZ;
    /// <summary>
    /// Depth of the next top-hand object. It drops by 1 for each face card and again for each back,
    /// so one top-hand card costs two depth steps.
    /// </summary>
    public float cPosZ;
    /// <summary>
    /// Floor slot. X and y stay at 0, while fPosZ drops by 1 after every throw, so each newer floor
    /// card gets a lower z than every earlier one.
    /// </summary>
    public float fPosX;
    public float fPosY;
    public float fPosZ;
    /// <summary>
    /// Deck slot, placed in Start against the right screen edge. Every draw and deal starts its
    /// move from here.
    /// </summary>
    public float deckPosX;
    public float deckPosY;
    public float deckPosZ;
    /// <summary>
    /// Half the width of the 2_clubs card. It is the step between bottom-hand slots and also the
    /// unit for the suit-option grid laid out at count 6.
    /// </summary>
    public float hIncPos;
    /// <summary>
    /// Half the width of the back object, used as the step between top-hand slots.
    /// </summary>
    public float cIncPos;
    /// <summary>
    /// World-space edges of the camera view, filled in Start from the screen corners and used as
    /// anchors for every slot and for the off-screen parking spots.
    /// </summary>
    public float screenLeftPoint;
    public float screenRightPoint;    
    public float screenTopPoint;    
    public float screenBotPoint; 
    
    
    /// <summary>
    /// Source position handed to the next MoveCard call. It holds either the deck slot, for draws,
    /// or a card's current position, for throws and reflows.
    /// </summary>
    public Vector3 startPoint;
    public Vector3 endPoint;
    
    public GameObject suitCard;
    /// <summary>
    /// Position of option_clubs after Start parks it off-screen. The count 7 step uses it as the
    /// start of the chosen suit marker's move to the floor.
    /// </summary>
    public Vector3 suitStartPoint;
    
    /// <summary>
    /// Set to Time.time before each move. MoveCard keeps its own local start time, so timing there
    /// does not come from this field.
    /// </summary>
    public float startTime;
    /// <summary>
    /// Passed as MoveCard's overTime, so every move lasts this many seconds. The default of 1 gives
    /// one-second moves.
    /// </summary>
    public float speed = 1;
    public float delay = 2;
    
    /// <summary>
    /// Skin applied to all GUI drawing in OnGUI. Its box style's font size is rewritten on every
    /// OnGUI call.
    /// </summary>
    public GUISkin skin;
     public bool tapped = false;
     /// <summary>
     /// Number of left clicks so far. It is the single piece of state that selects both the step
     /// Update plays and the text OnGUI shows. 0 is the welcome screen, 1 to 16 are the steps, and
     /// 17 leaves the scene.
     /// </summary>
     public int count = 0;    
     
     /// <summary>
     /// Holds the explanation string for the current count. OnGUI rebuilds it on each call before
     /// drawing.
     /// </summary>
     public string text = "";
     
     /// <summary>
     /// The eleven objects back1 to back11, in order, filled in Start. Steps that add to the top
     /// hand take them by fixed index, and some indices are reused after their back was parked
     /// off-screen.
     /// </summary>
     public Array backs = new Array();
     /// <summary>
     /// Back objects currently paired with computerHand, kept in the same order and with the same
     /// length.
     /// </summary>
     public Array backHand = new Array();
     /// <summary>
     /// Scratch reference to the back object being moved, parked or paired in the current step.
     /// </summary>
     public GameObject helperBack;
     
     /// <summary>
     /// Sounds assigned in the Inspector and swapped into this object's AudioSource before each
     /// Play. pick accompanies draws and the deal, and throww accompanies ordinary throws. seven,
     /// eight and jack play for the throws of 7_diamonds, 8_hearts and J_spades.
     /// </summary>
     public AudioClip shuffle;    
    public AudioClip pick;    
    public AudioClip throww;  
    public AudioClip seven;   
    public AudioClip eight;   
    public AudioClip jack;    
    
    public bool isAudioDone = false;
    
     
     
     /// <summary>
     /// Builds the layout once, before any click. It converts the screen corners to world
     /// coordinates, derives every slot from object bounds, and moves the deck object, the back
     /// object, all fifty-two named cards and back1 to back10 to the deck slot. It also parks the
     /// four suit options off-screen to the left. Update reads every slot field set here, so the
     /// steps depend on this having run.
     /// </summary>
     public void Start () {
      // Screen pixel (0,0) is the bottom-left corner, so its world x is the left edge and, in the
      // bottom-edge line, its world y is the bottom edge. Screen.width and Screen.height give the
      // right and top edges. For example, an orthographic camera at x 0 with size 5 on a 16:9
      // screen gives about -8.9 and 8.9 for left and right, and -5 and 5 for bottom and top.
      screenLeftPoint = Camera.main.ScreenToWorldPoint(new Vector3 (0, 0, 0)) .x;
      screenRightPoint = Camera.main.ScreenToWorldPoint(new Vector3 (Screen.width, 0, 0)) .x;
      screenBotPoint = Camera.main.ScreenToWorldPoint(new Vector3 (0, 0, 0)) .y;
      screenTopPoint = Camera.main.ScreenToWorldPoint(new Vector3 (0, Screen.height, 0)) .y;
      
      // Spacing is half an object width. A 2_clubs card 2 units wide gives hIncPos 1, so
      // consecutive bottom-hand cards overlap by half their width. The back object's width sets
      // the top-hand spacing in the same way.
      hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;
      cIncPos = GameObject.Find("back").renderer.bounds.size.x / 2;
      
      // The first bottom-hand slot is a full card width in from the left edge. With a left edge of
      // -8.9 and hIncPos 1, hPosX is -6.9, and later cards follow at -5.9, -4.9 and so on.
      hPosX = screenLeftPoint + hIncPos + hIncPos;
      // The bottom hand's centre sits half a card height plus a twentieth of the height above the
      // bottom edge, which leaves a small gap. A card 3 units tall with the bottom edge at -5
      // gives -5 + 1.5 + 0.15 = -3.35.
      hPosY = screenBotPoint + GameObject.Find("2_clubs").renderer.bounds.size.y / 2 + GameObject.Find("2_clubs").renderer.bounds.size.y / 20;
      // Hand depth starts at 52, the same value the deck slot and floor use, and steps down per
      // card from here.
      hPosZ = 52;
      // The top hand mirrors the bottom one from the left edge, but it is spaced by the back
      // object's width instead of the 2_clubs width.
      cPosX = screenLeftPoint + cIncPos + cIncPos;
      // Mirrors the bottom-hand height from the top edge. With the top at 5 and a card 3 units
      // tall, the result is 5 - 1.5 - 0.15 = 3.35.
      cPosY = screenTopPoint - GameObject.Find("2_clubs").renderer.bounds.size.y / 2 - GameObject.Find("2_clubs").renderer.bounds.size.y/20;
      cPosZ = 52;
      // The floor slot is the world origin, with only its depth changing as cards are thrown.
      fPosX = 0;
      fPosY = 0;
      fPosZ = 52;
      // Places the deck one full deck width left of the right edge. A right edge of 8.9 and a deck
      // 2 units wide give 6.9.
      deckPosX = screenRightPoint - GameObject.Find("deck").renderer.bounds.size.x;
      deckPosY = 0;
      deckPosZ = 52;
      
      // Transform.position returns a Vector3 struct copy, so each axis is set by reading the
      // position, changing one component and writing the whole vector back. Assigning to
      // position.x directly does not compile. The deck object ends at z -5, far below the 52 used
      // for cards.
      var ultraXvector = GameObject.Find("deck").transform.position;
      ultraXvector.x = deckPosX;
      GameObject.Find("deck").transform.position = ultraXvector;
      
      var ultraYvector = GameObject.Find("deck").transform.position;
      ultraYvector.y = deckPosY;
      GameObject.Find("deck").transform.position = ultraYvector;
      
      var ultraZvector = GameObject.Find("deck").transform.position;
      ultraZvector.z = -5;
      GameObject.Find("deck").transform.position = ultraZvector;
      
      // The back object gets the same deck x and y, with its own z of -4.
      var ultraXvector1 = GameObject.Find("back").transform.position;
      ultraXvector1.x = deckPosX;
      GameObject.Find("back").transform.position = ultraXvector1;
      
      var ultraYvector1 = GameObject.Find("back").transform.position;
      ultraYvector1.y = deckPosY;
      GameObject.Find("back").transform.position = ultraYvector1;
      
      var ultraZvector1 = GameObject.Find("back").transform.position;
      ultraZvector1.z = -4;
      GameObject.Find("back").transform.position = ultraZvector1;
      
      
      
      //2_clubs
      var ultraXvector2 = GameObject.Find("2_clubs").transform.position;
      // 2_clubs never leaves the deck during the walkthrough, but Start and every bottom-hand
      // reflow read its bounds for spacing, and both hand heights use its height.
      ultraXvector2.x = deckPosX;
      GameObject.Find("2_clubs").transform.position = ultraXvector2;
      
      var ultraYvector2 = GameObject.Find("2_clubs").transform.position;
      ultraYvector2.y = deckPosY;
      GameObject.Find("2_clubs").transform.position = ultraYvector2;
      
      var ultraZvector2 = GameObject.Find("2_clubs").transform.position;
      // Every card block ends at the deck depth, so the whole pack starts stacked at one point.
      // Each GameObject.Find here searches the scene again for the same name.
      ultraZvector2.z = deckPosZ;
      GameObject.Find("2_clubs").transform.position = ultraZvector2;
      //2_clubs
      
      
      
      
      //2_diamonds
      var ultraXvector3 = GameObject.Find("2_diamonds").transform.position;
      ultraXvector3.x = deckPosX;
      GameObject.Find("2_diamonds").transform.position = ultraXvector3;
      
      var ultraYvector3 = GameObject.Find("2_diamonds").transform.position;
      ultraYvector3.y = deckPosY;
      GameObject.Find("2_diamonds").transform.position = ultraYvector3;
      
      var ultraZvector3 = GameObject.Find("2_diamonds").transform.position;
      ultraZvector3.z = deckPosZ;
      GameObject.Find("2_diamonds").transform.position = ultraZvector3;
      //2_diamonds
      
      
      //2_hearts
      var ultraXvector4 = GameObject.Find("2_hearts").transform.position;
      // 2_hearts is dealt to the bottom hand at count 1 and thrown at count 10.
      ultraXvector4.x = deckPosX;
      GameObject.Find("2_hearts").transform.position = ultraXvector4;
      
      var ultraYvector4 = GameObject.Find("2_hearts").transform.position;
      ultraYvector4.y = deckPosY;
      GameObject.Find("2_hearts").transform.position = ultraYvector4;
      
      var ultraZvector4 = GameObject.Find("2_hearts").transform.position;
      ultraZvector4.z = deckPosZ;
      GameObject.Find("2_hearts").transform.position = ultraZvector4;
      //2_hearts
      
      
      //2_spades
      var ultraXvector5 = GameObject.Find("2_spades").transform.position;
      ultraXvector5.x = deckPosX;
      GameObject.Find("2_spades").transform.position = ultraXvector5;
      
      var ultraYvector5 = GameObject.Find("2_spades").transform.position;
      ultraYvector5.y = deckPosY;
      GameObject.Find("2_spades").transform.position = ultraYvector5;
      
      var ultraZvector5 = GameObject.Find("2_spades").transform.position;
      ultraZvector5.z = deckPosZ;
      GameObject.Find("2_spades").transform.position = ultraZvector5;
      //2_spades
      
      
      
      
      //3_clubs
      var ultraXvector6 = GameObject.Find("3_clubs").transform.position;
      ultraXvector6.x = deckPosX;
      GameObject.Find("3_clubs").transform.position = ultraXvector6;
      
      var ultraYvector6 = GameObject.Find("3_clubs").transform.position;
      ultraYvector6.y = deckPosY;
      GameObject.Find("3_clubs").transform.position = ultraYvector6;
      
      var ultraZvector6 = GameObject.Find("3_clubs").transform.position;
      ultraZvector6.z = deckPosZ;
      GameObject.Find("3_clubs").transform.position = ultraZvector6;
      //3_clubs
      
      
      
      //3_diamonds
      var ultraXvector7 = GameObject.Find("3_diamonds").transform.position;
      ultraXvector7.x = deckPosX;
      GameObject.Find("3_diamonds").transform.position = ultraXvector7;
      
      var ultraYvector7 = GameObject.Find("3_diamonds").transform.position;
      ultraYvector7.y = deckPosY;
      GameObject.Find("3_diamonds").transform.position = ultraYvector7;
      
      var ultraZvector7 = GameObject.Find("3_diamonds").transform.position;
      ultraZvector7.z = deckPosZ;
      GameObject.Find("3_diamonds").transform.position = ultraZvector7;
      //3_diamonds
      
      
      //3_hearts
      var ultraXvector8 = GameObject.Find("3_hearts").transform.position;
      ultraXvector8.x = deckPosX;
      GameObject.Find("3_hearts").transform.position = ultraXvector8;
      
      var ultraYvector8 = GameObject.Find("3_hearts").transform.position;
      ultraYvector8.y = deckPosY;
      GameObject.Find("3_hearts").transform.position = ultraYvector8;
      
      var ultraZvector8 = GameObject.Find("3_hearts").transform.position;
      ultraZvector8.z = deckPosZ;
      GameObject.Find("3_hearts").transform.position = ultraZvector8;
      //3_hearts
      
      
      //3_spades
      var ultraXvector9 = GameObject.Find("3_spades").transform.position;
      ultraXvector9.x = deckPosX;
      GameObject.Find("3_spades").transform.position = ultraXvector9;
      
      var ultraYvector9 = GameObject.Find("3_spades").transform.position;
      ultraYvector9.y = deckPosY;
      GameObject.Find("3_spades").transform.position = ultraYvector9;
      
      var ultraZvector9 = GameObject.Find("3_spades").transform.position;
      ultraZvector9.z = deckPosZ;
      GameObject.Find("3_spades").transform.position = ultraZvector9;
      //3_spades
      
      
      
      //4_clubs
      var ultraXvector10 = GameObject.Find("4_clubs").transform.position;
      // 4_clubs is dealt to the bottom hand at count 1 and is the first card thrown, at count 2.
      ultraXvector10.x = deckPosX;
      GameObject.Find("4_clubs").transform.position = ultraXvector10;
      
      var ultraYvector10 = GameObject.Find("4_clubs").transform.position;
      ultraYvector10.y = deckPosY;
      GameObject.Find("4_clubs").transform.position = ultraYvector10;
      
      var ultraZvector10 = GameObject.Find("4_clubs").transform.position;
      ultraZvector10.z = deckPosZ;
      GameObject.Find("4_clubs").transform.position = ultraZvector10;
      //4_clubs
      
      
      //4_diamonds
      var ultraXvector11 = GameObject.Find("4_diamonds").transform.position;
      // 4_diamonds is dealt to the top hand at count 1 and thrown at count 3.
      ultraXvector11.x = deckPosX;
      GameObject.Find("4_diamonds").transform.position = ultraXvector11;
      
      var ultraYvector11 = GameObject.Find("4_diamonds").transform.position;
      ultraYvector11.y = deckPosY;
      GameObject.Find("4_diamonds").transform.position = ultraYvector11;
      
      var ultraZvector11 = GameObject.Find("4_diamonds").transform.position;
      ultraZvector11.z = deckPosZ;
      GameObject.Find("4_diamonds").transform.position = ultraZvector11;
      //4_diamonds
      
      
      
      //4_hearts
      var ultraXvector12 = GameObject.Find("4_hearts").transform.position;
      ultraXvector12.x = deckPosX;
      GameObject.Find("4_hearts").transform.position = ultraXvector12;
      
      var ultraYvector12 = GameObject.Find("4_hearts").transform.position;
      ultraYvector12.y = deckPosY;
      GameObject.Find("4_hearts").transform.position = ultraYvector12;
      
      var ultraZvector12 = GameObject.Find("4_hearts").transform.position;
      ultraZvector12.z = deckPosZ;
      GameObject.Find("4_hearts").transform.position = ultraZvector12;
      //4_hearts
      
      
      
      
      //4_spades
      var ultraXvector13 = GameObject.Find("4_spades").transform.position;
      ultraXvector13.x = deckPosX;
      GameObject.Find("4_spades").transform.position = ultraXvector13;
      
      var ultraYvector13 = GameObject.Find("4_spades").transform.position;
      ultraYvector13.y = deckPosY;
      GameObject.Find("4_spades").transform.position = ultraYvector13;
      
      var ultraZvector13 = GameObject.Find("4_spades").transform.position;
      ultraZvector13.z = deckPosZ;
      GameObject.Find("4_spades").transform.position = ultraZvector13;
      //4_spades
      
      
      
      //5_clubs
      var ultraXvector14 = GameObject.Find("5_clubs").transform.position;
      ultraXvector14.x = deckPosX;
      GameObject.Find("5_clubs").transform.position = ultraXvector14;
      
      var ultraYvector14 = GameObject.Find("5_clubs").transform.position;
      ultraYvector14.y = deckPosY;
      GameObject.Find("5_clubs").transform.position = ultraYvector14;
      
      var ultraZvector14 = GameObject.Find("5_clubs").transform.position;
      ultraZvector14.z = deckPosZ;
      GameObject.Find("5_clubs").transform.position = ultraZvector14;
      //5_clubs
      
      
      //5_diamonds
      var ultraXvector15 = GameObject.Find("5_diamonds").transform.position;
      ultraXvector15.x = deckPosX;
      GameObject.Find("5_diamonds").transform.position = ultraXvector15;
      
      var ultraYvector15 = GameObject.Find("5_diamonds").transform.position;
      ultraYvector15.y = deckPosY;
      GameObject.Find("5_diamonds").transform.position = ultraYvector15;
      
      var ultraZvector15 = GameObject.Find("5_diamonds").transform.position;
      ultraZvector15.z = deckPosZ;
      GameObject.Find("5_diamonds").transform.position = ultraZvector15;
      //5_diamonds
      
      
      //5_hearts
      var ultraXvector16 = GameObject.Find("5_hearts").transform.position;
      ultraXvector16.x = deckPosX;
      GameObject.Find("5_hearts").transform.position = ultraXvector16;
      
      var ultraYvector16 = GameObject.Find("5_hearts").transform.position;
      ultraYvector16.y = deckPosY;
      GameObject.Find("5_hearts").transform.position = ultraYvector16;
      
      var ultraZvector16 = GameObject.Find("5_hearts").transform.position;
      ultraZvector16.z = deckPosZ;
      GameObject.Find("5_hearts").transform.position = ultraZvector16;
      //5_hearts
      
      
      //5_spades
      var ultraXvector17 = GameObject.Find("5_spades").transform.position;
      ultraXvector17.x = deckPosX;
      GameObject.Find("5_spades").transform.position = ultraXvector17;
      
      var ultraYvector17 = GameObject.Find("5_spades").transform.position;
      ultraYvector17.y = deckPosY;
      GameObject.Find("5_spades").transform.position = ultraYvector17;
      
      var ultraZvector17 = GameObject.Find("5_spades").transform.position;
      ultraZvector17.z = deckPosZ;
      GameObject.Find("5_spades").transform.position = ultraZvector17;
      //5_spades
      
      
      
      //6_clubs
      var ultraXvector18 = GameObject.Find("6_clubs").transform.position;
      // 6_clubs is the opening floor card at count 1. At count 15 it is dealt into the top hand,
      // starting from the deck slot even though it is lying on the floor by then.
      ultraXvector18.x = deckPosX;
      GameObject.Find("6_clubs").transform.position = ultraXvector18;
      
      var ultraYvector18 = GameObject.Find("6_clubs").transform.position;
      ultraYvector18.y = deckPosY;
      GameObject.Find("6_clubs").transform.position = ultraYvector18;
      
      var ultraZvector18 = GameObject.Find("6_clubs").transform.position;
      ultraZvector18.z = deckPosZ;
      GameObject.Find("6_clubs").transform.position = ultraZvector18;
      //6_clubs
      
      
      //6_diamonds
      var ultraXvector19 = GameObject.Find("6_diamonds").transform.position;
      ultraXvector19.x = deckPosX;
      GameObject.Find("6_diamonds").transform.position = ultraXvector19;
      
      var ultraYvector19 = GameObject.Find("6_diamonds").transform.position;
      ultraYvector19.y = deckPosY;
      GameObject.Find("6_diamonds").transform.position = ultraYvector19;
      
      var ultraZvector19 = GameObject.Find("6_diamonds").transform.position;
      ultraZvector19.z = deckPosZ;
      GameObject.Find("6_diamonds").transform.position = ultraZvector19;
      //6_diamonds
      
      
      //6_hearts
      var ultraXvector20 = GameObject.Find("6_hearts").transform.position;
      ultraXvector20.x = deckPosX;
      GameObject.Find("6_hearts").transform.position = ultraXvector20;
      
      var ultraYvector20 = GameObject.Find("6_hearts").transform.position;
      ultraYvector20.y = deckPosY;
      GameObject.Find("6_hearts").transform.position = ultraYvector20;
      
      var ultraZvector20 = GameObject.Find("6_hearts").transform.position;
      ultraZvector20.z = deckPosZ;
      GameObject.Find("6_hearts").transform.position = ultraZvector20;
      //6_hearts
      
      
      //6_spades
      var ultraXvector21 = GameObject.Find("6_spades").transform.position;
      ultraXvector21.x = deckPosX;
      GameObject.Find("6_spades").transform.position = ultraXvector21;
      
      var ultraYvector21 = GameObject.Find("6_spades").transform.position;
      ultraYvector21.y = deckPosY;
      GameObject.Find("6_spades").transform.position = ultraYvector21;
      
      var ultraZvector21 = GameObject.Find("6_spades").transform.position;
      ultraZvector21.z = deckPosZ;
      GameObject.Find("6_spades").transform.position = ultraZvector21;
      //6_spades
      
      
      
      
      //7_clubs
      var ultraXvector22 = GameObject.Find("7_clubs").transform.position;
      ultraXvector22.x = deckPosX;
      GameObject.Find("7_clubs").transform.position = ultraXvector22;
      
      var ultraYvector22 = GameObject.Find("7_clubs").transform.position;
      ultraYvector22.y = deckPosY;
      GameObject.Find("7_clubs").transform.position = ultraYvector22;
      
      var ultraZvector22 = GameObject.Find("7_clubs").transform.position;
      ultraZvector22.z = deckPosZ;
      GameObject.Find("7_clubs").transform.position = ultraZvector22;
      //7_clubs
      
      
      //7_diamonds
      var ultraXvector23 = GameObject.Find("7_diamonds").transform.position;
      // 7_diamonds is drawn into the bottom hand at count 12 and thrown at count 14.
      ultraXvector23.x = deckPosX;
      GameObject.Find("7_diamonds").transform.position = ultraXvector23;
      
      var ultraYvector23 = GameObject.Find("7_diamonds").transform.position;
      ultraYvector23.y = deckPosY;
      GameObject.Find("7_diamonds").transform.position = ultraYvector23;
      
      var ultraZvector23 = GameObject.Find("7_diamonds").transform.position;
      ultraZvector23.z = deckPosZ;
      GameObject.Find("7_diamonds").transform.position = ultraZvector23;
      //7_diamonds
      
      
      //7_hearts
      var ultraXvector24 = GameObject.Find("7_hearts").transform.position;
      // 7_hearts is the first card of the top hand from count 1 and is thrown at count 13.
      ultraXvector24.x = deckPosX;
      GameObject.Find("7_hearts").transform.position = ultraXvector24;
      
      var ultraYvector24 = GameObject.Find("7_hearts").transform.position;
      ultraYvector24.y = deckPosY;
      GameObject.Find("7_hearts").transform.position = ultraYvector24;
      
      var ultraZvector24 = GameObject.Find("7_hearts").transform.position;
      ultraZvector24.z = deckPosZ;
      GameObject.Find("7_hearts").transform.position = ultraZvector24;
      //7_hearts
      
      
      
      //7_spades
      var ultraXvector25 = GameObject.Find("7_spades").transform.position;
      ultraXvector25.x = deckPosX;
      GameObject.Find("7_spades").transform.position = ultraXvector25;
      
      var ultraYvector25 = GameObject.Find("7_spades").transform.position;
      ultraYvector25.y = deckPosY;
      GameObject.Find("7_spades").transform.position = ultraYvector25;
      
      var ultraZvector25 = GameObject.Find("7_spades").transform.position;
      ultraZvector25.z = deckPosZ;
      GameObject.Find("7_spades").transform.position = ultraZvector25;
      //7_spades
      
      
      //8_clubs
      var ultraXvector26 = GameObject.Find("8_clubs").transform.position;
      ultraXvector26.x = deckPosX;
      GameObject.Find("8_clubs").transform.position = ultraXvector26;
      
      var ultraYvector26 = GameObject.Find("8_clubs").transform.position;
      ultraYvector26.y = deckPosY;
      GameObject.Find("8_clubs").transform.position = ultraYvector26;
      
      var ultraZvector26 = GameObject.Find("8_clubs").transform.position;
      ultraZvector26.z = deckPosZ;
      GameObject.Find("8_clubs").transform.position = ultraZvector26;
      //8_clubs
      
      
      //8_diamonds
      var ultraXvector27 = GameObject.Find("8_diamonds").transform.position;
      // 8_diamonds is one of the four cards dealt to the top hand at count 15.
      ultraXvector27.x = deckPosX;
      GameObject.Find("8_diamonds").transform.position = ultraXvector27;
      
      var ultraYvector27 = GameObject.Find("8_diamonds").transform.position;
      ultraYvector27.y = deckPosY;
      GameObject.Find("8_diamonds").transform.position = ultraYvector27;
      
      var ultraZvector27 = GameObject.Find("8_diamonds").transform.position;
      ultraZvector27.z = deckPosZ;
      GameObject.Find("8_diamonds").transform.position = ultraZvector27;
      //8_diamonds
      
      
      //8_hearts
      var ultraXvector28 = GameObject.Find("8_hearts").transform.position;
      // 8_hearts is dealt to the bottom hand at count 1 and thrown at count 9 with the eight
      // sound.
      ultraXvector28.x = deckPosX;
      GameObject.Find("8_hearts").transform.position = ultraXvector28;
      
      var ultraYvector28 = GameObject.Find("8_hearts").transform.position;
      ultraYvector28.y = deckPosY;
      GameObject.Find("8_hearts").transform.position = ultraYvector28;
      
      var ultraZvector28 = GameObject.Find("8_hearts").transform.position;
      ultraZvector28.z = deckPosZ;
      GameObject.Find("8_hearts").transform.position = ultraZvector28;
      //8_hearts
      
      
      
      //8_spades
      var ultraXvector29 = GameObject.Find("8_spades").transform.position;
      ultraXvector29.x = deckPosX;
      GameObject.Find("8_spades").transform.position = ultraXvector29;
      
      var ultraYvector29 = GameObject.Find("8_spades").transform.position;
      ultraYvector29.y = deckPosY;
      GameObject.Find("8_spades").transform.position = ultraYvector29;
      
      var ultraZvector29 = GameObject.Find("8_spades").transform.position;
      ultraZvector29.z = deckPosZ;
      GameObject.Find("8_spades").transform.position = ultraZvector29;
      //8_spades
      
      
      
      //9_clubs
      var ultraXvector30 = GameObject.Find("9_clubs").transform.position;
      ultraXvector30.x = deckPosX;
      GameObject.Find("9_clubs").transform.position = ultraXvector30;
      
      var ultraYvector30 = GameObject.Find("9_clubs").transform.position;
      ultraYvector30.y = deckPosY;
      GameObject.Find("9_clubs").transform.position = ultraYvector30;
      
      var ultraZvector30 = GameObject.Find("9_clubs").transform.position;
      ultraZvector30.z = deckPosZ;
      GameObject.Find("9_clubs").transform.position = ultraZvector30;
      //9_clubs
      
      
      //9_diamonds
      var ultraXvector31 = GameObject.Find("9_diamonds").transform.position;
      ultraXvector31.x = deckPosX;
      GameObject.Find("9_diamonds").transform.position = ultraXvector31;
      
      var ultraYvector31 = GameObject.Find("9_diamonds").transform.position;
      ultraYvector31.y = deckPosY;
      GameObject.Find("9_diamonds").transform.position = ultraYvector31;
      
      var ultraZvector31 = GameObject.Find("9_diamonds").transform.position;
      ultraZvector31.z = deckPosZ;
      GameObject.Find("9_diamonds").transform.position = ultraZvector31;
      //9_diamonds
      
      
      //9_hearts
      var ultraXvector32 = GameObject.Find("9_hearts").transform.position;
      // 9_hearts is dealt to the top hand at count 1 and thrown at count 8.
      ultraXvector32.x = deckPosX;
      GameObject.Find("9_hearts").transform.position = ultraXvector32;
      
      var ultraYvector32 = GameObject.Find("9_hearts").transform.position;
      ultraYvector32.y = deckPosY;
      GameObject.Find("9_hearts").transform.position = ultraYvector32;
      
      var ultraZvector32 = GameObject.Find("9_hearts").transform.position;
      ultraZvector32.z = deckPosZ;
      GameObject.Find("9_hearts").transform.position = ultraZvector32;
      //9_hearts
      
      
      
      //9_spades
      var ultraXvector33 = GameObject.Find("9_spades").transform.position;
      ultraXvector33.x = deckPosX;
      GameObject.Find("9_spades").transform.position = ultraXvector33;
      
      var ultraYvector33 = GameObject.Find("9_spades").transform.position;
      ultraYvector33.y = deckPosY;
      GameObject.Find("9_spades").transform.position = ultraYvector33;
      
      var ultraZvector33 = GameObject.Find("9_spades").transform.position;
      ultraZvector33.z = deckPosZ;
      GameObject.Find("9_spades").transform.position = ultraZvector33;
      //9_spades
      
      
      //10_clubs
      var ultraXvector34 = GameObject.Find("10_clubs").transform.position;
      ultraXvector34.x = deckPosX;
      GameObject.Find("10_clubs").transform.position = ultraXvector34;
      
      var ultraYvector34 = GameObject.Find("10_clubs").transform.position;
      ultraYvector34.y = deckPosY;
      GameObject.Find("10_clubs").transform.position = ultraYvector34;
      
      var ultraZvector34 = GameObject.Find("10_clubs").transform.position;
      ultraZvector34.z = deckPosZ;
      GameObject.Find("10_clubs").transform.position = ultraZvector34;
      //10_clubs
      
      
      
      //10_diamonds
      var ultraXvector35 = GameObject.Find("10_diamonds").transform.position;
      // 10_diamonds is dealt to the bottom hand at count 1 and is the last bottom-hand card,
      // thrown at count 16.
      ultraXvector35.x = deckPosX;
      GameObject.Find("10_diamonds").transform.position = ultraXvector35;
      
      var ultraYvector35 = GameObject.Find("10_diamonds").transform.position;
      ultraYvector35.y = deckPosY;
      GameObject.Find("10_diamonds").transform.position = ultraYvector35;
      
      var ultraZvector35 = GameObject.Find("10_diamonds").transform.position;
      ultraZvector35.z = deckPosZ;
      GameObject.Find("10_diamonds").transform.position = ultraZvector35;
      //10_diamonds
      
      
      //10_hearts
      var ultraXvector36 = GameObject.Find("10_hearts").transform.position;
      ultraXvector36.x = deckPosX;
      GameObject.Find("10_hearts").transform.position = ultraXvector36;
      
      var ultraYvector36 = GameObject.Find("10_hearts").transform.position;
      ultraYvector36.y = deckPosY;
      GameObject.Find("10_hearts").transform.position = ultraYvector36;
      
      var ultraZvector36 = GameObject.Find("10_hearts").transform.position;
      ultraZvector36.z = deckPosZ;
      GameObject.Find("10_hearts").transform.position = ultraZvector36;
      //10_hearts
      
      
      
      
      
      //10_spades
      var ultraXvector37 = GameObject.Find("10_spades").transform.position;
      ultraXvector37.x = deckPosX;
      GameObject.Find("10_spades").transform.position = ultraXvector37;
      
      var ultraYvector37 = GameObject.Find("10_spades").transform.position;
      ultraYvector37.y = deckPosY;
      GameObject.Find("10_spades").transform.position = ultraYvector37;
      
      var ultraZvector37 = GameObject.Find("10_spades").transform.position;
      ultraZvector37.z = deckPosZ;
      GameObject.Find("10_spades").transform.position = ultraZvector37;
      //10_spades
      
      
      //J_clubs
      var ultraXvector38 = GameObject.Find("J_clubs").transform.position;
      ultraXvector38.x = deckPosX;
      GameObject.Find("J_clubs").transform.position = ultraXvector38;
      
      var ultraYvector38 = GameObject.Find("J_clubs").transform.position;
      ultraYvector38.y = deckPosY;
      GameObject.Find("J_clubs").transform.position = ultraYvector38;
      
      var ultraZvector38 = GameObject.Find("J_clubs").transform.position;
      ultraZvector38.z = deckPosZ;
      GameObject.Find("J_clubs").transform.position = ultraZvector38;
      //J_clubs
      
      
      //J_diamonds
      var ultraXvector39 = GameObject.Find("J_diamonds").transform.position;
      ultraXvector39.x = deckPosX;
      GameObject.Find("J_diamonds").transform.position = ultraXvector39;
      
      var ultraYvector39 = GameObject.Find("J_diamonds").transform.position;
      ultraYvector39.y = deckPosY;
      GameObject.Find("J_diamonds").transform.position = ultraYvector39;
      
      var ultraZvector39 = GameObject.Find("J_diamonds").transform.position;
      ultraZvector39.z = deckPosZ;
      GameObject.Find("J_diamonds").transform.position = ultraZvector39;
      //J_diamonds
      
      
      //J_hearts
      var ultraXvector40 = GameObject.Find("J_hearts").transform.position;
      ultraXvector40.x = deckPosX;
      GameObject.Find("J_hearts").transform.position = ultraXvector40;
      
      var ultraYvector40 = GameObject.Find("J_hearts").transform.position;
      ultraYvector40.y = deckPosY;
      GameObject.Find("J_hearts").transform.position = ultraYvector40;
      
      var ultraZvector40 = GameObject.Find("J_hearts").transform.position;
      ultraZvector40.z = deckPosZ;
      GameObject.Find("J_hearts").transform.position = ultraZvector40;
      //J_hearts
      
      
      //J_spades
      var ultraXvector41 = GameObject.Find("J_spades").transform.position;
      // J_spades is drawn into the bottom hand at count 4 and thrown at count 6 with the jack
      // sound.
      ultraXvector41.x = deckPosX;
      GameObject.Find("J_spades").transform.position = ultraXvector41;
      
      var ultraYvector41 = GameObject.Find("J_spades").transform.position;
      ultraYvector41.y = deckPosY;
      GameObject.Find("J_spades").transform.position = ultraYvector41;
      
      var ultraZvector41 = GameObject.Find("J_spades").transform.position;
      ultraZvector41.z = deckPosZ;
      GameObject.Find("J_spades").transform.position = ultraZvector41;
      //J_spades
      
      
      //Q_clubs
      var ultraXvector42 = GameObject.Find("Q_clubs").transform.position;
      ultraXvector42.x = deckPosX;
      GameObject.Find("Q_clubs").transform.position = ultraXvector42;
      
      var ultraYvector42 = GameObject.Find("Q_clubs").transform.position;
      ultraYvector42.y = deckPosY;
      GameObject.Find("Q_clubs").transform.position = ultraYvector42;
      
      var ultraZvector42 = GameObject.Find("Q_clubs").transform.position;
      ultraZvector42.z = deckPosZ;
      GameObject.Find("Q_clubs").transform.position = ultraZvector42;
      //Q_clubs
      
      
      
      
      //Q_diamonds
      var ultraXvector43 = GameObject.Find("Q_diamonds").transform.position;
      // Q_diamonds is dealt to the top hand at count 1 and thrown at count 5.
      ultraXvector43.x = deckPosX;
      GameObject.Find("Q_diamonds").transform.position = ultraXvector43;
      
      var ultraYvector43 = GameObject.Find("Q_diamonds").transform.position;
      ultraYvector43.y = deckPosY;
      GameObject.Find("Q_diamonds").transform.position = ultraYvector43;
      
      var ultraZvector43 = GameObject.Find("Q_diamonds").transform.position;
      ultraZvector43.z = deckPosZ;
      GameObject.Find("Q_diamonds").transform.position = ultraZvector43;
      //Q_diamonds
      
      
      
      //Q_hearts
      var ultraXvector44 = GameObject.Find("Q_hearts").transform.position;
      ultraXvector44.x = deckPosX;
      GameObject.Find("Q_hearts").transform.position = ultraXvector44;
      
      var ultraYvector44 = GameObject.Find("Q_hearts").transform.position;
      ultraYvector44.y = deckPosY;
      GameObject.Find("Q_hearts").transform.position = ultraYvector44;
      
      var ultraZvector44 = GameObject.Find("Q_hearts").transform.position;
      ultraZvector44.z = deckPosZ;
      GameObject.Find("Q_hearts").transform.position = ultraZvector44;
      //Q_hearts
      
      
      
      //Q_spades
      var ultraXvector45 = GameObject.Find("Q_spades").transform.position;
      ultraXvector45.x = deckPosX;
      GameObject.Find("Q_spades").transform.position = ultraXvector45;
      
      var ultraYvector45 = GameObject.Find("Q_spades").transform.position;
      ultraYvector45.y = deckPosY;
      GameObject.Find("Q_spades").transform.position = ultraYvector45;
      
      var ultraZvector45 = GameObject.Find("Q_spades").transform.position;
      ultraZvector45.z = deckPosZ;
      GameObject.Find("Q_spades").transform.position = ultraZvector45;
      //Q_spades
      
      
      //K_clubs
      var ultraXvector46 = GameObject.Find("K_clubs").transform.position;
      ultraXvector46.x = deckPosX;
      GameObject.Find("K_clubs").transform.position = ultraXvector46;
      
      var ultraYvector46 = GameObject.Find("K_clubs").transform.position;
      ultraYvector46.y = deckPosY;
      GameObject.Find("K_clubs").transform.position = ultraYvector46;
      
      var ultraZvector46 = GameObject.Find("K_clubs").transform.position;
      ultraZvector46.z = deckPosZ;
      GameObject.Find("K_clubs").transform.position = ultraZvector46;
      //K_clubs
      
      
      //K_diamonds
      var ultraXvector47 = GameObject.Find("K_diamonds").transform.position;
      // K_diamonds is one of the four cards dealt to the top hand at count 15.
      ultraXvector47.x = deckPosX;
      GameObject.Find("K_diamonds").transform.position = ultraXvector47;
      
      var ultraYvector47 = GameObject.Find("K_diamonds").transform.position;
      ultraYvector47.y = deckPosY;
      GameObject.Find("K_diamonds").transform.position = ultraYvector47;
      
      var ultraZvector47 = GameObject.Find("K_diamonds").transform.position;
      ultraZvector47.z = deckPosZ;
      GameObject.Find("K_diamonds").transform.position = ultraZvector47;
      //K_diamonds
      
      
      //K_hearts
      var ultraXvector48 = GameObject.Find("K_hearts").transform.position;
      ultraXvector48.x = deckPosX;
      GameObject.Find("K_hearts").transform.position = ultraXvector48;
      
      var ultraYvector48 = GameObject.Find("K_hearts").transform.position;
      ultraYvector48.y = deckPosY;
      GameObject.Find("K_hearts").transform.position = ultraYvector48;
      
      var ultraZvector48 = GameObject.Find("K_hearts").transform.position;
      ultraZvector48.z = deckPosZ;
      GameObject.Find("K_hearts").transform.position = ultraZvector48;
      //K_hearts
      
      
      
      //K_spades
      var ultraXvector49 = GameObject.Find("K_spades").transform.position;
      // K_spades is the first of the four cards dealt to the top hand at count 15.
      ultraXvector49.x = deckPosX;
      GameObject.Find("K_spades").transform.position = ultraXvector49;
      
      var ultraYvector49 = GameObject.Find("K_spades").transform.position;
      ultraYvector49.y = deckPosY;
      GameObject.Find("K_spades").transform.position = ultraYvector49;
      
      var ultraZvector49 = GameObject.Find("K_spades").transform.position;
      ultraZvector49.z = deckPosZ;
      GameObject.Find("K_spades").transform.position = ultraZvector49;
      //K_spades
      
      
      
      //A_clubs
      var ultraXvector50 = GameObject.Find("A_clubs").transform.position;
      ultraXvector50.x = deckPosX;
      GameObject.Find("A_clubs").transform.position = ultraXvector50;
      
      var ultraYvector50 = GameObject.Find("A_clubs").transform.position;
      ultraYvector50.y = deckPosY;
      GameObject.Find("A_clubs").transform.position = ultraYvector50;
      
      var ultraZvector50 = GameObject.Find("A_clubs").transform.position;
      ultraZvector50.z = deckPosZ;
      GameObject.Find("A_clubs").transform.position = ultraZvector50;
      //A_clubs
      
      
      
      //A_diamonds
      var ultraXvector51 = GameObject.Find("A_diamonds").transform.position;
      ultraXvector51.x = deckPosX;
      GameObject.Find("A_diamonds").transform.position = ultraXvector51;
      
      var ultraYvector51 = GameObject.Find("A_diamonds").transform.position;
      ultraYvector51.y = deckPosY;
      GameObject.Find("A_diamonds").transform.position = ultraYvector51;
      
      var ultraZvector51 = GameObject.Find("A_diamonds").transform.position;
      ultraZvector51.z = deckPosZ;
      GameObject.Find("A_diamonds").transform.position = ultraZvector51;
      //A_diamonds
      
      
      
      //A_hearts
      var ultraXvector52 = GameObject.Find("A_hearts").transform.position;
      ultraXvector52.x = deckPosX;
      GameObject.Find("A_hearts").transform.position = ultraXvector52;
      
      var ultraYvector52 = GameObject.Find("A_hearts").transform.position;
      ultraYvector52.y = deckPosY;
      GameObject.Find("A_hearts").transform.position = ultraYvector52;
      
      var ultraZvector52 = GameObject.Find("A_hearts").transform.position;
      ultraZvector52.z = deckPosZ;
      GameObject.Find("A_hearts").transform.position = ultraZvector52;
      //A_hearts
      
      
      
      //A_spades
      var ultraXvector53 = GameObject.Find("A_spades").transform.position;
      // A_spades is drawn into the top hand at count 11. Cards not named in Update stay stacked on
      // the deck for the whole walkthrough.
      ultraXvector53.x = deckPosX;
      GameObject.Find("A_spades").transform.position = ultraXvector53;
      
      var ultraYvector53 = GameObject.Find("A_spades").transform.position;
      ultraYvector53.y = deckPosY;
      GameObject.Find("A_spades").transform.position = ultraYvector53;
      
      var ultraZvector53 = GameObject.Find("A_spades").transform.position;
      ultraZvector53.z = deckPosZ;
      GameObject.Find("A_spades").transform.position = ultraZvector53;
      //A_spades
      
      
      var optRightPointVector = GameObject.Find("option_clubs").transform.position;
      // Each suit option is parked one full width beyond the left edge, so it starts off-screen. A
      // left edge of -8.9 and an option 2 units wide give x -10.9. Y and z then go to 0, unlike
      // the cards' depth of 52.
      optRightPointVector.x = screenLeftPoint - GameObject.Find("option_clubs").renderer.bounds.size.x;
      GameObject.Find("option_clubs").transform.position = optRightPointVector; 
      
      
      var optTopPointVector = GameObject.Find("option_clubs").transform.position;
      optTopPointVector.y = 0;
      GameObject.Find("option_clubs").transform.position = optTopPointVector; 
      
      var optZPointVector = GameObject.Find("option_clubs").transform.position;
      optZPointVector.z = 0;
      GameObject.Find("option_clubs").transform.position = optZPointVector;
      
      
      
      var optRightPointVector1 = GameObject.Find("option_diamonds").transform.position;
      optRightPointVector1.x = screenLeftPoint - GameObject.Find("option_diamonds").renderer.bounds.size.x;
      GameObject.Find("option_diamonds").transform.position = optRightPointVector1; 
      
      
      var optTopPointVector1 = GameObject.Find("option_diamonds").transform.position;
      optTopPointVector1.y = 0;
      GameObject.Find("option_diamonds").transform.position = optTopPointVector1; 
      
      var optZPointVector1 = GameObject.Find("option_diamonds").transform.position;
      optZPointVector1.z = 0;
      GameObject.Find("option_diamonds").transform.position = optZPointVector1;
      
      
      
      var optRightPointVector2 = GameObject.Find("option_hearts").transform.position;
      optRightPointVector2.x = screenLeftPoint - GameObject.Find("option_hearts").renderer.bounds.size.x;
      GameObject.Find("option_hearts").transform.position = optRightPointVector2; 
      
      
      var optTopPointVector2 = GameObject.Find("option_hearts").transform.position;
      optTopPointVector2.y = 0;
      GameObject.Find("option_hearts").transform.position = optTopPointVector2; 
      
      var optZPointVector2 = GameObject.Find("option_hearts").transform.position;
      optZPointVector2.z = 0;
      GameObject.Find("option_hearts").transform.position = optZPointVector2;
      
      
      
      var optRightPointVector3 = GameObject.Find("option_spades").transform.position;
      optRightPointVector3.x = screenLeftPoint - GameObject.Find("option_spades").renderer.bounds.size.x;
      GameObject.Find("option_spades").transform.position = optRightPointVector3; 
      
      
      var optTopPointVector3 = GameObject.Find("option_spades").transform.position;
      optTopPointVector3.y = 0;
      GameObject.Find("option_spades").transform.position = optTopPointVector3; 
      
      var optZPointVector3 = GameObject.Find("option_spades").transform.position;
      optZPointVector3.z = 0;
      GameObject.Find("option_spades").transform.position = optZPointVector3;
      
      
      // This is copied after option_clubs has been parked, so it holds that off-screen point. The
      // hearts marker's move at count 7 starts from here, not from the grid cell hearts occupies
      // by then.
      suitStartPoint = GameObject.Find("option_clubs").transform.position;
      
      // Fills indices 0 to 10 with back1 to back11 in order. Later steps refer to these objects
      // only by index, so renaming or reordering the scene objects changes which back a step
      // moves.
      backs[0] = GameObject.Find("back1");
      backs[1] = GameObject.Find("back2");
      backs[2] = GameObject.Find("back3");
      backs[3] = GameObject.Find("back4");
      backs[4] = GameObject.Find("back5");
      backs[5] = GameObject.Find("back6");
      backs[6] = GameObject.Find("back7");
      backs[7] = GameObject.Find("back8");
      backs[8] = GameObject.Find("back9");
      backs[9] = GameObject.Find("back10");
      backs[10] = GameObject.Find("back11");
      GameObject back;
      // Moves the entries at indices 0 to 9, back1 to back10, onto the deck slot at depth 52.
      // backs[10] keeps its scene position here.
      for (var i = 0; i < 10; i++) {
        // The Array holds object references, so each entry is cast back to GameObject before its
        // transform is used.
        back = (GameObject)backs[i];
      
      
      //back

      var ultraXvector55 = back.transform.position;
      // Same struct-copy pattern as the cards: read the position, set one axis, write it back,
      // once for each of x, y and z.
      ultraXvector55.x = deckPosX;
      back.transform.position = ultraXvector55;
      
      var ultraYvector55 = back.transform.position;
      ultraYvector55.y = deckPosY;
      back.transform.position = ultraYvector55;
      
      var ultraZvector55 = back.transform.position;
      ultraZvector55.z = deckPosZ;
      back.transform.position = ultraZvector55;
      //back
      }
     }
     
     /// <summary>
     /// Advances the walkthrough one step per left click. Each if block tests one value of count,
     /// so at most one step runs per click. The blocks repeat three patterns: deal from the deck,
     /// throw to the floor, and reflow a hand after a removal. Escape leaves for the menu scene at
     /// any point.
     /// </summary>
     public void Update() {
    
    // Escape is checked every frame, independent of count, and loads the scene named menu.
    if (Input.GetKey(KeyCode.Escape))	Application.LoadLevel("menu");
    
    // GetMouseButtonDown is true only on the frame the left button goes down, so holding the
    // button advances just one step. By default Unity also reports a touch as mouse button 0.
    if (Input.GetMouseButtonDown(0)) {
    
    // count is raised before the checks, so the first click runs step 1, and count 0 only exists
    // before any click.
    count++;
  
    
                                  // Deals the opening position: 6_clubs to the floor, four cards
                                  // to the bottom hand, and four face cards to the top hand, each
                                  // paired with a back object. All thirteen moves start in this
                                  // frame and run together over speed seconds.
                                  if (count == 1) {
                           
                           
                   	      card = GameObject.Find("6_clubs");
                            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                            startTime = Time.time;
                            // The move starts at the deck slot rather than at the card's current
                            // position. Start stacked every card there, so both agree at this
                            // point.
                            StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                            // Lowering the floor depth after each throw gives the next floor card
                            // a smaller z than this one: 52 for this card, 51 for the next, then
                            // 50.
                            fPosZ = fPosZ - 1;
                            
                            // Uses the AudioSource on this GameObject. Assigning a clip and
                            // calling Play restarts the source with that sound, cutting off
                            // anything still playing.
                            audio.clip = pick;
                            audio.Play();
                            
                            
                            //human card
                          card = GameObject.Find("4_clubs");
                            // humanHand receives the four cards in deal order, 4_clubs,
                            // 10_diamonds, 8_hearts and 2_hearts. The later RemoveAt indices rely
                            // on this order.
                            humanHand.push(card);
                            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                            startTime = Time.time;
                            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                            // After each bottom-hand card, x advances by half a card and z drops
                            // by one. With a left edge of -8.9 and hIncPos 1, the four cards land
                            // at -6.9, -5.9, -4.9 and -3.9, and hPosX is left at -2.9 for the next
                            // draw.
                            hPosX = hPosX + hIncPos;
                            hPosZ = hPosZ - 1;
                            
                            card = GameObject.Find("10_diamonds");
                            humanHand.push(card);
                            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                            startTime = Time.time;
                            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                            hPosX = hPosX + hIncPos;
                            hPosZ = hPosZ - 1;
                            
                            
                            card = GameObject.Find("8_hearts");
                            humanHand.push(card);
                            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                            startTime = Time.time;
                            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                            hPosX = hPosX + hIncPos;
                            hPosZ = hPosZ - 1;
                            
                            
                            card = GameObject.Find("2_hearts");
                            humanHand.push(card);
                            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                            startTime = Time.time;
                            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                            hPosX = hPosX + hIncPos;
                            hPosZ = hPosZ - 1;
                            
                            //human card
                            
                            
                            //computer card
                         card = GameObject.Find("7_hearts");
                         // In the top hand a face card and its back share one x. The face card
                         // goes to cPosX at depth cPosZ, cPosZ drops, and the back goes to the
                         // same x and y one unit lower. Only then does cPosX advance. The first
                         // pair uses depths 52 and 51, and the second uses 50 and 49.
                         computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;
    
                       // backs[0] to backs[3] become the first four backs. They are pushed in the
                       // same order as the face cards, so backHand[i] stays paired with
                       // computerHand[i]. The back's move reuses startPoint, the deck slot set for
                       // its face card.
                       helperBack = (GameObject)backs[0];
                       backHand.push(helperBack);
                                        StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosX = cPosX + cIncPos;
                                        cPosZ = cPosZ - 1;
    
                          card = GameObject.Find("4_diamonds");
                          computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;
    
                      helperBack = (GameObject)backs[1];
                      backHand.push(helperBack);
                                        StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosX = cPosX + cIncPos;
                                        cPosZ = cPosZ - 1;
    
                          card = GameObject.Find("9_hearts");
                          computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;
    
                      helperBack = (GameObject)backs[2];
                      backHand.push(helperBack);
                                        StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosX = cPosX + cIncPos;
                                        cPosZ = cPosZ - 1;
    
                         card = GameObject.Find("Q_diamonds");
                         computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;

                        helperBack = (GameObject)backs[3];
                        backHand.push(helperBack);
                                        StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosX = cPosX + cIncPos;
                                        cPosZ = cPosZ - 1;
                            //computer card

                  }
    
    
                  // Throws 4_clubs, the first bottom-hand card, to the floor. It then closes the
                  // gap by starting new moves for the three remaining cards into slots counted
                  // again from the left edge.
                  if (count == 2) {
                  
                          card = GameObject.Find("4_clubs");
                          // Index 0 removes 4_clubs only because it was pushed first at step 1.
                          // The Find above and this index must name the same card.
                          humanHand.RemoveAt(0);
                                        // A throw starts from where the card currently is, not
                                        // from the deck.
                                        startPoint = card.transform.position;
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                        fPosZ = fPosZ - 1;
                            
                            audio.clip = throww;
                            audio.Play();
        // Recomputing the spacing and resetting x to the first slot lets the loop lay the
        // remaining cards out from scratch. Depth restarts at 26 instead of 52.
        hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                  hPosX = screenLeftPoint + hIncPos + hIncPos;
                                  hPosZ = 26;
                                // Every remaining card gets a new move, even one whose slot does
                                // not change. With a left edge of -8.9 and hIncPos 1, the three
                                // cards land at -6.9, -5.9 and -4.9 with depths 26, 25 and 24.
                                // hPosX ends at -3.9, ready for the draw at step 4.
                                for (var i = 0; i < humanHand.length; i++) {
                                              // The cast holds because humanHand only ever
                                              // receives GameObject.Find results.
                                              var handCard = (GameObject)humanHand[i];
                                              startPoint = handCard.transform.position;
                                              startTime = Time.time;
                                              StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                              hPosX = hPosX + hIncPos;
                                              hPosZ = hPosZ - 1;
                                           }


                   }
    
    
                                     // Throws 4_diamonds from the top hand. It is index 1 in
                                     // computerHand, so index 1 is also removed from backHand, and
                                     // that back is moved off-screen at once instead of through a
                                     // coroutine.
                                     if (count == 3) {
                                     
                                        card = GameObject.Find("4_diamonds");
                                        // After this removal computerHand holds 7_hearts, 9_hearts
                                        // and Q_diamonds, and backHand holds the objects from
                                        // backs[0], backs[2] and backs[3].
                                        computerHand.RemoveAt(1);
                                        // The back is read before RemoveAt, so the reference is
                                        // still available after it leaves the list.
                                        helperBack = (GameObject)backHand[1];
                                        backHand.RemoveAt(1);
                                                      startPoint = card.transform.position;
                                                      startTime = Time.time;
                                                      StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                      fPosZ = fPosZ - 1;
                                                      

                          // Setting x to twice the left edge places the back beyond that edge
                          // whenever the edge is negative, as with a camera centred on x 0: -8.9
                          // becomes -17.8. The change is instant, not animated.
                          var backXVector= helperBack.transform.position;
                          backXVector.x = screenLeftPoint * 2;
                          helperBack.transform.position = backXVector;

                                              audio.clip = throww;
                                              audio.Play();
               // The top-hand reflow restarts from the first top slot at depth 26. The first face
               // card gets 26 and its back 25, the next pair 24 and 23, and x advances once per
               // pair.
               cIncPos = GameObject.Find("back").renderer.bounds.size.x / 2;
                                                cPosX = screenLeftPoint + cIncPos + cIncPos;
                                                cPosZ = 26;
                                            for (var i = 0; i < computerHand.length; i++) {
                                                var handCard = (GameObject)computerHand[i];
                                                // Indexing backHand with the computerHand counter
                                                // relies on both lists having the same length. Every
                                                // step here pushes to and removes from them
                                                // together.
                                                helperBack = (GameObject)backHand[i];
                                                startPoint = handCard.transform.position;
                                                startTime = Time.time;
                                                StartCoroutine(MoveCard(handCard, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                                cPosZ = cPosZ - 1;
                                                // The back's move starts from its face card's
                                                // current position, not from where the back is. On
                                                // its first frame the back is set to that point,
                                                // which is the same spot while the pair share a
                                                // slot.
                                                StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                                cPosX = cPosX + cIncPos;
                                                cPosZ = cPosZ - 1;
                                                }



                    }
    
    
                       // Draws J_spades into the next free bottom slot, which the step-2 reflow
                       // left in hPosX, so no reflow is needed. humanHand then has four entries,
                       // with J_spades at index 3.
                       if (count == 4) {
                       
                       
                       
                      	      card = GameObject.Find("J_spades");
                                humanHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                        hPosX = hPosX + hIncPos;
                                        hPosZ = hPosZ - 1;


                          audio.clip = pick;
                          audio.Play();

                       }
    
    
                                       // Throws Q_diamonds, now index 2 of computerHand, and parks
                                       // its back off-screen. The top hand is not reflowed here,
                                       // so the two remaining pairs keep their step-3 slots and
                                       // cPosX still points one slot past the removed pair.
                                       if (count == 5) {
                                       
                                          card = GameObject.Find("Q_diamonds");
                                          computerHand.RemoveAt(2);
                                          helperBack = (GameObject)backHand[2];
                                          backHand.RemoveAt(2);
                                                        startPoint = card.transform.position;
                                                        startTime = Time.time;
                                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                        fPosZ = fPosZ - 1;

                            // Each if block is its own scope, so names such as backXVector,
                            // handCard and i can be declared again in several steps.
                            var backXVector= helperBack.transform.position;
                            backXVector.x = screenLeftPoint * 2;
                            helperBack.transform.position = backXVector;

 
                                                audio.clip = throww;
                                                audio.Play();

                                              }
    
    
                                               // Throws J_spades, index 3 of humanHand, and reflows
                                               // the three remaining bottom cards. It then brings
                                               // the four suit options on-screen as a two-by-two
                                               // grid near the top-left corner.
                                               if (count == 6) {
                                               
                                                  card = GameObject.Find("J_spades");
                                                  humanHand.RemoveAt(3);
                                                                startPoint = card.transform.position;
                                                                startTime = Time.time;
                                                                StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                                fPosZ = fPosZ - 1;
                                                                
                                                                // The jack sound replaces the plain throw sound for
                                                                // this throw.
                                                                audio.clip = jack;
                                                                audio.Play();

                                                                // The bottom hand is reflowed from the first slot
                                                                // again, so 10_diamonds, 8_hearts and 2_hearts
                                                                // return to the positions they had after step 2.
                                                                hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                                                          hPosX = screenLeftPoint + hIncPos + hIncPos;
                                                                          hPosZ = 26;
                                                                        for (var i = 0; i < humanHand.length; i++) {
                                                                                      var handCard = (GameObject)humanHand[i];
                                                                                      startPoint = handCard.transform.position;
                                                                                      startTime = Time.time;
                                                                                      StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                                                                      hPosX = hPosX + hIncPos;
                                                                                      hPosZ = hPosZ - 1;
                                                                                   }
                                              
                                                      
                                                     // The grid is measured in hIncPos units from the
                                                     // top-left corner: columns 1.5 and 3.5 units in,
                                                     // rows 4 and 6 units down. With a left edge of -8.9,
                                                     // a top of 5 and hIncPos 1, clubs lands at (-7.4,
                                                     // 1), diamonds at (-5.4, 1), hearts at (-7.4, -1)
                                                     // and spades at (-5.4, -1). Only x and y change; z
                                                     // stays 0 from Start.
                                                     var clubsXVector = GameObject.Find("option_clubs").transform.position;
                                                      clubsXVector.x = screenLeftPoint + hIncPos * 1.5f;
                                                     GameObject.Find("option_clubs").transform.position = clubsXVector; 
                                                     
                                                     
                                                     var clubsYVector = GameObject.Find("option_clubs").transform.position;
                                                     clubsYVector.y = screenTopPoint - hIncPos * 4;
                                                     GameObject.Find("option_clubs").transform.position = clubsYVector; 
                                                     
                                                    var diamondsXVector = GameObject.Find("option_diamonds").transform.position;
                                                    diamondsXVector.x = screenLeftPoint + hIncPos * 3.5f;
                                                    GameObject.Find("option_diamonds").transform.position = diamondsXVector; 
                                                     
                                                     var diamondsYVector = GameObject.Find("option_diamonds").transform.position;
                                                     diamondsYVector.y = screenTopPoint - hIncPos * 4;
                                                     GameObject.Find("option_diamonds").transform.position = diamondsYVector; 
                                                     
                                                      var heartsXVector = GameObject.Find("option_hearts").transform.position;
                                                      heartsXVector.x = screenLeftPoint + hIncPos * 1.5f;
                                                      GameObject.Find("option_hearts").transform.position = heartsXVector; 
                                                      
                                                      
                                                      // Hearts takes the lower row under clubs, which puts
                                                      // the marker moved to the floor at the next step in
                                                      // the left column.
                                                      var heartsYVector = GameObject.Find("option_hearts").transform.position;
                                                      heartsYVector.y = screenTopPoint - hIncPos * 6;
                                                      GameObject.Find("option_hearts").transform.position = heartsYVector; 
                                                      
                                                      
                                                      var spadesXVector = GameObject.Find("option_spades").transform.position;
                                                      spadesXVector.x = screenLeftPoint + hIncPos * 3.5f;
                                                      GameObject.Find("option_spades").transform.position = spadesXVector; 
                                                      
                                                      
                                                      var spadesYVector = GameObject.Find("option_spades").transform.position;
                                                      spadesYVector.y = screenTopPoint - hIncPos * 6;
                                                      GameObject.Find("option_spades").transform.position = spadesYVector; 
                                                                                 

                                                 }
    
    
                    // Acts out choosing hearts. The other three options go back off-screen to the
                    // left, hearts is set to unit x and y scale, and hearts is moved to the floor
                    // at the next floor depth.
                    if (count == 7) {
                    
                                        var clubsXVector = GameObject.Find("option_clubs").transform.position;
                                         // Only x is restored, so these options keep the y they
                                         // were given at step 6 while sitting one width beyond the
                                         // left edge.
                                         clubsXVector.x = screenLeftPoint - GameObject.Find("option_clubs").renderer.bounds.size.x;
                                        GameObject.Find("option_clubs").transform.position = clubsXVector; 
                                        
                                        
                                        var diamondsXVector = GameObject.Find("option_diamonds").transform.position;
                                        diamondsXVector.x = screenLeftPoint - GameObject.Find("option_diamonds").renderer.bounds.size.x;
                                        GameObject.Find("option_diamonds").transform.position = diamondsXVector; 
                                        
                                        
                                                      var spadesXVector = GameObject.Find("option_spades").transform.position;
                                                      spadesXVector.x = screenLeftPoint - GameObject.Find("option_spades").renderer.bounds.size.x;
                                                      GameObject.Find("option_spades").transform.position = spadesXVector; 
                                        
                                        
                                        
                                                        // From here the card field refers to a suit option
                                                        // rather than to a playing card.
                                                        card = GameObject.Find("option_hearts");
                                                        var heartsXScale= card.transform.localScale;
                                                        // Scale is written one axis at a time for the same
                                                        // struct-copy reason as positions. The z scale is
                                                        // left unchanged.
                                                        heartsXScale.x = 1;
                                                        card.transform.localScale = heartsXScale;

                                                        var heartsYScale= card.transform.localScale;
                                                        heartsYScale.y = 1;
                                                        card.transform.localScale = heartsYScale;
                          
                                                                startTime = Time.time;
                                                                // Unlike every other move, this one is started
                                                                // through setup.MoveCard rather than through this
                                                                // class's own MoveCard. It begins at suitStartPoint,
                                                                // the parked option_clubs point saved in Start.
                                                                StartCoroutine(setup.MoveCard(card, suitStartPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                                // The marker takes a floor depth, so the next card
                                                                // thrown gets a lower z than the marker.
                                                                fPosZ = fPosZ - 1;
                                 }
    
    
                     // Throws 9_hearts, index 1 of the two remaining top cards, 7_hearts and
                     // 9_hearts. It parks that card's back off-screen and reflows, so 7_hearts and
                     // its back sit in the first slot and cPosX points at the second.
                     if (count == 8) {
                     
                                      card = GameObject.Find("9_hearts");
                                      computerHand.RemoveAt(1);
                                      helperBack = (GameObject)backHand[1];
                                      backHand.RemoveAt(1);
                                                    startPoint = card.transform.position;
                                                    startTime = Time.time;
                                                    StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                    fPosZ = fPosZ - 1;
                                                    

                        // The back parked here, from backs[2], is pulled back from off-screen at
                        // step 15.
                        var backXVector= helperBack.transform.position;
                        backXVector.x = screenLeftPoint * 2;
                        helperBack.transform.position = backXVector;


                                          audio.clip = throww;
                                          audio.Play();
           cIncPos = GameObject.Find("back").renderer.bounds.size.x / 2;
                                            cPosX = screenLeftPoint + cIncPos + cIncPos;
                                            cPosZ = 26;
                                        for (var i = 0; i < computerHand.length; i++) {
                                            var handCard = (GameObject)computerHand[i];
                                            helperBack = (GameObject)backHand[i];
                                            startPoint = handCard.transform.position;
                                            startTime = Time.time;
                                            StartCoroutine(MoveCard(handCard, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                            cPosZ = cPosZ - 1;
                                            StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                            cPosX = cPosX + cIncPos;
                                            cPosZ = cPosZ - 1;
                                            }


                    }
    
    
                   // Throws 8_hearts, index 1 of 10_diamonds, 8_hearts and 2_hearts, with the
                   // eight sound, and reflows the two remaining cards.
                   if (count == 9) {
                   
                                    card = GameObject.Find("8_hearts");
                                    // RemoveAt shifts later entries down, so 2_hearts moves from
                                    // index 2 to index 1.
                                    humanHand.RemoveAt(1);
                                                  startPoint = card.transform.position;
                                                  startTime = Time.time;
                                                  StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                  fPosZ = fPosZ - 1;
                                                  
                                                  audio.clip = eight;
                                                  audio.Play();
              hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                        hPosX = screenLeftPoint + hIncPos + hIncPos;
                                        hPosZ = 26;
                                      for (var i = 0; i < humanHand.length; i++) {
                                                    var handCard = (GameObject)humanHand[i];
                                                    startPoint = handCard.transform.position;
                                                    startTime = Time.time;
                                                    StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                                    hPosX = hPosX + hIncPos;
                                                    hPosZ = hPosZ - 1;
                                                 }
                    }
    
    
                     // Throws 2_hearts, which the previous removal moved to index 1, leaving only
                     // 10_diamonds. The reflow puts 10_diamonds in the first slot and leaves hPosX
                     // at the second.
                     if (count == 10) {
                     
                                      card = GameObject.Find("2_hearts");
                                      humanHand.RemoveAt(1);
                                                    startPoint = card.transform.position;
                                                    startTime = Time.time;
                                                    StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                    fPosZ = fPosZ - 1;
                                                    
                                                    audio.clip = throww;
                                                    audio.Play();

            hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                              hPosX = screenLeftPoint + hIncPos + hIncPos;
                                              hPosZ = 26;
                                            for (var i = 0; i < humanHand.length; i++) {
                                                          var handCard = (GameObject)humanHand[i];
                                                          startPoint = handCard.transform.position;
                                                          startTime = Time.time;
                                                          StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                                          hPosX = hPosX + hIncPos;
                                                          hPosZ = hPosZ - 1;
                                                       }
                      }
    
    
                     // Draws A_spades into the top hand's second slot and reuses backs[1], the
                     // back parked off-screen at step 3. The back's move starts at the deck slot,
                     // so on its first frame it is set back on the deck. computerHand becomes
                     // 7_hearts, A_spades, with backHand holding backs[0] and backs[1].
                     if (count == 11) {
                     
                        card = GameObject.Find("A_spades");
                        computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;
    
                      helperBack = (GameObject)backs[1];
                      backHand.push(helperBack);
                                        StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosX = cPosX + cIncPos;
                                        cPosZ = cPosZ - 1;
                                        
                                        audio.clip = pick;
                                        audio.Play();
                                                       }
    
    
                     // Draws 7_diamonds into the bottom hand's second slot, after 10_diamonds, so
                     // humanHand becomes 10_diamonds, 7_diamonds.
                     if (count == 12) {
                     
                        card = GameObject.Find("7_diamonds");
                        humanHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                        hPosX = hPosX + hIncPos;
                                        hPosZ = hPosZ - 1;
                                        
                                        audio.clip = pick;
                                        audio.Play();
                                       }
    
    
                       // Throws 7_hearts, the first top card, parks backs[0] off-screen, and
                       // reflows A_spades and backs[1] into the first slot. cPosX then points at
                       // the second slot for the deal at step 15.
                       if (count == 13) {
                       
                        card = GameObject.Find("7_hearts");
                        // Index 0 is 7_hearts because it was pushed first at step 1 and has stayed
                        // at the front through every later removal.
                        computerHand.RemoveAt(0);
                        helperBack = (GameObject)backHand[0];
                        backHand.RemoveAt(0);
                                      startPoint = card.transform.position;
                                      startTime = Time.time;
                                      StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                      fPosZ = fPosZ - 1;
                                      

                        var backXVector= helperBack.transform.position;
                        backXVector.x = screenLeftPoint * 2;
                        helperBack.transform.position = backXVector;

                                          audio.clip = throww;
                                          audio.Play();
           cIncPos = GameObject.Find("back").renderer.bounds.size.x / 2;
                                            cPosX = screenLeftPoint + cIncPos + cIncPos;
                                            cPosZ = 26;
                                        for (var i = 0; i < computerHand.length; i++) {
                                            var handCard = (GameObject)computerHand[i];
                                            helperBack = (GameObject)backHand[i];
                                            startPoint = handCard.transform.position;
                                            startTime = Time.time;
                                            StartCoroutine(MoveCard(handCard, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                            cPosZ = cPosZ - 1;
                                            StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                            cPosX = cPosX + cIncPos;
                                            cPosZ = cPosZ - 1;
                                            }
                  }
    
    
                 // Throws 7_diamonds, index 1, with the seven sound, and reflows 10_diamonds, the
                 // only card left, back to the first slot.
                 if (count == 14) {
                 
                                card = GameObject.Find("7_diamonds");
                                humanHand.RemoveAt(1);
                                                startPoint = card.transform.position;
                                                startTime = Time.time;
                                                StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                fPosZ = fPosZ - 1;
                                                
                                                audio.clip = seven;
                                                audio.Play();

        hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                          hPosX = screenLeftPoint + hIncPos + hIncPos;
                                          hPosZ = 26;
                                        for (var i = 0; i < humanHand.length; i++) {
                                                      var handCard = (GameObject)humanHand[i];
                                                      startPoint = handCard.transform.position;
                                                      startTime = Time.time;
                                                      StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                                      hPosX = hPosX + hIncPos;
                                                      hPosZ = hPosZ - 1;
                                                   }
                                                   
                }
    
    
                 // Deals four cards to the top hand, K_spades, 8_diamonds, K_diamonds and 6_clubs,
                 // paired with backs[2] to backs[5]. backs[2] and backs[3] were parked at steps 8
                 // and 5 and now return. 6_clubs is taken from the floor: its move is set to the
                 // deck slot on the first frame and then travels to the hand.
                 if (count == 15) {
                 
                   card = GameObject.Find("K_spades");
                                        computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;
    
                      // The pairs fill slots two to five after A_spades, since the step-13 reflow
                      // left cPosX at the second slot and cPosZ at 24.
                      helperBack = (GameObject)backs[2];
                      backHand.push(helperBack);
                                        StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosX = cPosX + cIncPos;
                                        cPosZ = cPosZ - 1;
                                        
                                        
                                        
                        card = GameObject.Find("8_diamonds");
                          computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;
    
                      helperBack = (GameObject)backs[3];
                      backHand.push(helperBack);
                                        StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosX = cPosX + cIncPos;
                                        cPosZ = cPosZ - 1;
                                        
                                        
                                        
                       card = GameObject.Find("K_diamonds");
                       computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;
    
                      helperBack = (GameObject)backs[4];
                      backHand.push(helperBack);
                                        StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosX = cPosX + cIncPos;
                                        cPosZ = cPosZ - 1;
                                        
                                        
                                        
                      card = GameObject.Find("6_clubs");
                      computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;

                      helperBack = (GameObject)backs[5];
                      backHand.push(helperBack);
                                        StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosX = cPosX + cIncPos;
                                        cPosZ = cPosZ - 1;
                    
                    // A single pick sound covers all four draws, which start together.
                    audio.clip = pick;
                    audio.Play();
                }
    
    
                  // Throws 10_diamonds, the last bottom card, leaving humanHand empty. No reflow
                  // follows because no card remains to place.
                  if (count == 16) {
                  
                                card = GameObject.Find("10_diamonds");
                                humanHand.RemoveAt(0);
                                                startPoint = card.transform.position;
                                                startTime = Time.time;
                                                StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                fPosZ = fPosZ - 1;
                                                
                                                audio.clip = throww;
                                                audio.Play();
                                  }
    
    
                     // The seventeenth click loads the scene named main, ending the walkthrough.
                     if (count == 17) {
                     
                                    Application.LoadLevel("main");
                      }
    
    }
     }
     /// <summary>
     /// Draws the explanation for the current count in a centred box. OnGUI can run several times
     /// per frame, so it only reads count and never changes it. Each text is shown after the click
     /// that ran the step with the same number, and it describes what the next click does.
     /// </summary>
     public void OnGUI () {
    
    // The skin is assigned on every call because GUI.skin applies only to the OnGUI pass in which
    // it is set.
    GUI.skin = skin;
    // Integer division sets the size: a 1280-pixel-wide screen gives 1280/30 = 42.
    skin.box.fontSize = Screen.width/30;
     
     // Shown before any click, while every card is still stacked on the deck.
     if (count == 0) {
     
     // The welcome text is longer, so it uses a smaller font: 1280/35 = 36.
     skin.box.fontSize = Screen.width/35;
     
     // Line breaks are written into the strings, so the text does not rewrap to fit the box width.
     text = "Welcome to the tutorial...\nAfter starting game, you need to\ntap the deck to start." + " Both you and\ncomputer will be given 4 cards.\n1 card will be thrown on floor.\nTap to continue...";
    
	// The box starts a quarter of the width in and a third of the height down, and is half as wide
	// and a third as tall, which centres it. On a 1280x720 screen it is Rect(320, 240, 640, 240).
	// Every later step uses the same rectangle.
	GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
	} 
	
	// Shown after the deal. The next click throws 4_clubs onto 6_clubs, both clubs.
	if (count == 1) {
	
	text = "In 7 8 Jack, you can throw a card\n whose symbol matches with the\nsymbol of card on the floor." + " Tap\nthat card to make your move.\nTap to continue...";
	
	
 	GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
 	
 	}
 	
 	
 	// Shown after 4_clubs is thrown. The next click has the computer throw 4_diamonds, which
 	// shares the number 4.
 	if (count == 2) {
 	
 	text = "Now, it is computer's turn.\nThrowing a card whose number\nmatches with the number of card\non the floor, " + "is also a legal move.\nTap to continue...";
 	
 	
 	GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
 	
 	}
 	
 	
 	// Shown after 4_diamonds is thrown. The next click draws J_spades into the bottom hand.
 	if (count == 3) {
 	
 	text = "If you don't want to throw a card,\nyou can also tap the deck\nto pick a new card.\n\nTap to continue...";

	GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
		
		}
		
		
		// Shown after J_spades is drawn. The next click has the computer throw Q_diamonds.
		if (count == 4) {
		
		text = "'Jack' is a special card.\nIt can be thrown on any card. But\nit is computer's turn right now.\nTap to continue...";
		
		
		GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
		} 
		
		
		// Shown after Q_diamonds is thrown. The next click throws J_spades and brings the four
		// suit options on-screen.
		if (count == 5) {
		
		text = "If you throw 'Jack', you will\nbe given four choices.\nTap to continue...";
		
		
		GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
		
		}
		
		// Shown while the suit grid is on-screen. The next click keeps hearts and hides the other
		// three.
		if (count == 6) {
		
		text = "You can tap any of the\nfour symbols. The symbol of\nfloor card will be changed to\nyour chosen symbol.\nTap to continue...";
		
		
		GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
		
		}
		
		
		
		
		// Shown after hearts is placed on the floor. The next click has the computer throw
		// 9_hearts.
		if (count == 7) {
		
		text = "Now, it is computer's turn and\nnew symbol is the symbol\nyou chose.\nTap to continue...";
	
			
		GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			
			// Shown after 9_hearts is thrown. The next click throws 8_hearts with the eight sound.
			if (count == 8) {
			
			text = "'Eight' is also a special card.\nIf you throw 'Eight', you\nwill also take the next turn.\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			// Shown after 8_hearts is thrown. The next click also throws from the bottom hand,
			// 2_hearts.
			if (count == 9) {
			
			text = "You threw 'Eight' and now,\n next turn is also yours.\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			
			// Shown after 2_hearts is thrown. The next click has the computer draw A_spades.
			if (count == 10) {
			
			text = "Computer's turn now.\n\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			// Shown after A_spades is drawn. The next click draws 7_diamonds into the bottom hand.
			if (count == 11) {
			
			text = "You don't have any legal card\nto throw. So, you can tap\nthe deck to pick one.\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			
			
			// Shown after 7_diamonds is drawn. The next click has the computer throw 7_hearts.
			if (count == 12) {
			
			text = "'Seven' is also a special card.\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			// Shown after 7_hearts is thrown. The next click throws 7_diamonds with the seven
			// sound.
			if (count == 13) {
			
			text = "If a player throws 'Seven', the\nother player has to pick 2 cards.\nTap to continue...";
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			// Shown after 7_diamonds is thrown. The next click deals four cards to the top hand.
			if (count == 14) {
			
			text = "But if the other player also throws\na 'Seven' in response to first\nplayer's 'Seven', first player will\nhave to pick 4 cards instead.\nTap to continue...";
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			// Shown after the four-card deal to the top hand. The next click throws 10_diamonds,
			// emptying the bottom hand.
			if (count == 15) {
			
			text = "If both the players throw\nconsecutive 'Sevens', one\nplayer can end up with picking\nupto 8 cards.\nTap to continue...";
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			// Shown with the bottom hand empty. The next click raises count to 17, which loads the
			// main scene.
			if (count == 16) {
			
			text = "But right now, you threw\nyour last card and won!\nTap to start a game...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}

}



/// <summary>
/// Coroutine that slides an object in a straight line from source to target over overTime seconds,
/// advancing once per frame, and then snaps it exactly onto target. On its first frame it sets the
/// position to source, so an object that is elsewhere jumps there first. Several of these can run
/// on one object at once; each writes the position every frame until it finishes and snaps to its
/// own target.
/// </summary>
public IEnumerator MoveCard (GameObject card, Vector3 source, Vector3 target, float overTime) {
    // Local start time, separate from the startTime field that Update sets.
    var startTime = Time.time;
    // If overTime is zero or negative the loop body never runs, so the object snaps straight to
    // target and the division below is never reached.
    while(Time.time < startTime + overTime) {
        // The fraction grows from 0 towards 1. With overTime 1, a frame 0.25 seconds in places the
        // object a quarter of the way from source to target.
        card.transform.position = Vector3.Lerp (source, target, (Time.time - startTime)/overTime);
        // yield return null resumes this coroutine on the next frame.
        yield return null;
    }
    // The last loop frame stops short of a fraction of 1, so this assignment lands the object
    // exactly on target.
    card.transform.position = target;
}
}
