/*
 * Runs one scene of a two-player card game, the human against the computer. Start works out the
 * screen layout, stacks every card face and back at the deck spot and parks the four suit markers
 * off screen. The first click on this object deals a floor card and four cards to each side, and
 * later clicks on the human's turn draw from the deck. Update carries out the computer's turn each
 * time a delay flag is raised: it matches the floor card by rank or suit, treats jacks as wild
 * with a suit choice, treats sevens as stacking draw penalties and treats an eight as an extra
 * move. State passes through fields, many of them static, and through flags that short coroutines
 * raise after a wait. Cards are known only by GameObject names of the form rank, underscore, suit,
 * and the computer hand lives in parallel arrays that must always be edited at the same index
 * together.
 */
using UnityEngine;
using UnityScript.Lang;
using System.Collections;
using ChartboostSDK;

/// <summary>
/// Makes the public fields serializable. Unity calls Start, Update, OnMouseDown and OnGUI on this
/// MonoBehaviour, and OnMouseDown needs a collider on the same object.
/// </summary>
[System.Serializable]
public class setup : MonoBehaviour {
    /// <summary>
    /// Deal clicks handled so far. It is 0 until the opening deal, and OnMouseDown raises it to 1
    /// afterwards, which sends every later click to the drawing branch.
    /// </summary>
    public int count = 0;
    /// <summary>
    /// Last drawn card number, from 1 to 52. It is declared float but filled from the integer
    /// overload of Random.Range, so it holds a whole number. SelectCard reads this field rather
    /// than its parameter.
    /// </summary>
    public float randomNum;
    /// <summary>
    /// Output of SelectCard: the face object for the current randomNum. Callers read it straight
    /// after each SelectCard call, before the next draw overwrites it.
    /// </summary>
    public GameObject card;
    /// <summary>
    /// Top card of the floor pile, static. After the computer plays a jack it is swapped for the
    /// jack whose name carries the chosen suit, so that splitting its name yields that suit.
    /// </summary>
    public static GameObject floorCard;
    /// <summary>
    /// First card dealt to the floor in the opening deal, before either hand.
    /// </summary>
    public static GameObject baseCard;
    /// <summary>
    /// Card numbers already taken from the deck, stored as boxed floats. Search checks it to reject
    /// repeats, and after the deal its length matches totalCards.
    /// </summary>
    public Array drawnCards = new Array();
    /// <summary>
    /// Whose move it is: 0 for the human, 1 for the computer, -1 once the game is over. It is
    /// static, so Start and ResetStatic set it explicitly.
    /// </summary>
    public static int turn;

    /// <summary>
    /// Computer hand as parallel arrays: faces here, their names in computerHandNames and the
    /// paired back objects in backHand. Every add and remove must touch all of them at the same
    /// index, or names and backs drift away from their faces.
    /// </summary>
    public Array computerHand = new Array();
    public Array computerHandNames = new Array();
    /// <summary>
    /// All back objects, filled in Start. Dealing looks up backs[randomNum], which ties each card
    /// number to one back object.
    /// </summary>
    public Array backs = new Array();
    public Array backHand = new Array();
    /// <summary>
    /// Back paired with the computer face being laid out in the current loop step.
    /// </summary>
    public GameObject currentBCard;

    /// <summary>
    /// Rank character and suit text of each computer card. They are rebuilt from computerHandNames
    /// at the start of every normal computer move and trimmed at the played index, so they stay
    /// aligned during that move.
    /// </summary>
    public Array firstLetters = new Array();
    public Array lastLetters = new Array();
    /// <summary>
    /// Floor card name and its two parts: fFirstLetters is the first character, fLastLetters the
    /// suit text after the underscore.
    /// </summary>
    public string fCardName;
    public string fFirstLetters;
    public string fLastLetters;
    /// <summary>
    /// Scratch holder for one computer card name while its rank and suit are split out.
    /// </summary>
    public string computerCardName;
    /// <summary>
    /// True when the computer put a card down this move. The seven and eight checks and the forced
    /// one-card draw all depend on it.
    /// </summary>
    public bool isCardThrown = false;
    /// <summary>
    /// Cards in the human hand, static. It is -1 before the deal so the win check cannot fire, 4
    /// after the deal, and HumanPick raises it.
    /// </summary>
    public static int humanCardNumber;
    /// <summary>
    /// Cards in the computer hand. It starts at -1 like the human count, is set to 4 at the deal,
    /// rises in ComputerPick and falls on each play.
    /// </summary>
    public int computerCardNumber;
    /// <summary>
    /// Card numbers drawn from the deck so far, the base card included. At 52 the deck is empty,
    /// both pick loops stop and Update declares a draw.
    /// </summary>
    public int totalCards = 0;
    /// <summary>
    /// jump7 is set after the human was made to draw for a seven, and jump8 after the computer
    /// played an eight. Either keeps Update entering the turn block even while turn is not 1.
    /// </summary>
    bool jump7 = false;
    bool jump8 = false;
    /// <summary>
    /// A pending seven penalty the human must answer. penaltyCount counts the sevens stacked so
    /// far, and each is worth two cards when someone finally draws; a count of 2 means four cards.
    /// </summary>
    public static bool isPenalty = false;
    public static int penaltyCount = 0;
    /// <summary>
    /// Suit the computer named after playing a jack, empty until the first time that happens.
    /// </summary>
    public string newSuit = "";

    public float screenLeftPoint; // x of a screen point starting from left side
    public float screenRightPoint; // x of a screen point starting from right side
    public float screenTopPoint; // y of a screen point starting from top side
    public float screenBotPoint; // y of a screen point starting from bot side
        
    /// <summary>
    /// Next free slot for human (h) and computer (c) cards. X grows by half a card per card, and Z
    /// drops by one per placed object so that each new object gets its own depth.
    /// </summary>
    public float hPosX;
    public float cPosX;
    public float hPosY; // common for botside cards
    public float cPosY;
    public float hPosZ; // distance from camera for botside cards
    /// <summary>
    /// hPosZ and cPosZ start at 52 in Start, and each row layout in Update restarts them at 26.
    /// </summary>
    public float cPosZ;
        
    /// <summary>
    /// Floor pile position, static. fPosZ drops by one for every card or suit marker thrown, so
    /// each new arrival lands at its own depth.
    /// </summary>
    public static float fPosX;
    public static float fPosY;
    public static float fPosZ;
     
    /// <summary>
    /// Deck spot: one deck width in from the right screen edge, vertically centred, at depth 52.
    /// Every undealt face and back waits here.
    /// </summary>
    public float deckPosX;
    public float deckPosY;
    public float deckPosZ;

    public float hIncPos; // Scale of a card on bot side divide by two
    /// <summary>
    /// Half the width of a card back. It is the horizontal step for the computer row, the
    /// counterpart of hIncPos.
    /// </summary>
    public float cIncPos;
    
    /// <summary>
    /// Card number used to look up the back for a newly dealt computer card. helperBack holds that
    /// back, or the back being hidden when a card is played.
    /// </summary>
    public int backIndex;
    public GameObject helperBack;
    
    /// <summary>
    /// Passed to MoveCard as overTime, so it is a duration in seconds and a larger value gives a
    /// slower move. Suit markers use twice this value.
    /// </summary>
    public static float speed = 1f;
    /// <summary>
    /// Start of the latest move, handed to MoveCard. MoveCard measures time with its own local
    /// start, not with the startTime field.
    /// </summary>
    public Vector3 startPoint;
    public Vector3 endPoint;
    
    /// <summary>
    /// Suit marker, one of the option_ objects, moved onto the floor to show the suit chosen with a
    /// jack. Every marker starts its move from suitStartPoint, option_clubs's parked position.
    /// </summary>
    public static GameObject suitCard;
    public static Vector3 suitStartPoint;
    public bool suitDelayOver;

    /// <summary>
    /// Seconds each delay coroutine waits before raising its flag.
    /// </summary>
    public static float delay = 2f;
    public float startTime;
    /// <summary>
    /// Raised by Delay and by HumanPick after delay seconds. Update acts for the computer only
    /// while it is true and lowers it at once, so each raise allows one computer step.
    /// </summary>
    public static bool isDelayOver = false;
    /// <summary>
    /// turnDelayOver is cleared while a seven penalty is drawn for the human and raised again by
    /// TurnDelay. resultDelayOver is raised by ResultDelay and gates setting the winner.
    /// </summary>
    public bool turnDelayOver = true;
    public bool resultDelayOver = false;

    public bool paused = false; // whether game is paused or not 
    /// <summary>
    /// GUI skin applied to every OnGUI pass, for both the pause panel and the result panel.
    /// </summary>
    public GUISkin skin;
    /// <summary>
    /// Human hand faces, static, so its contents outlive this instance. That is why ResetStatic
    /// empties it before loading another scene.
    /// </summary>
    public static Array humanHand = new Array();
    /// <summary>
    /// Who put the current floor card down: "base" after the deal, "computer" after a computer
    /// play, empty after a reset.
    /// </summary>
    public static string floorCardOwner = "";
    /// <summary>
    /// Set to human, computer or draw once the result delay has passed; OnGUI shows the result
    /// panel only for these three values.
    /// </summary>
    public string winner = "";
    /// <summary>
    /// Image shown on the result panel, taken from win, lose or draw according to winner.
    /// </summary>
    public Texture result;
    public Texture resumeButton;
    public Texture restartButton;
    public Texture menuButton;
    public Texture win;
    public Texture lose;
    public Texture draw;

    /// <summary>
    /// Clips for the shuffle at start, each draw, a plain throw, and plays of a seven, an eight or
    /// a jack. isAudioDone lets only one clip be picked per computer move.
    /// </summary>
    public AudioClip shuffle;
    public AudioClip pick;
    public AudioClip throww;
    public AudioClip seven;
    public AudioClip eight;
    public AudioClip jack;
    public bool isAudioDone = false;

    /// <summary>
    /// Interstitials shown so far, so that the ad appears only the first time totalCards is 11.
    /// </summary>
    public int adCount = 0;

    /// <summary>
    /// Sets up the table before any click. Turn goes to the human and both hand counts go to -1 so
    /// that no win check fires early. Screen edges are then measured in world units, row, floor and
    /// deck positions are derived from card sizes, every face and back is stacked at the deck spot,
    /// and the suit markers are parked off screen.
    /// </summary>
    public void Start () {     
        audio.clip = shuffle;
        audio.Play ();

        humanCardNumber = -1;
        computerCardNumber = -1;
        turn = 0;
        
        // World x of the left and right screen edges and world y of the bottom and top edges, from
        // the main camera. All layout below uses these units.
        screenLeftPoint = Camera.main.ScreenToWorldPoint(new Vector3(0,0,0)).x;
        screenRightPoint = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width,0,0)).x;
        screenBotPoint = Camera.main.ScreenToWorldPoint(new Vector3(0,0,0)).y;
        screenTopPoint= Camera.main.ScreenToWorldPoint(new Vector3(0,Screen.height,0)).y;
        
        // Half the width of a face card, measured on 2_clubs, and half the width of a back. Each
        // row advances by this step, so neighbouring cards overlap by half.
        hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x/2;
        cIncPos = GameObject.Find("back1").renderer.bounds.size.x/2;

        // First human slot is one full card width right of the left edge. Example: left edge -5
        // and card width 1 give hIncPos 0.5 and hPosX -4.
        hPosX = screenLeftPoint + hIncPos + hIncPos;
        // Card centre sits half a card height above the bottom edge plus a gap of a twentieth of a
        // card height. The computer row at cPosY mirrors this below the top edge, also measured on
        // 2_clubs.
        hPosY = screenBotPoint + GameObject.Find("2_clubs").renderer.bounds.size.y/2 + GameObject.Find("2_clubs").renderer.bounds.size.y/20;
        hPosZ = 52;
        
        cPosX = screenLeftPoint + cIncPos + cIncPos;
        cPosY = screenTopPoint - GameObject.Find("2_clubs").renderer.bounds.size.y/2 - GameObject.Find("2_clubs").renderer.bounds.size.y/20;
        cPosZ = 52;
        
        // Floor pile starts at the world origin, at the same depth as the rows.
        fPosX = 0;
        fPosY = 0;
        fPosZ = 52;
       
        // Deck sits one deck width in from the right edge, vertically centred.
        deckPosX = screenRightPoint - GameObject.Find("deck").renderer.bounds.size.x;
        deckPosY = 0;
        deckPosZ = 52;
        
        // Moves the deck object to the deck spot one axis at a time: read the position, change one
        // component, write it back. transform.position returns a copy, so the write-back is
        // needed. The deck's depth is -5, not deckPosZ.
        var deckCoord = deckPosX;
        var deckPos = GameObject.Find("deck").transform.position;
        deckPos.x = deckCoord;
        GameObject.Find("deck").transform.position = deckPos;
        deckCoord = deckPosY;
        deckPos = GameObject.Find("deck").transform.position;
        deckPos.y = deckCoord;
        GameObject.Find("deck").transform.position = deckPos;
        var deckDepth = -5;
        deckPos = GameObject.Find("deck").transform.position;
        deckPos.z = deckDepth;
        GameObject.Find("deck").transform.position = deckPos;
        
        // Every face card gets the same three-axis move to (deckPosX, deckPosY, deckPosZ), so all
        // 52 faces start stacked at the deck spot. The blocks that follow repeat this by name for
        // each rank and suit.
        var clubs2Coord = deckPosX;
        var clubs2Pos = GameObject.Find("2_clubs").transform.position;
        clubs2Pos.x = clubs2Coord;
        GameObject.Find("2_clubs").transform.position = clubs2Pos;
        clubs2Coord = deckPosY;
        clubs2Pos = GameObject.Find("2_clubs").transform.position;
        clubs2Pos.y = clubs2Coord;
        GameObject.Find("2_clubs").transform.position = clubs2Pos;
        clubs2Coord = deckPosZ;
        clubs2Pos = GameObject.Find("2_clubs").transform.position;
        clubs2Pos.z = clubs2Coord;
        GameObject.Find("2_clubs").transform.position = clubs2Pos;
        
        var diamonds2Coord = deckPosX;
        var diamonds2Pos = GameObject.Find("2_diamonds").transform.position;
        diamonds2Pos.x = diamonds2Coord;
        GameObject.Find("2_diamonds").transform.position = diamonds2Pos;
        diamonds2Coord = deckPosY;
        diamonds2Pos = GameObject.Find("2_diamonds").transform.position;
        diamonds2Pos.y = diamonds2Coord;
        GameObject.Find("2_diamonds").transform.position = diamonds2Pos;
        diamonds2Coord = deckPosZ;
        diamonds2Pos = GameObject.Find("2_diamonds").transform.position;
        diamonds2Pos.z = diamonds2Coord;
        GameObject.Find("2_diamonds").transform.position = diamonds2Pos;
        
        var hearts2Coord = deckPosX;
        var hearts2Pos = GameObject.Find("2_hearts").transform.position;
        hearts2Pos.x = hearts2Coord;
        GameObject.Find("2_hearts").transform.position = hearts2Pos;
        hearts2Coord = deckPosY;
        hearts2Pos = GameObject.Find("2_hearts").transform.position;
        hearts2Pos.y = hearts2Coord;
        GameObject.Find("2_hearts").transform.position = hearts2Pos;
        hearts2Coord = deckPosZ;
        hearts2Pos = GameObject.Find("2_hearts").transform.position;
        hearts2Pos.z = hearts2Coord;
        GameObject.Find("2_hearts").transform.position = hearts2Pos;
        
        var spades2Coord = deckPosX;
        var spades2Pos = GameObject.Find("2_spades").transform.position;
        spades2Pos.x = spades2Coord;
        GameObject.Find("2_spades").transform.position = spades2Pos;
        spades2Coord = deckPosY;
        spades2Pos = GameObject.Find("2_spades").transform.position;
        spades2Pos.y = spades2Coord;
        GameObject.Find("2_spades").transform.position = spades2Pos;
        spades2Coord = deckPosZ;
        spades2Pos = GameObject.Find("2_spades").transform.position;
        spades2Pos.z = spades2Coord;
        GameObject.Find("2_spades").transform.position = spades2Pos;

        // Threes go to the deck spot the same way. Each name must match a scene object, because
        // GameObject.Find returns null for an unknown name and the position access would then
        // throw.
        var clubs3Coord = deckPosX;
        var clubs3Pos = GameObject.Find("3_clubs").transform.position;
        clubs3Pos.x = clubs3Coord;
        GameObject.Find("3_clubs").transform.position = clubs3Pos;
        clubs3Coord = deckPosY;
        clubs3Pos = GameObject.Find("3_clubs").transform.position;
        clubs3Pos.y = clubs3Coord;
        GameObject.Find("3_clubs").transform.position = clubs3Pos;
        clubs3Coord = deckPosZ;
        clubs3Pos = GameObject.Find("3_clubs").transform.position;
        clubs3Pos.z = clubs3Coord;
        GameObject.Find("3_clubs").transform.position = clubs3Pos;
        
        var diamonds3Coord = deckPosX;
        var diamonds3Pos = GameObject.Find("3_diamonds").transform.position;
        diamonds3Pos.x = diamonds3Coord;
        GameObject.Find("3_diamonds").transform.position = diamonds3Pos;
        diamonds3Coord = deckPosY;
        diamonds3Pos = GameObject.Find("3_diamonds").transform.position;
        diamonds3Pos.y = diamonds3Coord;
        GameObject.Find("3_diamonds").transform.position = diamonds3Pos;
        diamonds3Coord = deckPosZ;
        diamonds3Pos = GameObject.Find("3_diamonds").transform.position;
        diamonds3Pos.z = diamonds3Coord;
        GameObject.Find("3_diamonds").transform.position = diamonds3Pos;
        
        var hearts3Coord = deckPosX;
        var hearts3Pos = GameObject.Find("3_hearts").transform.position;
        hearts3Pos.x = hearts3Coord;
        GameObject.Find("3_hearts").transform.position = hearts3Pos;
        hearts3Coord = deckPosY;
        hearts3Pos = GameObject.Find("3_hearts").transform.position;
        hearts3Pos.y = hearts3Coord;
        GameObject.Find("3_hearts").transform.position = hearts3Pos;
        hearts3Coord = deckPosZ;
        hearts3Pos = GameObject.Find("3_hearts").transform.position;
        hearts3Pos.z = hearts3Coord;
        GameObject.Find("3_hearts").transform.position = hearts3Pos;
        
        var spades3Coord = deckPosX;
        var spades3Pos = GameObject.Find("3_spades").transform.position;
        spades3Pos.x = spades3Coord;
        GameObject.Find("3_spades").transform.position = spades3Pos;
        spades3Coord = deckPosY;
        spades3Pos = GameObject.Find("3_spades").transform.position;
        spades3Pos.y = spades3Coord;
        GameObject.Find("3_spades").transform.position = spades3Pos;
        spades3Coord = deckPosZ;
        spades3Pos = GameObject.Find("3_spades").transform.position;
        spades3Pos.z = spades3Coord;
        GameObject.Find("3_spades").transform.position = spades3Pos;

        var clubs4Coord = deckPosX;
        var clubs4Pos = GameObject.Find("4_clubs").transform.position;
        clubs4Pos.x = clubs4Coord;
        GameObject.Find("4_clubs").transform.position = clubs4Pos;
        clubs4Coord = deckPosY;
        clubs4Pos = GameObject.Find("4_clubs").transform.position;
        clubs4Pos.y = clubs4Coord;
        GameObject.Find("4_clubs").transform.position = clubs4Pos;
        clubs4Coord = deckPosZ;
        clubs4Pos = GameObject.Find("4_clubs").transform.position;
        clubs4Pos.z = clubs4Coord;
        GameObject.Find("4_clubs").transform.position = clubs4Pos;
        
        var diamonds4Coord = deckPosX;
        var diamonds4Pos = GameObject.Find("4_diamonds").transform.position;
        diamonds4Pos.x = diamonds4Coord;
        GameObject.Find("4_diamonds").transform.position = diamonds4Pos;
        diamonds4Coord = deckPosY;
        diamonds4Pos = GameObject.Find("4_diamonds").transform.position;
        diamonds4Pos.y = diamonds4Coord;
        GameObject.Find("4_diamonds").transform.position = diamonds4Pos;
        diamonds4Coord = deckPosZ;
        diamonds4Pos = GameObject.Find("4_diamonds").transform.position;
        diamonds4Pos.z = diamonds4Coord;
        GameObject.Find("4_diamonds").transform.position = diamonds4Pos;
        
        var hearts4Coord = deckPosX;
        var hearts4Pos = GameObject.Find("4_hearts").transform.position;
        hearts4Pos.x = hearts4Coord;
        GameObject.Find("4_hearts").transform.position = hearts4Pos;
        hearts4Coord = deckPosY;
        hearts4Pos = GameObject.Find("4_hearts").transform.position;
        hearts4Pos.y = hearts4Coord;
        GameObject.Find("4_hearts").transform.position = hearts4Pos;
        hearts4Coord = deckPosZ;
        hearts4Pos = GameObject.Find("4_hearts").transform.position;
        hearts4Pos.z = hearts4Coord;
        GameObject.Find("4_hearts").transform.position = hearts4Pos;
        
        var spades4Coord = deckPosX;
        var spades4Pos = GameObject.Find("4_spades").transform.position;
        spades4Pos.x = spades4Coord;
        GameObject.Find("4_spades").transform.position = spades4Pos;
        spades4Coord = deckPosY;
        spades4Pos = GameObject.Find("4_spades").transform.position;
        spades4Pos.y = spades4Coord;
        GameObject.Find("4_spades").transform.position = spades4Pos;
        spades4Coord = deckPosZ;
        spades4Pos = GameObject.Find("4_spades").transform.position;
        spades4Pos.z = spades4Coord;
        GameObject.Find("4_spades").transform.position = spades4Pos;

        var clubs5Coord = deckPosX;
        var clubs5Pos = GameObject.Find("5_clubs").transform.position;
        clubs5Pos.x = clubs5Coord;
        GameObject.Find("5_clubs").transform.position = clubs5Pos;
        clubs5Coord = deckPosY;
        clubs5Pos = GameObject.Find("5_clubs").transform.position;
        clubs5Pos.y = clubs5Coord;
        GameObject.Find("5_clubs").transform.position = clubs5Pos;
        clubs5Coord = deckPosZ;
        clubs5Pos = GameObject.Find("5_clubs").transform.position;
        clubs5Pos.z = clubs5Coord;
        GameObject.Find("5_clubs").transform.position = clubs5Pos;
        
        var diamonds5Coord = deckPosX;
        var diamonds5Pos = GameObject.Find("5_diamonds").transform.position;
        diamonds5Pos.x = diamonds5Coord;
        GameObject.Find("5_diamonds").transform.position = diamonds5Pos;
        diamonds5Coord = deckPosY;
        diamonds5Pos = GameObject.Find("5_diamonds").transform.position;
        diamonds5Pos.y = diamonds5Coord;
        GameObject.Find("5_diamonds").transform.position = diamonds5Pos;
        diamonds5Coord = deckPosZ;
        diamonds5Pos = GameObject.Find("5_diamonds").transform.position;
        diamonds5Pos.z = diamonds5Coord;
        GameObject.Find("5_diamonds").transform.position = diamonds5Pos;
        
        var hearts5Coord = deckPosX;
        var hearts5Pos = GameObject.Find("5_hearts").transform.position;
        hearts5Pos.x = hearts5Coord;
        GameObject.Find("5_hearts").transform.position = hearts5Pos;
        hearts5Coord = deckPosY;
        hearts5Pos = GameObject.Find("5_hearts").transform.position;
        hearts5Pos.y = hearts5Coord;
        GameObject.Find("5_hearts").transform.position = hearts5Pos;
        hearts5Coord = deckPosZ;
        hearts5Pos = GameObject.Find("5_hearts").transform.position;
        hearts5Pos.z = hearts5Coord;
        GameObject.Find("5_hearts").transform.position = hearts5Pos;
        
        var spades5Coord = deckPosX;
        var spades5Pos = GameObject.Find("5_spades").transform.position;
        spades5Pos.x = spades5Coord;
        GameObject.Find("5_spades").transform.position = spades5Pos;
        spades5Coord = deckPosY;
        spades5Pos = GameObject.Find("5_spades").transform.position;
        spades5Pos.y = spades5Coord;
        GameObject.Find("5_spades").transform.position = spades5Pos;
        spades5Coord = deckPosZ;
        spades5Pos = GameObject.Find("5_spades").transform.position;
        spades5Pos.z = spades5Coord;
        GameObject.Find("5_spades").transform.position = spades5Pos;

        var clubs6Coord = deckPosX;
        var clubs6Pos = GameObject.Find("6_clubs").transform.position;
        clubs6Pos.x = clubs6Coord;
        GameObject.Find("6_clubs").transform.position = clubs6Pos;
        clubs6Coord = deckPosY;
        clubs6Pos = GameObject.Find("6_clubs").transform.position;
        clubs6Pos.y = clubs6Coord;
        GameObject.Find("6_clubs").transform.position = clubs6Pos;
        clubs6Coord = deckPosZ;
        clubs6Pos = GameObject.Find("6_clubs").transform.position;
        clubs6Pos.z = clubs6Coord;
        GameObject.Find("6_clubs").transform.position = clubs6Pos;
        
        var diamonds6Coord = deckPosX;
        var diamonds6Pos = GameObject.Find("6_diamonds").transform.position;
        diamonds6Pos.x = diamonds6Coord;
        GameObject.Find("6_diamonds").transform.position = diamonds6Pos;
        diamonds6Coord = deckPosY;
        diamonds6Pos = GameObject.Find("6_diamonds").transform.position;
        diamonds6Pos.y = diamonds6Coord;
        GameObject.Find("6_diamonds").transform.position = diamonds6Pos;
        diamonds6Coord = deckPosZ;
        diamonds6Pos = GameObject.Find("6_diamonds").transform.position;
        diamonds6Pos.z = diamonds6Coord;
        GameObject.Find("6_diamonds").transform.position = diamonds6Pos;
        
        var hearts6Coord = deckPosX;
        var hearts6Pos = GameObject.Find("6_hearts").transform.position;
        hearts6Pos.x = hearts6Coord;
        GameObject.Find("6_hearts").transform.position = hearts6Pos;
        hearts6Coord = deckPosY;
        hearts6Pos = GameObject.Find("6_hearts").transform.position;
        hearts6Pos.y = hearts6Coord;
        GameObject.Find("6_hearts").transform.position = hearts6Pos;
        hearts6Coord = deckPosZ;
        hearts6Pos = GameObject.Find("6_hearts").transform.position;
        hearts6Pos.z = hearts6Coord;
        GameObject.Find("6_hearts").transform.position = hearts6Pos;
        
        var spades6Coord = deckPosX;
        var spades6Pos = GameObject.Find("6_spades").transform.position;
        spades6Pos.x = spades6Coord;
        GameObject.Find("6_spades").transform.position = spades6Pos;
        spades6Coord = deckPosY;
        spades6Pos = GameObject.Find("6_spades").transform.position;
        spades6Pos.y = spades6Coord;
        GameObject.Find("6_spades").transform.position = spades6Pos;
        spades6Coord = deckPosZ;
        spades6Pos = GameObject.Find("6_spades").transform.position;
        spades6Pos.z = spades6Coord;
        GameObject.Find("6_spades").transform.position = spades6Pos;

        // Sevens are stacked like any other card. Their penalty comes only from name checks in
        // Update and Search7InHand.
        var clubs7Coord = deckPosX;
        var clubs7Pos = GameObject.Find("7_clubs").transform.position;
        clubs7Pos.x = clubs7Coord;
        GameObject.Find("7_clubs").transform.position = clubs7Pos;
        clubs7Coord = deckPosY;
        clubs7Pos = GameObject.Find("7_clubs").transform.position;
        clubs7Pos.y = clubs7Coord;
        GameObject.Find("7_clubs").transform.position = clubs7Pos;
        clubs7Coord = deckPosZ;
        clubs7Pos = GameObject.Find("7_clubs").transform.position;
        clubs7Pos.z = clubs7Coord;
        GameObject.Find("7_clubs").transform.position = clubs7Pos;
        
        var diamonds7Coord = deckPosX;
        var diamonds7Pos = GameObject.Find("7_diamonds").transform.position;
        diamonds7Pos.x = diamonds7Coord;
        GameObject.Find("7_diamonds").transform.position = diamonds7Pos;
        diamonds7Coord = deckPosY;
        diamonds7Pos = GameObject.Find("7_diamonds").transform.position;
        diamonds7Pos.y = diamonds7Coord;
        GameObject.Find("7_diamonds").transform.position = diamonds7Pos;
        diamonds7Coord = deckPosZ;
        diamonds7Pos = GameObject.Find("7_diamonds").transform.position;
        diamonds7Pos.z = diamonds7Coord;
        GameObject.Find("7_diamonds").transform.position = diamonds7Pos;
        
        var hearts7Coord = deckPosX;
        var hearts7Pos = GameObject.Find("7_hearts").transform.position;
        hearts7Pos.x = hearts7Coord;
        GameObject.Find("7_hearts").transform.position = hearts7Pos;
        hearts7Coord = deckPosY;
        hearts7Pos = GameObject.Find("7_hearts").transform.position;
        hearts7Pos.y = hearts7Coord;
        GameObject.Find("7_hearts").transform.position = hearts7Pos;
        hearts7Coord = deckPosZ;
        hearts7Pos = GameObject.Find("7_hearts").transform.position;
        hearts7Pos.z = hearts7Coord;
        GameObject.Find("7_hearts").transform.position = hearts7Pos;
        
        var spades7Coord = deckPosX;
        var spades7Pos = GameObject.Find("7_spades").transform.position;
        spades7Pos.x = spades7Coord;
        GameObject.Find("7_spades").transform.position = spades7Pos;
        spades7Coord = deckPosY;
        spades7Pos = GameObject.Find("7_spades").transform.position;
        spades7Pos.y = spades7Coord;
        GameObject.Find("7_spades").transform.position = spades7Pos;
        spades7Coord = deckPosZ;
        spades7Pos = GameObject.Find("7_spades").transform.position;
        spades7Pos.z = spades7Coord;
        GameObject.Find("7_spades").transform.position = spades7Pos;

        // Eights are placed the same way; Update checks their names to give the computer a
        // follow-up move.
        var clubs8Coord = deckPosX;
        var clubs8Pos = GameObject.Find("8_clubs").transform.position;
        clubs8Pos.x = clubs8Coord;
        GameObject.Find("8_clubs").transform.position = clubs8Pos;
        clubs8Coord = deckPosY;
        clubs8Pos = GameObject.Find("8_clubs").transform.position;
        clubs8Pos.y = clubs8Coord;
        GameObject.Find("8_clubs").transform.position = clubs8Pos;
        clubs8Coord = deckPosZ;
        clubs8Pos = GameObject.Find("8_clubs").transform.position;
        clubs8Pos.z = clubs8Coord;
        GameObject.Find("8_clubs").transform.position = clubs8Pos;
        
        var diamonds8Coord = deckPosX;
        var diamonds8Pos = GameObject.Find("8_diamonds").transform.position;
        diamonds8Pos.x = diamonds8Coord;
        GameObject.Find("8_diamonds").transform.position = diamonds8Pos;
        diamonds8Coord = deckPosY;
        diamonds8Pos = GameObject.Find("8_diamonds").transform.position;
        diamonds8Pos.y = diamonds8Coord;
        GameObject.Find("8_diamonds").transform.position = diamonds8Pos;
        diamonds8Coord = deckPosZ;
        diamonds8Pos = GameObject.Find("8_diamonds").transform.position;
        diamonds8Pos.z = diamonds8Coord;
        GameObject.Find("8_diamonds").transform.position = diamonds8Pos;
        
        var hearts8Coord = deckPosX;
        var hearts8Pos = GameObject.Find("8_hearts").transform.position;
        hearts8Pos.x = hearts8Coord;
        GameObject.Find("8_hearts").transform.position = hearts8Pos;
        hearts8Coord = deckPosY;
        hearts8Pos = GameObject.Find("8_hearts").transform.position;
        hearts8Pos.y = hearts8Coord;
        GameObject.Find("8_hearts").transform.position = hearts8Pos;
        hearts8Coord = deckPosZ;
        hearts8Pos = GameObject.Find("8_hearts").transform.position;
        hearts8Pos.z = hearts8Coord;
        GameObject.Find("8_hearts").transform.position = hearts8Pos;
        
        var spades8Coord = deckPosX;
        var spades8Pos = GameObject.Find("8_spades").transform.position;
        spades8Pos.x = spades8Coord;
        GameObject.Find("8_spades").transform.position = spades8Pos;
        spades8Coord = deckPosY;
        spades8Pos = GameObject.Find("8_spades").transform.position;
        spades8Pos.y = spades8Coord;
        GameObject.Find("8_spades").transform.position = spades8Pos;
        spades8Coord = deckPosZ;
        spades8Pos = GameObject.Find("8_spades").transform.position;
        spades8Pos.z = spades8Coord;
        GameObject.Find("8_spades").transform.position = spades8Pos;
  
        var clubs9Coord = deckPosX;
        var clubs9Pos = GameObject.Find("9_clubs").transform.position;
        clubs9Pos.x = clubs9Coord;
        GameObject.Find("9_clubs").transform.position = clubs9Pos;
        clubs9Coord = deckPosY;
        clubs9Pos = GameObject.Find("9_clubs").transform.position;
        clubs9Pos.y = clubs9Coord;
        GameObject.Find("9_clubs").transform.position = clubs9Pos;
        clubs9Coord = deckPosZ;
        clubs9Pos = GameObject.Find("9_clubs").transform.position;
        clubs9Pos.z = clubs9Coord;
        GameObject.Find("9_clubs").transform.position = clubs9Pos;
        
        var diamonds9Coord = deckPosX;
        var diamonds9Pos = GameObject.Find("9_diamonds").transform.position;
        diamonds9Pos.x = diamonds9Coord;
        GameObject.Find("9_diamonds").transform.position = diamonds9Pos;
        diamonds9Coord = deckPosY;
        diamonds9Pos = GameObject.Find("9_diamonds").transform.position;
        diamonds9Pos.y = diamonds9Coord;
        GameObject.Find("9_diamonds").transform.position = diamonds9Pos;
        diamonds9Coord = deckPosZ;
        diamonds9Pos = GameObject.Find("9_diamonds").transform.position;
        diamonds9Pos.z = diamonds9Coord;
        GameObject.Find("9_diamonds").transform.position = diamonds9Pos;
        
        var hearts9Coord = deckPosX;
        var hearts9Pos = GameObject.Find("9_hearts").transform.position;
        hearts9Pos.x = hearts9Coord;
        GameObject.Find("9_hearts").transform.position = hearts9Pos;
        hearts9Coord = deckPosY;
        hearts9Pos = GameObject.Find("9_hearts").transform.position;
        hearts9Pos.y = hearts9Coord;
        GameObject.Find("9_hearts").transform.position = hearts9Pos;
        hearts9Coord = deckPosZ;
        hearts9Pos = GameObject.Find("9_hearts").transform.position;
        hearts9Pos.z = hearts9Coord;
        GameObject.Find("9_hearts").transform.position = hearts9Pos;
        
        var spades9Coord = deckPosX;
        var spades9Pos = GameObject.Find("9_spades").transform.position;
        spades9Pos.x = spades9Coord;
        GameObject.Find("9_spades").transform.position = spades9Pos;
        spades9Coord = deckPosY;
        spades9Pos = GameObject.Find("9_spades").transform.position;
        spades9Pos.y = spades9Coord;
        GameObject.Find("9_spades").transform.position = spades9Pos;
        spades9Coord = deckPosZ;
        spades9Pos = GameObject.Find("9_spades").transform.position;
        spades9Pos.z = spades9Coord;
        GameObject.Find("9_spades").transform.position = spades9Pos;
 
        var clubs10Coord = deckPosX;
        var clubs10Pos = GameObject.Find("10_clubs").transform.position;
        clubs10Pos.x = clubs10Coord;
        GameObject.Find("10_clubs").transform.position = clubs10Pos;
        clubs10Coord = deckPosY;
        clubs10Pos = GameObject.Find("10_clubs").transform.position;
        clubs10Pos.y = clubs10Coord;
        GameObject.Find("10_clubs").transform.position = clubs10Pos;
        clubs10Coord = deckPosZ;
        clubs10Pos = GameObject.Find("10_clubs").transform.position;
        clubs10Pos.z = clubs10Coord;
        GameObject.Find("10_clubs").transform.position = clubs10Pos;
        
        var diamonds10Coord = deckPosX;
        var diamonds10Pos = GameObject.Find("10_diamonds").transform.position;
        diamonds10Pos.x = diamonds10Coord;
        GameObject.Find("10_diamonds").transform.position = diamonds10Pos;
        diamonds10Coord = deckPosY;
        diamonds10Pos = GameObject.Find("10_diamonds").transform.position;
        diamonds10Pos.y = diamonds10Coord;
        GameObject.Find("10_diamonds").transform.position = diamonds10Pos;
        diamonds10Coord = deckPosZ;
        diamonds10Pos = GameObject.Find("10_diamonds").transform.position;
        diamonds10Pos.z = diamonds10Coord;
        GameObject.Find("10_diamonds").transform.position = diamonds10Pos;
        
        var hearts10Coord = deckPosX;
        var hearts10Pos = GameObject.Find("10_hearts").transform.position;
        hearts10Pos.x = hearts10Coord;
        GameObject.Find("10_hearts").transform.position = hearts10Pos;
        hearts10Coord = deckPosY;
        hearts10Pos = GameObject.Find("10_hearts").transform.position;
        hearts10Pos.y = hearts10Coord;
        GameObject.Find("10_hearts").transform.position = hearts10Pos;
        hearts10Coord = deckPosZ;
        hearts10Pos = GameObject.Find("10_hearts").transform.position;
        hearts10Pos.z = hearts10Coord;
        GameObject.Find("10_hearts").transform.position = hearts10Pos;
        
        var spades10Coord = deckPosX;
        var spades10Pos = GameObject.Find("10_spades").transform.position;
        spades10Pos.x = spades10Coord;
        GameObject.Find("10_spades").transform.position = spades10Pos;
        spades10Coord = deckPosY;
        spades10Pos = GameObject.Find("10_spades").transform.position;
        spades10Pos.y = spades10Coord;
        GameObject.Find("10_spades").transform.position = spades10Pos;
        spades10Coord = deckPosZ;
        spades10Pos = GameObject.Find("10_spades").transform.position;
        spades10Pos.z = spades10Coord;
        GameObject.Find("10_spades").transform.position = spades10Pos;
 
        // Jacks are placed the same way. Their names also pick the floor card after the computer
        // chooses a suit.
        var clubsJCoord = deckPosX;
        var clubsJPos = GameObject.Find("J_clubs").transform.position;
        clubsJPos.x = clubsJCoord;
        GameObject.Find("J_clubs").transform.position = clubsJPos;
        clubsJCoord = deckPosY;
        clubsJPos = GameObject.Find("J_clubs").transform.position;
        clubsJPos.y = clubsJCoord;
        GameObject.Find("J_clubs").transform.position = clubsJPos;
        clubsJCoord = deckPosZ;
        clubsJPos = GameObject.Find("J_clubs").transform.position;
        clubsJPos.z = clubsJCoord;
        GameObject.Find("J_clubs").transform.position = clubsJPos;

        var diamondsJCoord = deckPosX;
        var diamondsJPos = GameObject.Find("J_diamonds").transform.position;
        diamondsJPos.x = diamondsJCoord;
        GameObject.Find("J_diamonds").transform.position = diamondsJPos;
        diamondsJCoord = deckPosY;
        diamondsJPos = GameObject.Find("J_diamonds").transform.position;
        diamondsJPos.y = diamondsJCoord;
        GameObject.Find("J_diamonds").transform.position = diamondsJPos;
        diamondsJCoord = deckPosZ;
        diamondsJPos = GameObject.Find("J_diamonds").transform.position;
        diamondsJPos.z = diamondsJCoord;
        GameObject.Find("J_diamonds").transform.position = diamondsJPos;
        
        var heartsJCoord = deckPosX;
        var heartsJPos = GameObject.Find("J_hearts").transform.position;
        heartsJPos.x = heartsJCoord;
        GameObject.Find("J_hearts").transform.position = heartsJPos;
        heartsJCoord = deckPosY;
        heartsJPos = GameObject.Find("J_hearts").transform.position;
        heartsJPos.y = heartsJCoord;
        GameObject.Find("J_hearts").transform.position = heartsJPos;
        heartsJCoord = deckPosZ;
        heartsJPos = GameObject.Find("J_hearts").transform.position;
        heartsJPos.z = heartsJCoord;
        GameObject.Find("J_hearts").transform.position = heartsJPos;
        
        var spadesJCoord = deckPosX;
        var spadesJPos = GameObject.Find("J_spades").transform.position;
        spadesJPos.x = spadesJCoord;
        GameObject.Find("J_spades").transform.position = spadesJPos;
        spadesJCoord = deckPosY;
        spadesJPos = GameObject.Find("J_spades").transform.position;
        spadesJPos.y = spadesJCoord;
        GameObject.Find("J_spades").transform.position = spadesJPos;
        spadesJCoord = deckPosZ;
        spadesJPos = GameObject.Find("J_spades").transform.position;
        spadesJPos.z = spadesJCoord;
        GameObject.Find("J_spades").transform.position = spadesJPos;

        var clubsQCoord = deckPosX;
        var clubsQPos = GameObject.Find("Q_clubs").transform.position;
        clubsQPos.x = clubsQCoord;
        GameObject.Find("Q_clubs").transform.position = clubsQPos;
        clubsQCoord = deckPosY;
        clubsQPos = GameObject.Find("Q_clubs").transform.position;
        clubsQPos.y = clubsQCoord;
        GameObject.Find("Q_clubs").transform.position = clubsQPos;
        clubsQCoord = deckPosZ;
        clubsQPos = GameObject.Find("Q_clubs").transform.position;
        clubsQPos.z = clubsQCoord;
        GameObject.Find("Q_clubs").transform.position = clubsQPos;
        
        var diamondsQCoord = deckPosX;
        var diamondsQPos = GameObject.Find("Q_diamonds").transform.position;
        diamondsQPos.x = diamondsQCoord;
        GameObject.Find("Q_diamonds").transform.position = diamondsQPos;
        diamondsQCoord = deckPosY;
        diamondsQPos = GameObject.Find("Q_diamonds").transform.position;
        diamondsQPos.y = diamondsQCoord;
        GameObject.Find("Q_diamonds").transform.position = diamondsQPos;
        diamondsQCoord = deckPosZ;
        diamondsQPos = GameObject.Find("Q_diamonds").transform.position;
        diamondsQPos.z = diamondsQCoord;
        GameObject.Find("Q_diamonds").transform.position = diamondsQPos;
        
        var heartsQCoord = deckPosX;
        var heartsQPos = GameObject.Find("Q_hearts").transform.position;
        heartsQPos.x = heartsQCoord;
        GameObject.Find("Q_hearts").transform.position = heartsQPos;
        heartsQCoord = deckPosY;
        heartsQPos = GameObject.Find("Q_hearts").transform.position;
        heartsQPos.y = heartsQCoord;
        GameObject.Find("Q_hearts").transform.position = heartsQPos;
        heartsQCoord = deckPosZ;
        heartsQPos = GameObject.Find("Q_hearts").transform.position;
        heartsQPos.z = heartsQCoord;
        GameObject.Find("Q_hearts").transform.position = heartsQPos;
        
        var spadesQCoord = deckPosX;
        var spadesQPos = GameObject.Find("Q_spades").transform.position;
        spadesQPos.x = spadesQCoord;
        GameObject.Find("Q_spades").transform.position = spadesQPos;
        spadesQCoord = deckPosY;
        spadesQPos = GameObject.Find("Q_spades").transform.position;
        spadesQPos.y = spadesQCoord;
        GameObject.Find("Q_spades").transform.position = spadesQPos;
        spadesQCoord = deckPosZ;
        spadesQPos = GameObject.Find("Q_spades").transform.position;
        spadesQPos.z = spadesQCoord;
        GameObject.Find("Q_spades").transform.position = spadesQPos;

        var clubsKCoord = deckPosX;
        var clubsKPos = GameObject.Find("K_clubs").transform.position;
        clubsKPos.x = clubsKCoord;
        GameObject.Find("K_clubs").transform.position = clubsKPos;
        clubsKCoord = deckPosY;
        clubsKPos = GameObject.Find("K_clubs").transform.position;
        clubsKPos.y = clubsKCoord;
        GameObject.Find("K_clubs").transform.position = clubsKPos;
        clubsKCoord = deckPosZ;
        clubsKPos = GameObject.Find("K_clubs").transform.position;
        clubsKPos.z = clubsKCoord;
        GameObject.Find("K_clubs").transform.position = clubsKPos;
        
        var diamondsKCoord = deckPosX;
        var diamondsKPos = GameObject.Find("K_diamonds").transform.position;
        diamondsKPos.x = diamondsKCoord;
        GameObject.Find("K_diamonds").transform.position = diamondsKPos;
        diamondsKCoord = deckPosY;
        diamondsKPos = GameObject.Find("K_diamonds").transform.position;
        diamondsKPos.y = diamondsKCoord;
        GameObject.Find("K_diamonds").transform.position = diamondsKPos;
        diamondsKCoord = deckPosZ;
        diamondsKPos = GameObject.Find("K_diamonds").transform.position;
        diamondsKPos.z = diamondsKCoord;
        GameObject.Find("K_diamonds").transform.position = diamondsKPos;
        
        var heartsKCoord = deckPosX;
        var heartsKPos = GameObject.Find("K_hearts").transform.position;
        heartsKPos.x = heartsKCoord;
        GameObject.Find("K_hearts").transform.position = heartsKPos;
        heartsKCoord = deckPosY;
        heartsKPos = GameObject.Find("K_hearts").transform.position;
        heartsKPos.y = heartsKCoord;
        GameObject.Find("K_hearts").transform.position = heartsKPos;
        heartsKCoord = deckPosZ;
        heartsKPos = GameObject.Find("K_hearts").transform.position;
        heartsKPos.z = heartsKCoord;
        GameObject.Find("K_hearts").transform.position = heartsKPos;
        
        var spadesKCoord = deckPosX;
        var spadesKPos = GameObject.Find("K_spades").transform.position;
        spadesKPos.x = spadesKCoord;
        GameObject.Find("K_spades").transform.position = spadesKPos;
        spadesKCoord = deckPosY;
        spadesKPos = GameObject.Find("K_spades").transform.position;
        spadesKPos.y = spadesKCoord;
        GameObject.Find("K_spades").transform.position = spadesKPos;
        spadesKCoord = deckPosZ;
        spadesKPos = GameObject.Find("K_spades").transform.position;
        spadesKPos.z = spadesKCoord;
        GameObject.Find("K_spades").transform.position = spadesKPos;

        // Aces are the last group; once this block runs, all 52 faces share the deck spot.
        var clubsACoord = deckPosX;
        var clubsAPos = GameObject.Find("A_clubs").transform.position;
        clubsAPos.x = clubsACoord;
        GameObject.Find("A_clubs").transform.position = clubsAPos;
        clubsACoord = deckPosY;
        clubsAPos = GameObject.Find("A_clubs").transform.position;
        clubsAPos.y = clubsACoord;
        GameObject.Find("A_clubs").transform.position = clubsAPos;
        clubsACoord = deckPosZ;
        clubsAPos = GameObject.Find("A_clubs").transform.position;
        clubsAPos.z = clubsACoord;
        GameObject.Find("A_clubs").transform.position = clubsAPos;
        
        var diamondsACoord = deckPosX;
        var diamondsAPos = GameObject.Find("A_diamonds").transform.position;
        diamondsAPos.x = diamondsACoord;
        GameObject.Find("A_diamonds").transform.position = diamondsAPos;
        diamondsACoord = deckPosY;
        diamondsAPos = GameObject.Find("A_diamonds").transform.position;
        diamondsAPos.y = diamondsACoord;
        GameObject.Find("A_diamonds").transform.position = diamondsAPos;
        diamondsACoord = deckPosZ;
        diamondsAPos = GameObject.Find("A_diamonds").transform.position;
        diamondsAPos.z = diamondsACoord;
        GameObject.Find("A_diamonds").transform.position = diamondsAPos;
        
        var heartsACoord = deckPosX;
        var heartsAPos = GameObject.Find("A_hearts").transform.position;
        heartsAPos.x = heartsACoord;
        GameObject.Find("A_hearts").transform.position = heartsAPos;
        heartsACoord = deckPosY;
        heartsAPos = GameObject.Find("A_hearts").transform.position;
        heartsAPos.y = heartsACoord;
        GameObject.Find("A_hearts").transform.position = heartsAPos;
        heartsACoord = deckPosZ;
        heartsAPos = GameObject.Find("A_hearts").transform.position;
        heartsAPos.z = heartsACoord;
        GameObject.Find("A_hearts").transform.position = heartsAPos;
		
        var spadesACoord = deckPosX;
        var spadesAPos = GameObject.Find("A_spades").transform.position;
        spadesAPos.x = spadesACoord;
        GameObject.Find("A_spades").transform.position = spadesAPos;
        spadesACoord = deckPosY;
        spadesAPos = GameObject.Find("A_spades").transform.position;
        spadesAPos.y = spadesACoord;
        GameObject.Find("A_spades").transform.position = spadesAPos;
        spadesACoord = deckPosZ;
        spadesAPos = GameObject.Find("A_spades").transform.position;
        spadesAPos.z = spadesACoord;
        GameObject.Find("A_spades").transform.position = spadesAPos;

        // Fills backs with back1 to back53 and puts back1 again at index 53. Dealing uses
        // backs[randomNum] with randomNum from 1 to 52, so back2 to back53 are the ones paired
        // with cards. Example: card number 22 takes backs[22], which is back23.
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
        backs[11] = GameObject.Find("back12");
        backs[12] = GameObject.Find("back13");
        backs[13] = GameObject.Find("back14");
        backs[14] = GameObject.Find("back15");
        backs[15] = GameObject.Find("back16");
        backs[16] = GameObject.Find("back17");
        backs[17] = GameObject.Find("back18");
        backs[18] = GameObject.Find("back19");
        backs[19] = GameObject.Find("back20");
        backs[20] = GameObject.Find("back21");
        backs[21] = GameObject.Find("back22");
        backs[22] = GameObject.Find("back23");
        backs[23] = GameObject.Find("back24");
        backs[24] = GameObject.Find("back25");
        backs[25] = GameObject.Find("back26");
        backs[26] = GameObject.Find("back27");
        backs[27] = GameObject.Find("back28");
        backs[28] = GameObject.Find("back29");
        backs[29] = GameObject.Find("back30");
        backs[30] = GameObject.Find("back31");
        backs[31] = GameObject.Find("back32");
        backs[32] = GameObject.Find("back33");
        backs[33] = GameObject.Find("back34");
        backs[34] = GameObject.Find("back35");
        backs[35] = GameObject.Find("back36");
        backs[36] = GameObject.Find("back37");
        backs[37] = GameObject.Find("back38");
        backs[38] = GameObject.Find("back39");
        backs[39] = GameObject.Find("back40");
        backs[40] = GameObject.Find("back41");
        backs[41] = GameObject.Find("back42");
        backs[42] = GameObject.Find("back43");
        backs[43] = GameObject.Find("back44");
        backs[44] = GameObject.Find("back45");
        backs[45] = GameObject.Find("back46");
        backs[46] = GameObject.Find("back47");
        backs[47] = GameObject.Find("back48");
        backs[48] = GameObject.Find("back49");
        backs[49] = GameObject.Find("back50");
        backs[50] = GameObject.Find("back51");
        backs[51] = GameObject.Find("back52");
        backs[52] = GameObject.Find("back53");
        backs[53] = GameObject.Find("back1");
        
        GameObject backsRef;
        // Moves backs[0] to backs[51] to the deck spot with the same axis-by-axis writes used for
        // the faces.
        for (var i2=0; i2 < 52; i2++){
            backsRef = (GameObject)backs[i2];
            
            var backTempPosX = backsRef.transform.position;
            backTempPosX.x = deckPosX;
            backsRef.transform.position = backTempPosX;
            var backTempPosY= backsRef.transform.position;
            backTempPosY.y = deckPosY;
            backsRef.transform.position = backTempPosY;
            var backTempPosZ = backsRef.transform.position;
            backTempPosZ.z = deckPosZ;
            backsRef.transform.position = backTempPosZ;
        }

        // Parks each suit marker its own width left of the screen edge, at y 0 and z 0, out of
        // view until a jack calls for it.
        var optionStartingPosX = screenLeftPoint - GameObject.Find("option_clubs").renderer.bounds.size.x;
        var optionStartingPosY = 0;
        var optionStartingPosZ = 0;
        var optionsPos = GameObject.Find("option_clubs").transform.position;
        optionsPos.x = optionStartingPosX;
        GameObject.Find("option_clubs").transform.position = optionsPos;
        optionStartingPosY = 0;
        optionsPos = GameObject.Find("option_clubs").transform.position;
        optionsPos.y = optionStartingPosY;
        GameObject.Find("option_clubs").transform.position = optionsPos;
        optionStartingPosZ = 0;
        optionsPos = GameObject.Find("option_clubs").transform.position;
        optionsPos.z = optionStartingPosZ;
        GameObject.Find("option_clubs").transform.position = optionsPos;
        
        optionStartingPosX = screenLeftPoint - GameObject.Find("option_diamonds").renderer.bounds.size.x;
        optionStartingPosY = 0;
        optionStartingPosZ = 0;
        optionsPos = GameObject.Find("option_diamonds").transform.position;
        optionsPos.x = optionStartingPosX;
        GameObject.Find("option_diamonds").transform.position = optionsPos;
        optionStartingPosY = 0;
        optionsPos = GameObject.Find("option_diamonds").transform.position;
        optionsPos.y = optionStartingPosY;
        GameObject.Find("option_diamonds").transform.position = optionsPos;
        optionStartingPosZ = 0;
        optionsPos = GameObject.Find("option_diamonds").transform.position;
        optionsPos.z = optionStartingPosZ;
        GameObject.Find("option_diamonds").transform.position = optionsPos;

        optionStartingPosX = screenLeftPoint - GameObject.Find("option_hearts").renderer.bounds.size.x;
        optionStartingPosY = 0;
        optionStartingPosZ = 0;
        optionsPos = GameObject.Find("option_hearts").transform.position;
        optionsPos.x = optionStartingPosX;
        GameObject.Find("option_hearts").transform.position = optionsPos;
        optionStartingPosY = 0;
        optionsPos = GameObject.Find("option_hearts").transform.position;
        optionsPos.y = optionStartingPosY;
        GameObject.Find("option_hearts").transform.position = optionsPos;
        optionStartingPosZ = 0;
        optionsPos = GameObject.Find("option_hearts").transform.position;
        optionsPos.z = optionStartingPosZ;
        GameObject.Find("option_hearts").transform.position = optionsPos;
        
        optionStartingPosX = screenLeftPoint - GameObject.Find("option_spades").renderer.bounds.size.x;
        optionStartingPosY = 0;
        optionStartingPosZ = 0;
        optionsPos = GameObject.Find("option_spades").transform.position;
        optionsPos.x = optionStartingPosX;
        GameObject.Find("option_spades").transform.position = optionsPos;
        optionStartingPosY = 0;
        optionsPos = GameObject.Find("option_spades").transform.position;
        optionsPos.y = optionStartingPosY;
        GameObject.Find("option_spades").transform.position = optionsPos;
        optionStartingPosZ = 0;
        optionsPos = GameObject.Find("option_spades").transform.position;
        optionsPos.z = optionStartingPosZ;
        GameObject.Find("option_spades").transform.position = optionsPos;

        // Every marker later moves from this single start point, whichever suit is chosen.
        suitStartPoint = GameObject.Find("option_clubs").transform.position;
        // Preloads a Chartboost interstitial so the later showInterstitial call in Update has one
        // ready.
        Chartboost.cacheInterstitial(CBLocation.Default);
    }

    /// <summary>
    /// Runs every frame. It checks whether the game has ended, shows the ad once, and, while the
    /// computer is to move or a seven or eight follow-up is pending, lays out the human row again
    /// and takes one computer step per raise of isDelayOver. The end checks run again at the bottom
    /// so that a hand emptied during this frame is caught in the same frame.
    /// </summary>
    public void Update () {
        if (Input.GetKeyDown(KeyCode.Escape)) paused = true; // Checks if Escape key was pressed

        // A side with no cards wins. Turn -1 stops further moves. A new ResultDelay starts on
        // every frame this holds, and winner is set once the first of them has raised
        // resultDelayOver, delay seconds later.
        if (humanCardNumber == 0) {
            turn = -1;
            StartCoroutine(ResultDelay(delay));
            if (resultDelayOver) winner = "human";
        }
        if (computerCardNumber == 0) {
            turn = -1;
            StartCoroutine(ResultDelay(delay));
            if (resultDelayOver) winner = "computer";
        }
 
        // All 52 card numbers drawn and nobody out: the game is a draw. The deck moves to twice
        // the left edge's x, the same x used to hide played backs.
        if (totalCards == 52) {
            turn = -1;
            StartCoroutine(ResultDelay(delay));
            if (resultDelayOver) {
                winner = "draw";
                var deckPos = GameObject.Find("deck").transform.position;
                deckPos.x = screenLeftPoint * 2;
                GameObject.Find("deck").transform.position = deckPos;
            }
        }

        // Shows the interstitial once, on the frame the eleventh card number has left the deck;
        // adCount blocks any repeat.
        if (totalCards == 11 && adCount == 0) {
            Chartboost.showInterstitial(CBLocation.Default);
            adCount++;
        }

        // Entered on the computer's turn and while a seven or eight follow-up is pending.
        // isAudioDone and turnDelayOver are reset so this pass can play one clip and take one
        // step.
        if (turn == 1 || jump7 == true || jump8 == true){
            isAudioDone = false;
            turnDelayOver = true;
            
            // Lays the human row out again from the left edge, with z counting down from 26, which
            // closes any gap left by a card that was played. Example: left edge -5 and half-width
            // 0.5 put three cards at x -4, -3.5 and -3.
            hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x/2;
            hPosX = screenLeftPoint + hIncPos + hIncPos;
            hPosZ = 26;
            GameObject humanCard;
            for (var i3=0; i3<humanHand.length; i3++){
                humanCard = (GameObject)humanHand[i3];
                
                startPoint = humanCard.transform.position;
                startTime = Time.time;
                StartCoroutine(MoveCard(humanCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                
                hPosX += hIncPos;
                hPosZ -= 1;
            }
            
            // Unless a jack is the floor card, all four suit markers are pushed back past the left
            // edge. A marker therefore stays in view only while its jack is on top.
            if (floorCard.gameObject.name != "J_clubs" && floorCard.gameObject.name != "J_diamonds" && floorCard.gameObject.name != "J_hearts" && floorCard.gameObject.name != "J_spades") {
                var removeClubs = GameObject.Find("option_clubs").transform.position;
                removeClubs.x = screenLeftPoint - GameObject.Find("option_clubs").renderer.bounds.size.x;
                GameObject.Find("option_clubs").transform.position = removeClubs;
                var removeDiamonds = GameObject.Find("option_diamonds").transform.position;
                removeDiamonds.x = screenLeftPoint - GameObject.Find("option_diamonds").renderer.bounds.size.x;
                GameObject.Find("option_diamonds").transform.position = removeDiamonds;
                var removeHearts = GameObject.Find("option_hearts").transform.position;
                removeHearts.x = screenLeftPoint - GameObject.Find("option_hearts").renderer.bounds.size.x;
                GameObject.Find("option_hearts").transform.position = removeHearts;
                var removeSpades = GameObject.Find("option_spades").transform.position;
                removeSpades.x = screenLeftPoint - GameObject.Find("option_spades").renderer.bounds.size.x;
                GameObject.Find("option_spades").transform.position = removeSpades;
            }
                        
            // One computer step per raise of isDelayOver. The flag is lowered first so the step is
            // not repeated on the next frame.
            if (isDelayOver == true) { // is executed after a timeout
                isDelayOver = false;
                // A seven penalty is pending against the computer. With no seven in hand it draws
                // two cards per stacked seven, and the penalty clears; ComputerPick also hands the
                // turn back. Example: penaltyCount 2 means four cards.
                if (penaltyCount > 0)
                    if (Search7InHand(computerHand) == 0) {
                    ComputerPick(penaltyCount*2); // Because 7 can throw 2 cards
                    penaltyCount = 0;
                    isPenalty = false;
                    }
                    else {
                        // Otherwise the computer answers with a seven. The loop keeps the last
                        // seven it finds and that seven's index.
                        GameObject card7 = null;
                        GameObject card = null;
                        int tempIndex = 0;
                        for (var i3=0; i3 < computerHand.length; i3++) {
                            card = (GameObject)computerHand[i3];
                            if (card.gameObject.name == "7_clubs" || card.gameObject.name == "7_diamonds" || card.gameObject.name == "7_hearts" || card.gameObject.name == "7_spades"){
                                card7 = card;
                                tempIndex = i3;
                            }
                        }
                        
                        // The seven becomes the floor card and leaves computerHand,
                        // computerHandNames and backHand at the same index, and its back is moved
                        // out of view. firstLetters and lastLetters are untouched because they are
                        // rebuilt before their next use.
                        floorCard = card7;
                        computerHand.RemoveAt(tempIndex);
                        computerCardNumber--;
                        computerHandNames.RemoveAt(tempIndex);
                        helperBack = (GameObject)backHand[tempIndex];
                        backHand.RemoveAt(tempIndex);
                    
                        // Slides the seven onto the floor pile and lowers the floor depth for the
                        // next arrival.
                        startPoint = floorCard.transform.position;
                        startTime = Time.time;
                        StartCoroutine(MoveCard(floorCard, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                        fPosZ -= 1;
                        var back = helperBack.transform.position;
                        back.x = screenLeftPoint * 2;
                        helperBack.transform.position = back;
                    
                        // If the human has no seven either, the count rises by one for this seven
                        // and the human draws two per seven at once. jump7 keeps Update entering
                        // the turn block, and TurnDelay reopens the normal move after delay
                        // seconds. Example: count 1 becomes 2 and the human draws four.
                        if (Search7InHand(humanHand) == 0) {
                            penaltyCount++;
                            StartCoroutine(HumanPick(penaltyCount*2)); // Because 7 can throw 2 cards
                            isPenalty = false;
                            penaltyCount = 0;
                            jump7 = true;
                            turnDelayOver = false;
                            StartCoroutine(TurnDelay(delay));
                        }
                        else {
                        // If the human holds a seven, the penalty passes to them with this seven
                        // counted; their next deck click in OnMouseDown draws two cards per
                        // stacked seven.
                        turn = 0;
                        isPenalty = true;
                        penaltyCount++;
                        }
                    }
                
                // Normal computer move. It is skipped while a seven penalty drawn for the human
                // waits on TurnDelay.
                if (turnDelayOver == true){
                    turnDelayOver = false;
                    if (turn == 1) {
                        // Splits the floor card name into rank and suit. Only tens have a
                        // two-character rank, so a leading "1" moves the suit start to index 3.
                        // Example: 10_hearts gives "1" and "hearts", and Q_spades gives "Q" and
                        // "spades".
                        fCardName = floorCard.gameObject.name;
                        fFirstLetters = fCardName.Substring(0, 1);
                        if (fFirstLetters == "1") fLastLetters = fCardName.Substring(3);
                        else fLastLetters = fCardName.Substring(2);
                        
                        // Splits each computer card name the same way, writing rank and suit into
                        // firstLetters and lastLetters at that card's index.
                        for (var i4=0; i4 < computerHandNames.length; i4++){
                            computerCardName = (string)computerHandNames[i4];
                            firstLetters[i4] = computerCardName.Substring(0, 1);
                            if ((string)firstLetters[i4] == "1")lastLetters[i4] = computerCardName.Substring(3);
                            else lastLetters[i4] = computerCardName.Substring(2);
                        }
                        
                        // Plays the first card in hand order that matches the floor rank or suit,
                        // or is any jack. Setting turn to 0 on a play ends the loop. Each
                        // non-matching card sets isCardThrown to false, so a hand with cards but
                        // no match ends with it false.
                        for (var i5=0; i5 < computerHandNames.length && turn == 1; i5++)
                            if ((string)firstLetters[i5] == fFirstLetters || (string)lastLetters[i5] == fLastLetters || (string)firstLetters[i5] == "J") {
                                // Removes the played card from all five parallel arrays at index
                                // i5, so the suit counts below stay aligned with
                                // computerHandNames, and moves its back out of view.
                                floorCard = (GameObject)computerHand[i5];
                                computerHand.RemoveAt(i5);
                                
                                computerHandNames.RemoveAt(i5);
                                firstLetters.RemoveAt(i5);
                                lastLetters.RemoveAt(i5);
                                helperBack = (GameObject)backHand[i5];
                                backHand.RemoveAt(i5);
                                var back = helperBack.transform.position;
                                back.x = screenLeftPoint * 2;
                                helperBack.transform.position = back;
                                
                                // Slides the card onto the floor pile. The cPosX and cPosZ changes
                                // here are replaced when the computer row is laid out again below.
                                startPoint = floorCard.transform.position;
                                startTime = Time.time;
                                StartCoroutine(MoveCard(floorCard, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                fPosZ -= 1;
                                cPosX += cIncPos;
                                cPosZ -= 1;
                            
                                audio.clip = throww;
                                audio.Play();
                                                    
                                // Records the play: the computer holds one card fewer, owns the
                                // floor card, and passes the turn to the human, which also stops
                                // the search loop.
                                isCardThrown = true;
                                computerCardNumber--;
                                floorCardOwner = "computer";
                                turn = 0;
						
                                // A jack was played: after its clip, the computer names the suit
                                // it holds most of among its remaining cards.
                                if (floorCard.gameObject.name == "J_clubs" || floorCard.gameObject.name == "J_diamonds" || floorCard.gameObject.name == "J_hearts" || floorCard.gameObject.name == "J_spades"){
                                    audio.clip = jack;
                                    audio.Play();
                                    isAudioDone = true;
                                    
                                    var clubsCountD = 0;
                                    var diamondsCountD = 0;
                                    var heartsCountD = 0;
                                    var spadesCountD = 0;
                                    
                                    // Counts remaining cards per suit through lastLetters, which
                                    // no longer includes the jack.
                                    for (var i10=0; i10 < computerHandNames.length; i10++){
                                        if ((string)lastLetters[i10] == "clubs") clubsCountD++;
                                        else if ((string)lastLetters[i10] == "diamonds") diamondsCountD++;
                                        else if ((string)lastLetters[i10] == "hearts") heartsCountD++;                            
                                        else if ((string)lastLetters[i10] == "spades") spadesCountD++;
                                    }
                                    
                                    // Ties go to the earlier suit in the order clubs, diamonds,
                                    // hearts, spades, and spades wins only when strictly ahead. An
                                    // empty hand gives clubs. Example: clubs 1, diamonds 0, hearts
                                    // 2, spades 2 picks hearts.
                                    newSuit = "clubs";
                                    if (clubsCountD >= diamondsCountD && clubsCountD >= heartsCountD && clubsCountD >= spadesCountD) newSuit = "clubs";
                                    else if (diamondsCountD >= clubsCountD && diamondsCountD >= heartsCountD && diamondsCountD >= spadesCountD) newSuit = "diamonds";
                                    else if (heartsCountD >= clubsCountD && heartsCountD >= diamondsCountD && heartsCountD >= spadesCountD) newSuit = "hearts";
                                    else if (spadesCountD > clubsCountD && spadesCountD > diamondsCountD && spadesCountD > heartsCountD) newSuit = "spades";
                                    
                                    // Writes the chosen suit to the Unity console.
                                    print("New suit is now: " + newSuit);
                                    // floorCard becomes the jack of the chosen suit, so the next
                                    // name split yields that suit. The matching marker slides from
                                    // suitStartPoint to the floor over twice the normal duration,
                                    // at the next floor depth.
                                    if (newSuit == "clubs") {
                                        floorCard = GameObject.Find("J_clubs");
                                        suitCard = GameObject.Find("option_clubs");
                                        
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(suitCard, suitStartPoint, new Vector3(fPosX, fPosY, fPosZ), speed * 2));
                                        fPosZ -= 1;
                                    }
                                    else if (newSuit == "diamonds") {
                                        // Diamonds branch: the floor card becomes J_diamonds and
                                        // the diamonds marker moves onto the pile.
                                        floorCard = GameObject.Find("J_diamonds");
                                        suitCard = GameObject.Find("option_diamonds");
                                        
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(suitCard, suitStartPoint, new Vector3(fPosX, fPosY, fPosZ), speed * 2));
                                        fPosZ -= 1;
                                    }
                                    else if (newSuit == "hearts") {
                                        // Hearts branch, same steps with J_hearts and its marker.
                                        floorCard = GameObject.Find("J_hearts");
                                        suitCard = GameObject.Find("option_hearts");
                                        
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(suitCard, suitStartPoint, new Vector3(fPosX, fPosY, fPosZ), speed * 2));
                                        fPosZ -= 1;
                                    }
                                    else if (newSuit == "spades") {
                                        // Spades branch. newSuit always holds one of the four
                                        // names at this point, so exactly one branch runs.
                                        floorCard = GameObject.Find("J_spades");
                                        suitCard = GameObject.Find("option_spades");
                                        
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(suitCard, suitStartPoint, new Vector3(fPosX, fPosY, fPosZ), speed * 2));
                                        fPosZ -= 1;
                                    }
                                    // Lowered here; only DelaySuit raises it again.
                                    suitDelayOver = false;
                                }
                            }
                            else isCardThrown = false;
                            
                        // The computer played a seven: its clip plays unless the jack clip already
                        // did on this pass.
                        if (isCardThrown == true && (floorCard.gameObject.name == "7_clubs" || floorCard.gameObject.name == "7_diamonds" || floorCard.gameObject.name == "7_hearts" || floorCard.gameObject.name == "7_spades")){
                            if (isAudioDone == false) {
                                audio.clip = seven;
                                audio.Play();
                                isAudioDone = true;
                            }
                            
                            // If the human has no seven, they draw two cards per stacked seven,
                            // this one included. jump7 and a fresh Delay bring Update back for the
                            // computer's next step. Example: with no earlier sevens, the count
                            // becomes 1 and the human draws two.
                            if (Search7InHand(humanHand) == 0) {
                                penaltyCount++;
                                StartCoroutine(HumanPick(penaltyCount*2)); // Because 7 can throw 2 cards
                                isPenalty = false;
                                penaltyCount = 0;
                                jump7 = true;
                                isDelayOver = false;
                                StartCoroutine(Delay(delay));
                            }
                            else {
                            // If the human holds a seven, the penalty waits on their next deck
                            // click, with this seven counted.
                            turn = 0;
                            isPenalty = true;
                            penaltyCount++;
                            }
                        }
                        else jump7 = false;
                        
                        // An eight keeps the turn with the computer: turn goes back to 1, jump8 is
                        // set, and a new Delay times the follow-up move.
                        if (isCardThrown == true && (floorCard.gameObject.name == "8_clubs" || floorCard.gameObject.name == "8_diamonds" || floorCard.gameObject.name == "8_hearts" || floorCard.gameObject.name == "8_spades")) {
                            if (isAudioDone == false) {
                                audio.clip = eight;
                                audio.Play();
                                isAudioDone = true;
							}
                            
                            turn = 1;
                            jump8 = true;
                            
                            isDelayOver = false;
                            StartCoroutine(Delay(delay));
                        }
                        else jump8 = false;
                        
                        // Plain throw clip, played on any pass where no other clip was chosen.
                        if (isAudioDone == false) {
                            audio.clip = throww;
                            audio.Play();
                            isAudioDone = true;
                        }
                        
                        // Lays the computer row out again from the left edge, with z counting down
                        // from 26. Each face and its back go to the same x, the back one depth
                        // step after the face, and cPosX ends at the next free slot.
                        cIncPos = GameObject.Find("back1").renderer.bounds.size.x/2;
                        cPosX = screenLeftPoint + cIncPos + cIncPos;
                        cPosZ = 26;
                        GameObject computerCard;
                        for (var i6=0; i6 < computerHand.length; i6++) {
                            computerCard = (GameObject)computerHand[i6];
                            currentBCard = (GameObject)backHand[i6];
                    
                            startPoint = computerCard.transform.position; // Both back and regular has the same coordinates
                            startTime = Time.time;
                            StartCoroutine(MoveCard(computerCard, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                            cPosZ -= 1;
                            StartCoroutine(MoveCard(currentBCard, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                            cPosX += cIncPos;
                            cPosZ -= 1;
                        }
                        // With nothing playable the computer draws one card, placed at the free
                        // slot just computed, and ComputerPick then gives the turn to the human.
                        // The row layout has to come first for that slot to be right.
                        if (isCardThrown == false) ComputerPick(1); // Must pick one card
                    }
                }
                if (jump8 == false) // Wait the delay if stays with the same card
                        isDelayOver = false;
            }
        }

        // Same end checks as at the top, repeated so that a hand emptied in this frame stops play
        // before the next one.
        if (humanCardNumber == 0) {
            turn = -1;
            StartCoroutine(ResultDelay(delay));
            if (resultDelayOver) winner = "human";
        }
        if (computerCardNumber == 0) {
            turn = -1;
            StartCoroutine(ResultDelay(delay));
            if (resultDelayOver) winner = "computer";
        }

        if (totalCards == 52) {
            turn = -1;
            StartCoroutine(ResultDelay(delay));
            if (resultDelayOver) {
                winner = "draw";
                var deckPos = GameObject.Find("deck").transform.position;
                deckPos.x = screenLeftPoint * 2;
                GameObject.Find("deck").transform.position = deckPos;
            }
        }
    }
		
    /// <summary>
    /// Unity calls this when the object's collider is clicked. The first click deals the whole
    /// opening. Later clicks draw for the human, but only while turn is 0, so clicks during the
    /// computer's move or after the game ends do nothing.
    /// </summary>
    public void OnMouseDown () { // All at once cards draw
        if (count == 0) {
            // Random.Range with integer bounds excludes the upper bound, so this yields 1 to 52.
            // The first card needs no repeat check because drawnCards is still empty.
            randomNum = Random.Range(1,53); // For opening deck and first thrown card
            SelectCard(randomNum);
            drawnCards.push (randomNum); // Cards that already in game
            floorCard = card; // Copies a card to the floor in order to work with MoveCard
            baseCard = floorCard;
            floorCardOwner = "base";

            // Moves from the deck spot to the floor over speed seconds. MoveCard runs as its own
            // coroutine, so all the deal moves below play at the same time.
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(floorCard, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
            fPosZ -= 1; // Cards will stack up on the floor
            
            audio.clip = pick; // Plays clip for everytime card is picked up
            audio.Play();
            // The pick sound loops through the whole deal; StopAudio turns looping off one second
            // later.
            audio.loop = true; 

            // Redraws until the number is not yet in drawnCards, then records it, so no card is
            // dealt twice.
            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            humanHand.push(card); // Copies a card to a human hand
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
            hPosX += hIncPos; // To put cards in horizontal line
            hPosZ -= 1;

            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            humanHand.push(card); // Copies a card to a human hand
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
            hPosX += hIncPos; // To put cards in horizontal line
            hPosZ -= 1;

            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            humanHand.push(card); // Copies a card to a human hand
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
            hPosX += hIncPos; // To put cards in horizontal line
            hPosZ -= 1;

            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            humanHand.push(card); // Copies a card to a human hand
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
            hPosX += hIncPos; // To put cards in horizontal line
            hPosZ -= 1;
                        
            // Four human cards dealt. Leaving -1 here arms the human win check in Update.
            humanCardNumber = 4;

            // Computer cards: the face and its name join the parallel arrays, the face moves to
            // the current slot, the back for the same card number goes to the same x one depth
            // step further, and the slot advances.
            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            computerHand.push(card); // Copies a card to a computer hand
            computerHandNames.push(card.gameObject.name);
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosZ -= 1;
        
            // The back is picked by card number, so each dealt card gets a different back, and
            // backHand stays at the same index as computerHand.
            backIndex = (int)randomNum;
            helperBack = (GameObject)backs[backIndex];
            backHand.push(helperBack);
        
            StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosX += cIncPos;
            cPosZ -= 1;
            
            // Second computer card, same steps; the next two follow the same pattern.
            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            computerHand.push(card); // Copies a card to a computer hand
            computerHandNames.push(card.gameObject.name);
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosZ -= 1;
        
            backIndex = (int)randomNum;
            helperBack = (GameObject)backs[backIndex];
            backHand.push(helperBack);
        
            StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosX += cIncPos;
            cPosZ -= 1;

            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            computerHand.push(card); // Copies a card to a computer hand
            computerHandNames.push(card.gameObject.name);
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosZ -= 1;
        
            backIndex = (int)randomNum;
            helperBack = (GameObject)backs[backIndex];
            backHand.push(helperBack);
        
            StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosX += cIncPos;
            cPosZ -= 1;

            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            computerHand.push(card); // Copies a card to a computer hand
            computerHandNames.push(card.gameObject.name);
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosZ -= 1;
        
            backIndex = (int)randomNum;
            helperBack = (GameObject)backs[backIndex];
            backHand.push(helperBack);
        
            StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosX += cIncPos;
            cPosZ -= 1;
			
			// Stops the pick sound from looping once one second has passed since the deal began.
			StartCoroutine(StopAudio(1));

            // Nine card numbers are now in drawnCards, and totalCards tracks that count from here
            // on. Raising count sends every later click to the drawing branch.
            computerCardNumber = 4;
            totalCards = 9; // 1 base + 4 human + 4 computer
            count++;
        } else if (turn == 0) {
            // Human's turn. A plain draw takes one card; with a seven penalty pending the human
            // draws two per stacked seven and the penalty clears. Either way HumanPick then passes
            // the turn to the computer.
            if (isPenalty == false) StartCoroutine(HumanPick(1));
            if (isPenalty == true) {
                StartCoroutine(HumanPick(penaltyCount*2)); // Because 7 can throw 2 cards
                isPenalty = false;
                penaltyCount = 0;
            }
        }
    }
    
    /// <summary>
    /// Draws the pause panel while paused and the result panel once winner is set. Both use
    /// rectangles sized as fractions of the screen.
    /// </summary>
    public void OnGUI () {
        GUI.skin = skin;

        if (paused == true) {
            // Setting timeScale to 0 also halts MoveCard and the WaitForSeconds delays, because
            // both run on scaled time.
            Time.timeScale = 0;
            // The panel is 40% of the width and 62.5% of the height, centred: x is the centre
            // minus 20% of the width and y the centre minus 31.25% of the height. The buttons are
            // about 36.4% wide and centred the same way, at a quarter of the height above centre,
            // a twentieth above, and a seventh below.
            GUI.Box (new Rect (Screen.width / 2 - Screen.width / 5, Screen.height / 2 - Screen.height / 3.2f, Screen.width / 2.5f, Screen.height / 1.6f), "");
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5.5f, Screen.height / 2 - Screen.height / 4, Screen.width / 2.75f, Screen.height / 7.5f), resumeButton)) {
                Time.timeScale = 1;
                paused = false;
            }      
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5.5f, Screen.height / 2 - Screen.height / 20, Screen.width / 2.75f, Screen.height / 7.5f), restartButton)) {
                // Static fields keep their values across LoadLevel, so they are reset before
                // loading. timeScale is restored because the new scene would otherwise start
                // frozen.
                ResetStatic();
		        Time.timeScale = 1;
                paused = false;
            	Application.LoadLevel ("main");
            }
            // Menu button: the same reset, then the menu scene is loaded instead of the game
            // scene.
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5.5f, Screen.height / 2 + Screen.height / 7, Screen.width / 2.75f, Screen.height / 7.5f), menuButton)) {
                ResetStatic();
		        Time.timeScale = 1;
                paused = false;
            	Application.LoadLevel("menu");
        	}
        }
        
        if (winner == "human" || winner == "computer" || winner == "draw") {
            GUI.Box(new Rect(Screen.width / 2 - Screen.width / 5, Screen.height / 2 - Screen.height / 3.2f, Screen.width / 2.5f, Screen.height / 1.6f), "");
            // Picks the result image that matches winner.
            if (winner == "human") result = win;
            else if (winner == "computer") result = lose;
            else if (winner == "draw") result = draw;
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5.5f, Screen.height / 2 - Screen.height / 4, Screen.width / 2.75f, Screen.height / 7.5f), result)){ } // Just decoration button
            // Restart from the result panel resets the statics and reloads the main scene; the
            // menu button below does the same and loads the menu.
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5.5f, Screen.height / 2 - Screen.height / 20, Screen.width / 2.75f, Screen.height / 7.5f), restartButton)) {
                ResetStatic();
            	Application.LoadLevel("main");
            }
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 5.5f, Screen.height / 2 + Screen.height / 7, Screen.width / 2.75f, Screen.height / 7.5f), menuButton)) {
                ResetStatic();
            	Application.LoadLevel("menu");
            }
        }
    }
    
    /// <summary>
    /// Maps a card number to its face object through the card field. Numbers run rank by rank (2 to
    /// 10, J, Q, K, A) with four suits each, so the rank index is (n-1)/4 and the suit index is
    /// (n-1)%4 in the order below. Example: 22 gives rank index 5, a seven, and suit 1, clubs, so
    /// 7_clubs. Numbers outside 1 to 52 leave card unchanged.
    /// </summary>
    public void SelectCard (float num) { // Used to select a card (listed by randomNum)
	    // variable name = 1 : spades, 2 : clubs, 3 : hearts, 4 : diamonds
		
        if (randomNum == 1) card = GameObject.Find("2_spades");
        else if (randomNum == 2) card = GameObject.Find("2_clubs");
        else if (randomNum == 3) card = GameObject.Find("2_hearts");
        else if (randomNum == 4) card = GameObject.Find("2_diamonds");
        else if (randomNum == 5) card = GameObject.Find("3_spades");
        else if (randomNum == 6) card = GameObject.Find("3_clubs");
        else if (randomNum == 7) card = GameObject.Find("3_hearts");
        else if (randomNum == 8) card = GameObject.Find("3_diamonds");  
        else if (randomNum == 9) card = GameObject.Find("4_spades");
        else if (randomNum == 10) card = GameObject.Find("4_clubs");
        else if (randomNum == 11) card = GameObject.Find("4_hearts");
        else if (randomNum == 12) card = GameObject.Find("4_diamonds");  
        else if (randomNum == 13) card = GameObject.Find("5_spades");
        else if (randomNum == 14) card = GameObject.Find("5_clubs");
        else if (randomNum == 15) card = GameObject.Find("5_hearts");
        else if (randomNum == 16) card = GameObject.Find("5_diamonds");  
        else if (randomNum == 17) card = GameObject.Find("6_spades");
        else if (randomNum == 18) card = GameObject.Find("6_clubs");
        else if (randomNum == 19) card = GameObject.Find("6_hearts");
        else if (randomNum == 20) card = GameObject.Find("6_diamonds");  
        else if (randomNum == 21) card = GameObject.Find("7_spades");
        else if (randomNum == 22) card = GameObject.Find("7_clubs");
        else if (randomNum == 23) card = GameObject.Find("7_hearts");
        else if (randomNum == 24) card = GameObject.Find("7_diamonds");
        else if (randomNum == 25) card = GameObject.Find("8_spades");
        else if (randomNum == 26) card = GameObject.Find("8_clubs");
        else if (randomNum == 27) card = GameObject.Find("8_hearts");
        else if (randomNum == 28) card = GameObject.Find("8_diamonds");
        else if (randomNum == 29) card = GameObject.Find("9_spades");
        else if (randomNum == 30) card = GameObject.Find("9_clubs");
        else if (randomNum == 31) card = GameObject.Find("9_hearts");
        else if (randomNum == 32) card = GameObject.Find("9_diamonds");
        else if (randomNum == 33) card = GameObject.Find("10_spades");
        else if (randomNum == 34) card = GameObject.Find("10_clubs");
        else if (randomNum == 35) card = GameObject.Find("10_hearts");
        else if (randomNum == 36) card = GameObject.Find("10_diamonds");
        else if (randomNum == 37) card = GameObject.Find("J_spades");
        else if (randomNum == 38) card = GameObject.Find("J_clubs");
        else if (randomNum == 39) card = GameObject.Find("J_hearts");
        else if (randomNum == 40) card = GameObject.Find("J_diamonds");  
        else if (randomNum == 41) card = GameObject.Find("Q_spades");
        else if (randomNum == 42) card = GameObject.Find("Q_clubs");
        else if (randomNum == 43) card = GameObject.Find("Q_hearts");
        else if (randomNum == 44) card = GameObject.Find("Q_diamonds");  
        else if (randomNum == 45) card = GameObject.Find("K_spades");
        else if (randomNum == 46) card = GameObject.Find("K_clubs");
        else if (randomNum == 47) card = GameObject.Find("K_hearts");
        else if (randomNum == 48) card = GameObject.Find("K_diamonds");  
        else if (randomNum == 49) card = GameObject.Find("A_spades");
        else if (randomNum == 50) card = GameObject.Find("A_clubs");
        else if (randomNum == 51) card = GameObject.Find("A_hearts");
        else if (randomNum == 52) card = GameObject.Find("A_diamonds");
	}
    
    /// <summary>
    /// Linear scan. The stored elements are boxed floats from randomNum, so each one is converted
    /// to double before it is compared with the integer key.
    /// </summary>
    public static bool Search (Array arr, int key) { // To check if card is present already
        for (var i=0; i<arr.length; i++)
        if (System.Convert.ToDouble(arr[i]) == key) return true;
        return false;
    }
    
    /// <summary>
    /// Counts the sevens in a hand by exact face name; every caller here tests only whether the
    /// result is zero.
    /// </summary>
    public int Search7InHand(Array hand) {
        GameObject card = null;
        int quantity = 0;
        for (var i=0; i < hand.length; i++) {
            card = (GameObject)hand[i];
            if (card.gameObject.name == "7_clubs" || card.gameObject.name == "7_diamonds" || card.gameObject.name == "7_hearts" || card.gameObject.name == "7_spades") quantity++;
        }
        return quantity;
    }

    /// <summary>
    /// Draws cards for the human, then hands the turn over. The loop runs as soon as the coroutine
    /// starts, so the cards are out and turn is 1 before StartCoroutine returns; isDelayOver rises
    /// delay seconds later and lets Update take the computer's step. The totalCards guard stops
    /// drawing once the deck is empty, which also keeps the repeat-rejection loop from spinning
    /// with no free number left. A quantity of 0 draws nothing but still passes the turn.
    /// </summary>
    public IEnumerator HumanPick(int quantity) {
        for (var i=0; i < quantity && totalCards < 52; i++){
            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            humanHand.push(card);
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            // New cards go to the next human slot; Update lays out the whole row again on the
            // computer's turn.
            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
            hPosX += hIncPos;
            hPosZ -= 1;

            humanCardNumber++;
            totalCards++;
            audio.clip = pick;
            audio.Play();
        }
        turn = 1;
        yield return new WaitForSeconds(delay);
        isDelayOver = true;

    }
    
    /// <summary>
    /// Works like HumanPick but for the computer and without waiting. Each card joins the parallel
    /// arrays with its back at the same x on the next depth step, and the turn goes to the human
    /// without any delay flag being raised.
    /// </summary>
    public void ComputerPick(int quantity) {
        for (var i=0; i < quantity && totalCards < 52; i++){
            randomNum = Random.Range(1,53);
            while (Search(drawnCards, (int)randomNum)) randomNum = Random.Range(1,53);
            SelectCard(randomNum);
            drawnCards.push(randomNum);
            computerHand.push(card);
            computerHandNames.push(card.gameObject.name);
		
            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
            startTime = Time.time;
            StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosZ -= 1;
            
            backIndex = (int)randomNum;
            helperBack = (GameObject)backs[backIndex];
            backHand.push(helperBack);
        
            StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
            cPosX += cIncPos;
            cPosZ -= 1;
            
            computerCardNumber++;
            totalCards++;

            audio.clip = pick;
            audio.Play();
        }
        turn = 0;
    }
    
    /// <summary>
    /// Moves card in a straight line from source to target over overTime seconds, one step per
    /// frame, then snaps it to target so the final position is exact. An overTime of zero or less
    /// skips the loop and places the card at once.
    /// </summary>
    public static IEnumerator MoveCard(GameObject card, Vector3 source, Vector3 target, float overTime) {
        var startTime = Time.time;
        while (Time.time < startTime + overTime) {
            card.transform.position = Vector3.Lerp(source, target, (Time.time - startTime) / overTime);
            yield return null;
        }
        card.transform.position = target;
    }
    
    /// <summary>
    /// Static so it needs no instance. It raises the static isDelayOver after the given time, which
    /// allows one computer step in Update.
    /// </summary>
    public static IEnumerator Delay(float time) {
        yield return new WaitForSeconds(time);
        isDelayOver = true;
    }
    
    /// <summary>
    /// Turns off looping for the clip started during the deal after the given time; the clip that
    /// is already playing runs to its end.
    /// </summary>
    public IEnumerator StopAudio(float time) {
        yield return new WaitForSeconds(time);
        audio.loop = false;
    }

    /// <summary>
    /// Raises suitDelayOver after the given time.
    /// </summary>
    public IEnumerator DelaySuit(float time) {
        yield return new WaitForSeconds(time);
        suitDelayOver = true;
    }

    /// <summary>
    /// Reopens the computer's normal move after a seven penalty has been drawn for the human.
    /// </summary>
    public IEnumerator TurnDelay(float time) {
        yield return new WaitForSeconds(time);
        turnDelayOver = true;
    }

    /// <summary>
    /// Raises resultDelayOver so Update can name the winner; nothing in this class lowers it again.
    /// </summary>
    public IEnumerator ResultDelay(float time) {
        yield return new WaitForSeconds(time);
        resultDelayOver = true;
    }

    /// <summary>
    /// Puts the static state back to its opening values before a scene load, because statics keep
    /// their values across LoadLevel. drawnCards and humanHand are emptied by removing index 0
    /// until nothing is left; the index never advances because each RemoveAt shifts the remaining
    /// items down.
    /// </summary>
    public void ResetStatic() {
        turn = 0;
        floorCardOwner = "";
        isPenalty = false;
        penaltyCount = 0;
        fPosX = 0;
        fPosY = 0;
        fPosZ = 0;
        isDelayOver = false;
        for(var i=0; i < drawnCards.length;) {
            drawnCards.RemoveAt(i);
        }
        for(var j=0; j < humanHand.length;) {
            humanHand.RemoveAt(j);
        }
    }

}
