using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class tutorial : MonoBehaviour {
    public GameObject card;
    public Array humanHand = new Array();
    public Array computerHand = new Array();
    public float hPosX;
    public float cPosX;
    public float hPosY;
    public float cPosY;
    public float hPosZ;
    public float cPosZ;
    public float fPosX;
    public float fPosY;
    public float fPosZ;
    public float deckPosX;
    public float deckPosY;
    public float deckPosZ;
    public float hIncPos;
    public float cIncPos;
    public float screenLeftPoint;
    public float screenRightPoint;    
    public float screenTopPoint;    
    public float screenBotPoint; 
    
    
    public Vector3 startPoint;
    public Vector3 endPoint;
    
    public GameObject suitCard;
    public Vector3 suitStartPoint;
    
    public float startTime;
    public float speed = 1;
    public float delay = 2;
    
    public GUISkin skin;
     public bool tapped = false;
     public int count = 0;    
     
     public string text = "";
     
     public Array backs = new Array();
     public Array backHand = new Array();
     public GameObject helperBack;
     
     public AudioClip shuffle;    
    public AudioClip pick;    
    public AudioClip throww;  
    public AudioClip seven;   
    public AudioClip eight;   
    public AudioClip jack;    
    
    public bool isAudioDone = false;
    
     
     
     public void Start () {
      screenLeftPoint = Camera.main.ScreenToWorldPoint(new Vector3 (0, 0, 0)) .x;
      screenRightPoint = Camera.main.ScreenToWorldPoint(new Vector3 (Screen.width, 0, 0)) .x;
      screenBotPoint = Camera.main.ScreenToWorldPoint(new Vector3 (0, 0, 0)) .y;
      screenTopPoint = Camera.main.ScreenToWorldPoint(new Vector3 (0, Screen.height, 0)) .y;
      
      hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;
      cIncPos = GameObject.Find("back").renderer.bounds.size.x / 2;
      
      hPosX = screenLeftPoint + hIncPos + hIncPos;
      hPosY = screenBotPoint + GameObject.Find("2_clubs").renderer.bounds.size.y / 2 + GameObject.Find("2_clubs").renderer.bounds.size.y / 20;
      hPosZ = 52;
      cPosX = screenLeftPoint + cIncPos + cIncPos;
      cPosY = screenTopPoint - GameObject.Find("2_clubs").renderer.bounds.size.y / 2 - GameObject.Find("2_clubs").renderer.bounds.size.y/20;
      cPosZ = 52;
      fPosX = 0;
      fPosY = 0;
      fPosZ = 52;
      deckPosX = screenRightPoint - GameObject.Find("deck").renderer.bounds.size.x;
      deckPosY = 0;
      deckPosZ = 52;
      
      var ultraX = deckPosX;
      var ultraXvector = GameObject.Find("deck").transform.position;
      ultraXvector.x = ultraX;
      GameObject.Find("deck").transform.position = ultraXvector;
      
      var ultraY = deckPosY;
      var ultraYvector = GameObject.Find("deck").transform.position;
      ultraYvector.y = ultraY;
      GameObject.Find("deck").transform.position = ultraYvector;
      
      var ultraZ = -5;
      var ultraZvector = GameObject.Find("deck").transform.position;
      ultraZvector.z = ultraZ;
      GameObject.Find("deck").transform.position = ultraZvector;
      
      var ultraX1 = deckPosX;
      var ultraXvector1 = GameObject.Find("back").transform.position;
      ultraXvector1.x = ultraX1;
      GameObject.Find("back").transform.position = ultraXvector1;
      
      var ultraY1 = deckPosY;
      var ultraYvector1 = GameObject.Find("back").transform.position;
      ultraYvector1.y = ultraY1;
      GameObject.Find("back").transform.position = ultraYvector1;
      
      var ultraZ1 = -4;
      var ultraZvector1 = GameObject.Find("back").transform.position;
      ultraZvector1.z = ultraZ1;
      GameObject.Find("back").transform.position = ultraZvector1;
      
      
      
      //2_clubs
      var ultraX2 = deckPosX;
      var ultraXvector2 = GameObject.Find("2_clubs").transform.position;
      ultraXvector2.x = ultraX2;
      GameObject.Find("2_clubs").transform.position = ultraXvector2;
      
      var ultraY2 = deckPosY;
      var ultraYvector2 = GameObject.Find("2_clubs").transform.position;
      ultraYvector2.y = ultraY2;
      GameObject.Find("2_clubs").transform.position = ultraYvector2;
      
      var ultraZ2 = deckPosZ;
      var ultraZvector2 = GameObject.Find("2_clubs").transform.position;
      ultraZvector2.z = ultraZ2;
      GameObject.Find("2_clubs").transform.position = ultraZvector2;
      //2_clubs
      
      
      
      
      //2_diamonds
      var ultraX3 = deckPosX;
      var ultraXvector3 = GameObject.Find("2_diamonds").transform.position;
      ultraXvector3.x = ultraX3;
      GameObject.Find("2_diamonds").transform.position = ultraXvector3;
      
      var ultraY3 = deckPosY;
      var ultraYvector3 = GameObject.Find("2_diamonds").transform.position;
      ultraYvector3.y = ultraY3;
      GameObject.Find("2_diamonds").transform.position = ultraYvector3;
      
      var ultraZ3 = deckPosZ;
      var ultraZvector3 = GameObject.Find("2_diamonds").transform.position;
      ultraZvector3.z = ultraZ3;
      GameObject.Find("2_diamonds").transform.position = ultraZvector3;
      //2_diamonds
      
      
      //2_hearts
      var ultraX4 = deckPosX;
      var ultraXvector4 = GameObject.Find("2_hearts").transform.position;
      ultraXvector4.x = ultraX4;
      GameObject.Find("2_hearts").transform.position = ultraXvector4;
      
      var ultraY4 = deckPosY;
      var ultraYvector4 = GameObject.Find("2_hearts").transform.position;
      ultraYvector4.y = ultraY4;
      GameObject.Find("2_hearts").transform.position = ultraYvector4;
      
      var ultraZ4 = deckPosZ;
      var ultraZvector4 = GameObject.Find("2_hearts").transform.position;
      ultraZvector4.z = ultraZ4;
      GameObject.Find("2_hearts").transform.position = ultraZvector4;
      //2_hearts
      
      
      //2_spades
      var ultraX5 = deckPosX;
      var ultraXvector5 = GameObject.Find("2_spades").transform.position;
      ultraXvector5.x = ultraX5;
      GameObject.Find("2_spades").transform.position = ultraXvector5;
      
      var ultraY5 = deckPosY;
      var ultraYvector5 = GameObject.Find("2_spades").transform.position;
      ultraYvector5.y = ultraY5;
      GameObject.Find("2_spades").transform.position = ultraYvector5;
      
      var ultraZ5 = deckPosZ;
      var ultraZvector5 = GameObject.Find("2_spades").transform.position;
      ultraZvector5.z = ultraZ5;
      GameObject.Find("2_spades").transform.position = ultraZvector5;
      //2_spades
      
      
      
      
      //3_clubs
      var ultraX6 = deckPosX;
      var ultraXvector6 = GameObject.Find("3_clubs").transform.position;
      ultraXvector6.x = ultraX6;
      GameObject.Find("3_clubs").transform.position = ultraXvector6;
      
      var ultraY6 = deckPosY;
      var ultraYvector6 = GameObject.Find("3_clubs").transform.position;
      ultraYvector6.y = ultraY6;
      GameObject.Find("3_clubs").transform.position = ultraYvector6;
      
      var ultraZ6 = deckPosZ;
      var ultraZvector6 = GameObject.Find("3_clubs").transform.position;
      ultraZvector6.z = ultraZ6;
      GameObject.Find("3_clubs").transform.position = ultraZvector6;
      //3_clubs
      
      
      
      //3_diamonds
      var ultraX7 = deckPosX;
      var ultraXvector7 = GameObject.Find("3_diamonds").transform.position;
      ultraXvector7.x = ultraX7;
      GameObject.Find("3_diamonds").transform.position = ultraXvector7;
      
      var ultraY7 = deckPosY;
      var ultraYvector7 = GameObject.Find("3_diamonds").transform.position;
      ultraYvector7.y = ultraY7;
      GameObject.Find("3_diamonds").transform.position = ultraYvector7;
      
      var ultraZ7 = deckPosZ;
      var ultraZvector7 = GameObject.Find("3_diamonds").transform.position;
      ultraZvector7.z = ultraZ7;
      GameObject.Find("3_diamonds").transform.position = ultraZvector7;
      //3_diamonds
      
      
      //3_hearts
      var ultraX8 = deckPosX;
      var ultraXvector8 = GameObject.Find("3_hearts").transform.position;
      ultraXvector8.x = ultraX8;
      GameObject.Find("3_hearts").transform.position = ultraXvector8;
      
      var ultraY8 = deckPosY;
      var ultraYvector8 = GameObject.Find("3_hearts").transform.position;
      ultraYvector8.y = ultraY8;
      GameObject.Find("3_hearts").transform.position = ultraYvector8;
      
      var ultraZ8 = deckPosZ;
      var ultraZvector8 = GameObject.Find("3_hearts").transform.position;
      ultraZvector8.z = ultraZ8;
      GameObject.Find("3_hearts").transform.position = ultraZvector8;
      //3_hearts
      
      
      //3_spades
      var ultraX9 = deckPosX;
      var ultraXvector9 = GameObject.Find("3_spades").transform.position;
      ultraXvector9.x = ultraX9;
      GameObject.Find("3_spades").transform.position = ultraXvector9;
      
      var ultraY9 = deckPosY;
      var ultraYvector9 = GameObject.Find("3_spades").transform.position;
      ultraYvector9.y = ultraY9;
      GameObject.Find("3_spades").transform.position = ultraYvector9;
      
      var ultraZ9 = deckPosZ;
      var ultraZvector9 = GameObject.Find("3_spades").transform.position;
      ultraZvector9.z = ultraZ9;
      GameObject.Find("3_spades").transform.position = ultraZvector9;
      //3_spades
      
      
      
      //4_clubs
      var ultraX10 = deckPosX;
      var ultraXvector10 = GameObject.Find("4_clubs").transform.position;
      ultraXvector10.x = ultraX10;
      GameObject.Find("4_clubs").transform.position = ultraXvector10;
      
      var ultraY10 = deckPosY;
      var ultraYvector10 = GameObject.Find("4_clubs").transform.position;
      ultraYvector10.y = ultraY10;
      GameObject.Find("4_clubs").transform.position = ultraYvector10;
      
      var ultraZ10 = deckPosZ;
      var ultraZvector10 = GameObject.Find("4_clubs").transform.position;
      ultraZvector10.z = ultraZ10;
      GameObject.Find("4_clubs").transform.position = ultraZvector10;
      //4_clubs
      
      
      //4_diamonds
      var ultraX11 = deckPosX;
      var ultraXvector11 = GameObject.Find("4_diamonds").transform.position;
      ultraXvector11.x = ultraX11;
      GameObject.Find("4_diamonds").transform.position = ultraXvector11;
      
      var ultraY11 = deckPosY;
      var ultraYvector11 = GameObject.Find("4_diamonds").transform.position;
      ultraYvector11.y = ultraY11;
      GameObject.Find("4_diamonds").transform.position = ultraYvector11;
      
      var ultraZ11 = deckPosZ;
      var ultraZvector11 = GameObject.Find("4_diamonds").transform.position;
      ultraZvector11.z = ultraZ11;
      GameObject.Find("4_diamonds").transform.position = ultraZvector11;
      //4_diamonds
      
      
      
      //4_hearts
      var ultraX12 = deckPosX;
      var ultraXvector12 = GameObject.Find("4_hearts").transform.position;
      ultraXvector12.x = ultraX12;
      GameObject.Find("4_hearts").transform.position = ultraXvector12;
      
      var ultraY12 = deckPosY;
      var ultraYvector12 = GameObject.Find("4_hearts").transform.position;
      ultraYvector12.y = ultraY12;
      GameObject.Find("4_hearts").transform.position = ultraYvector12;
      
      var ultraZ12 = deckPosZ;
      var ultraZvector12 = GameObject.Find("4_hearts").transform.position;
      ultraZvector12.z = ultraZ12;
      GameObject.Find("4_hearts").transform.position = ultraZvector12;
      //4_hearts
      
      
      
      
      //4_spades
      var ultraX13 = deckPosX;
      var ultraXvector13 = GameObject.Find("4_spades").transform.position;
      ultraXvector13.x = ultraX13;
      GameObject.Find("4_spades").transform.position = ultraXvector13;
      
      var ultraY13 = deckPosY;
      var ultraYvector13 = GameObject.Find("4_spades").transform.position;
      ultraYvector13.y = ultraY13;
      GameObject.Find("4_spades").transform.position = ultraYvector13;
      
      var ultraZ13 = deckPosZ;
      var ultraZvector13 = GameObject.Find("4_spades").transform.position;
      ultraZvector13.z = ultraZ13;
      GameObject.Find("4_spades").transform.position = ultraZvector13;
      //4_spades
      
      
      
      //5_clubs
      var ultraX14 = deckPosX;
      var ultraXvector14 = GameObject.Find("5_clubs").transform.position;
      ultraXvector14.x = ultraX14;
      GameObject.Find("5_clubs").transform.position = ultraXvector14;
      
      var ultraY14 = deckPosY;
      var ultraYvector14 = GameObject.Find("5_clubs").transform.position;
      ultraYvector14.y = ultraY14;
      GameObject.Find("5_clubs").transform.position = ultraYvector14;
      
      var ultraZ14 = deckPosZ;
      var ultraZvector14 = GameObject.Find("5_clubs").transform.position;
      ultraZvector14.z = ultraZ14;
      GameObject.Find("5_clubs").transform.position = ultraZvector14;
      //5_clubs
      
      
      //5_diamonds
      var ultraX15 = deckPosX;
      var ultraXvector15 = GameObject.Find("5_diamonds").transform.position;
      ultraXvector15.x = ultraX15;
      GameObject.Find("5_diamonds").transform.position = ultraXvector15;
      
      var ultraY15 = deckPosY;
      var ultraYvector15 = GameObject.Find("5_diamonds").transform.position;
      ultraYvector15.y = ultraY15;
      GameObject.Find("5_diamonds").transform.position = ultraYvector15;
      
      var ultraZ15 = deckPosZ;
      var ultraZvector15 = GameObject.Find("5_diamonds").transform.position;
      ultraZvector15.z = ultraZ15;
      GameObject.Find("5_diamonds").transform.position = ultraZvector15;
      //5_diamonds
      
      
      //5_hearts
      var ultraX16 = deckPosX;
      var ultraXvector16 = GameObject.Find("5_hearts").transform.position;
      ultraXvector16.x = ultraX16;
      GameObject.Find("5_hearts").transform.position = ultraXvector16;
      
      var ultraY16 = deckPosY;
      var ultraYvector16 = GameObject.Find("5_hearts").transform.position;
      ultraYvector16.y = ultraY16;
      GameObject.Find("5_hearts").transform.position = ultraYvector16;
      
      var ultraZ16 = deckPosZ;
      var ultraZvector16 = GameObject.Find("5_hearts").transform.position;
      ultraZvector16.z = ultraZ16;
      GameObject.Find("5_hearts").transform.position = ultraZvector16;
      //5_hearts
      
      
      //5_spades
      var ultraX17 = deckPosX;
      var ultraXvector17 = GameObject.Find("5_spades").transform.position;
      ultraXvector17.x = ultraX17;
      GameObject.Find("5_spades").transform.position = ultraXvector17;
      
      var ultraY17 = deckPosY;
      var ultraYvector17 = GameObject.Find("5_spades").transform.position;
      ultraYvector17.y = ultraY17;
      GameObject.Find("5_spades").transform.position = ultraYvector17;
      
      var ultraZ17 = deckPosZ;
      var ultraZvector17 = GameObject.Find("5_spades").transform.position;
      ultraZvector17.z = ultraZ17;
      GameObject.Find("5_spades").transform.position = ultraZvector17;
      //5_spades
      
      
      
      //6_clubs
      var ultraX18 = deckPosX;
      var ultraXvector18 = GameObject.Find("6_clubs").transform.position;
      ultraXvector18.x = ultraX18;
      GameObject.Find("6_clubs").transform.position = ultraXvector18;
      
      var ultraY18 = deckPosY;
      var ultraYvector18 = GameObject.Find("6_clubs").transform.position;
      ultraYvector18.y = ultraY18;
      GameObject.Find("6_clubs").transform.position = ultraYvector18;
      
      var ultraZ18 = deckPosZ;
      var ultraZvector18 = GameObject.Find("6_clubs").transform.position;
      ultraZvector18.z = ultraZ18;
      GameObject.Find("6_clubs").transform.position = ultraZvector18;
      //6_clubs
      
      
      //6_diamonds
      var ultraX19 = deckPosX;
      var ultraXvector19 = GameObject.Find("6_diamonds").transform.position;
      ultraXvector19.x = ultraX19;
      GameObject.Find("6_diamonds").transform.position = ultraXvector19;
      
      var ultraY19 = deckPosY;
      var ultraYvector19 = GameObject.Find("6_diamonds").transform.position;
      ultraYvector19.y = ultraY19;
      GameObject.Find("6_diamonds").transform.position = ultraYvector19;
      
      var ultraZ19 = deckPosZ;
      var ultraZvector19 = GameObject.Find("6_diamonds").transform.position;
      ultraZvector19.z = ultraZ19;
      GameObject.Find("6_diamonds").transform.position = ultraZvector19;
      //6_diamonds
      
      
      //6_hearts
      var ultraX20 = deckPosX;
      var ultraXvector20 = GameObject.Find("6_hearts").transform.position;
      ultraXvector20.x = ultraX20;
      GameObject.Find("6_hearts").transform.position = ultraXvector20;
      
      var ultraY20 = deckPosY;
      var ultraYvector20 = GameObject.Find("6_hearts").transform.position;
      ultraYvector20.y = ultraY20;
      GameObject.Find("6_hearts").transform.position = ultraYvector20;
      
      var ultraZ20 = deckPosZ;
      var ultraZvector20 = GameObject.Find("6_hearts").transform.position;
      ultraZvector20.z = ultraZ20;
      GameObject.Find("6_hearts").transform.position = ultraZvector20;
      //6_hearts
      
      
      //6_spades
      var ultraX21 = deckPosX;
      var ultraXvector21 = GameObject.Find("6_spades").transform.position;
      ultraXvector21.x = ultraX21;
      GameObject.Find("6_spades").transform.position = ultraXvector21;
      
      var ultraY21 = deckPosY;
      var ultraYvector21 = GameObject.Find("6_spades").transform.position;
      ultraYvector21.y = ultraY21;
      GameObject.Find("6_spades").transform.position = ultraYvector21;
      
      var ultraZ21 = deckPosZ;
      var ultraZvector21 = GameObject.Find("6_spades").transform.position;
      ultraZvector21.z = ultraZ21;
      GameObject.Find("6_spades").transform.position = ultraZvector21;
      //6_spades
      
      
      
      
      //7_clubs
      var ultraX22 = deckPosX;
      var ultraXvector22 = GameObject.Find("7_clubs").transform.position;
      ultraXvector22.x = ultraX22;
      GameObject.Find("7_clubs").transform.position = ultraXvector22;
      
      var ultraY22 = deckPosY;
      var ultraYvector22 = GameObject.Find("7_clubs").transform.position;
      ultraYvector22.y = ultraY22;
      GameObject.Find("7_clubs").transform.position = ultraYvector22;
      
      var ultraZ22 = deckPosZ;
      var ultraZvector22 = GameObject.Find("7_clubs").transform.position;
      ultraZvector22.z = ultraZ22;
      GameObject.Find("7_clubs").transform.position = ultraZvector22;
      //7_clubs
      
      
      //7_diamonds
      var ultraX23 = deckPosX;
      var ultraXvector23 = GameObject.Find("7_diamonds").transform.position;
      ultraXvector23.x = ultraX23;
      GameObject.Find("7_diamonds").transform.position = ultraXvector23;
      
      var ultraY23 = deckPosY;
      var ultraYvector23 = GameObject.Find("7_diamonds").transform.position;
      ultraYvector23.y = ultraY23;
      GameObject.Find("7_diamonds").transform.position = ultraYvector23;
      
      var ultraZ23 = deckPosZ;
      var ultraZvector23 = GameObject.Find("7_diamonds").transform.position;
      ultraZvector23.z = ultraZ23;
      GameObject.Find("7_diamonds").transform.position = ultraZvector23;
      //7_diamonds
      
      
      //7_hearts
      var ultraX24 = deckPosX;
      var ultraXvector24 = GameObject.Find("7_hearts").transform.position;
      ultraXvector24.x = ultraX24;
      GameObject.Find("7_hearts").transform.position = ultraXvector24;
      
      var ultraY24 = deckPosY;
      var ultraYvector24 = GameObject.Find("7_hearts").transform.position;
      ultraYvector24.y = ultraY24;
      GameObject.Find("7_hearts").transform.position = ultraYvector24;
      
      var ultraZ24 = deckPosZ;
      var ultraZvector24 = GameObject.Find("7_hearts").transform.position;
      ultraZvector24.z = ultraZ24;
      GameObject.Find("7_hearts").transform.position = ultraZvector24;
      //7_hearts
      
      
      
      //7_spades
      var ultraX25 = deckPosX;
      var ultraXvector25 = GameObject.Find("7_spades").transform.position;
      ultraXvector25.x = ultraX25;
      GameObject.Find("7_spades").transform.position = ultraXvector25;
      
      var ultraY25 = deckPosY;
      var ultraYvector25 = GameObject.Find("7_spades").transform.position;
      ultraYvector25.y = ultraY25;
      GameObject.Find("7_spades").transform.position = ultraYvector25;
      
      var ultraZ25 = deckPosZ;
      var ultraZvector25 = GameObject.Find("7_spades").transform.position;
      ultraZvector25.z = ultraZ25;
      GameObject.Find("7_spades").transform.position = ultraZvector25;
      //7_spades
      
      
      //8_clubs
      var ultraX26 = deckPosX;
      var ultraXvector26 = GameObject.Find("8_clubs").transform.position;
      ultraXvector26.x = ultraX26;
      GameObject.Find("8_clubs").transform.position = ultraXvector26;
      
      var ultraY26 = deckPosY;
      var ultraYvector26 = GameObject.Find("8_clubs").transform.position;
      ultraYvector26.y = ultraY26;
      GameObject.Find("8_clubs").transform.position = ultraYvector26;
      
      var ultraZ26 = deckPosZ;
      var ultraZvector26 = GameObject.Find("8_clubs").transform.position;
      ultraZvector26.z = ultraZ26;
      GameObject.Find("8_clubs").transform.position = ultraZvector26;
      //8_clubs
      
      
      //8_diamonds
      var ultraX27 = deckPosX;
      var ultraXvector27 = GameObject.Find("8_diamonds").transform.position;
      ultraXvector27.x = ultraX27;
      GameObject.Find("8_diamonds").transform.position = ultraXvector27;
      
      var ultraY27 = deckPosY;
      var ultraYvector27 = GameObject.Find("8_diamonds").transform.position;
      ultraYvector27.y = ultraY27;
      GameObject.Find("8_diamonds").transform.position = ultraYvector27;
      
      var ultraZ27 = deckPosZ;
      var ultraZvector27 = GameObject.Find("8_diamonds").transform.position;
      ultraZvector27.z = ultraZ27;
      GameObject.Find("8_diamonds").transform.position = ultraZvector27;
      //8_diamonds
      
      
      //8_hearts
      var ultraX28 = deckPosX;
      var ultraXvector28 = GameObject.Find("8_hearts").transform.position;
      ultraXvector28.x = ultraX28;
      GameObject.Find("8_hearts").transform.position = ultraXvector28;
      
      var ultraY28 = deckPosY;
      var ultraYvector28 = GameObject.Find("8_hearts").transform.position;
      ultraYvector28.y = ultraY28;
      GameObject.Find("8_hearts").transform.position = ultraYvector28;
      
      var ultraZ28 = deckPosZ;
      var ultraZvector28 = GameObject.Find("8_hearts").transform.position;
      ultraZvector28.z = ultraZ28;
      GameObject.Find("8_hearts").transform.position = ultraZvector28;
      //8_hearts
      
      
      
      //8_spades
      var ultraX29 = deckPosX;
      var ultraXvector29 = GameObject.Find("8_spades").transform.position;
      ultraXvector29.x = ultraX29;
      GameObject.Find("8_spades").transform.position = ultraXvector29;
      
      var ultraY29 = deckPosY;
      var ultraYvector29 = GameObject.Find("8_spades").transform.position;
      ultraYvector29.y = ultraY29;
      GameObject.Find("8_spades").transform.position = ultraYvector29;
      
      var ultraZ29 = deckPosZ;
      var ultraZvector29 = GameObject.Find("8_spades").transform.position;
      ultraZvector29.z = ultraZ29;
      GameObject.Find("8_spades").transform.position = ultraZvector29;
      //8_spades
      
      
      
      //9_clubs
      var ultraX30 = deckPosX;
      var ultraXvector30 = GameObject.Find("9_clubs").transform.position;
      ultraXvector30.x = ultraX30;
      GameObject.Find("9_clubs").transform.position = ultraXvector30;
      
      var ultraY30 = deckPosY;
      var ultraYvector30 = GameObject.Find("9_clubs").transform.position;
      ultraYvector30.y = ultraY30;
      GameObject.Find("9_clubs").transform.position = ultraYvector30;
      
      var ultraZ30 = deckPosZ;
      var ultraZvector30 = GameObject.Find("9_clubs").transform.position;
      ultraZvector30.z = ultraZ30;
      GameObject.Find("9_clubs").transform.position = ultraZvector30;
      //9_clubs
      
      
      //9_diamonds
      var ultraX31 = deckPosX;
      var ultraXvector31 = GameObject.Find("9_diamonds").transform.position;
      ultraXvector31.x = ultraX31;
      GameObject.Find("9_diamonds").transform.position = ultraXvector31;
      
      var ultraY31 = deckPosY;
      var ultraYvector31 = GameObject.Find("9_diamonds").transform.position;
      ultraYvector31.y = ultraY31;
      GameObject.Find("9_diamonds").transform.position = ultraYvector31;
      
      var ultraZ31 = deckPosZ;
      var ultraZvector31 = GameObject.Find("9_diamonds").transform.position;
      ultraZvector31.z = ultraZ31;
      GameObject.Find("9_diamonds").transform.position = ultraZvector31;
      //9_diamonds
      
      
      //9_hearts
      var ultraX32 = deckPosX;
      var ultraXvector32 = GameObject.Find("9_hearts").transform.position;
      ultraXvector32.x = ultraX32;
      GameObject.Find("9_hearts").transform.position = ultraXvector32;
      
      var ultraY32 = deckPosY;
      var ultraYvector32 = GameObject.Find("9_hearts").transform.position;
      ultraYvector32.y = ultraY32;
      GameObject.Find("9_hearts").transform.position = ultraYvector32;
      
      var ultraZ32 = deckPosZ;
      var ultraZvector32 = GameObject.Find("9_hearts").transform.position;
      ultraZvector32.z = ultraZ32;
      GameObject.Find("9_hearts").transform.position = ultraZvector32;
      //9_hearts
      
      
      
      //9_spades
      var ultraX33 = deckPosX;
      var ultraXvector33 = GameObject.Find("9_spades").transform.position;
      ultraXvector33.x = ultraX33;
      GameObject.Find("9_spades").transform.position = ultraXvector33;
      
      var ultraY33 = deckPosY;
      var ultraYvector33 = GameObject.Find("9_spades").transform.position;
      ultraYvector33.y = ultraY33;
      GameObject.Find("9_spades").transform.position = ultraYvector33;
      
      var ultraZ33 = deckPosZ;
      var ultraZvector33 = GameObject.Find("9_spades").transform.position;
      ultraZvector33.z = ultraZ33;
      GameObject.Find("9_spades").transform.position = ultraZvector33;
      //9_spades
      
      
      //10_clubs
      var ultraX34 = deckPosX;
      var ultraXvector34 = GameObject.Find("10_clubs").transform.position;
      ultraXvector34.x = ultraX34;
      GameObject.Find("10_clubs").transform.position = ultraXvector34;
      
      var ultraY34 = deckPosY;
      var ultraYvector34 = GameObject.Find("10_clubs").transform.position;
      ultraYvector34.y = ultraY34;
      GameObject.Find("10_clubs").transform.position = ultraYvector34;
      
      var ultraZ34 = deckPosZ;
      var ultraZvector34 = GameObject.Find("10_clubs").transform.position;
      ultraZvector34.z = ultraZ34;
      GameObject.Find("10_clubs").transform.position = ultraZvector34;
      //10_clubs
      
      
      
      //10_diamonds
      var ultraX35 = deckPosX;
      var ultraXvector35 = GameObject.Find("10_diamonds").transform.position;
      ultraXvector35.x = ultraX35;
      GameObject.Find("10_diamonds").transform.position = ultraXvector35;
      
      var ultraY35 = deckPosY;
      var ultraYvector35 = GameObject.Find("10_diamonds").transform.position;
      ultraYvector35.y = ultraY35;
      GameObject.Find("10_diamonds").transform.position = ultraYvector35;
      
      var ultraZ35 = deckPosZ;
      var ultraZvector35 = GameObject.Find("10_diamonds").transform.position;
      ultraZvector35.z = ultraZ35;
      GameObject.Find("10_diamonds").transform.position = ultraZvector35;
      //10_diamonds
      
      
      //10_hearts
      var ultraX36 = deckPosX;
      var ultraXvector36 = GameObject.Find("10_hearts").transform.position;
      ultraXvector36.x = ultraX36;
      GameObject.Find("10_hearts").transform.position = ultraXvector36;
      
      var ultraY36 = deckPosY;
      var ultraYvector36 = GameObject.Find("10_hearts").transform.position;
      ultraYvector36.y = ultraY36;
      GameObject.Find("10_hearts").transform.position = ultraYvector36;
      
      var ultraZ36 = deckPosZ;
      var ultraZvector36 = GameObject.Find("10_hearts").transform.position;
      ultraZvector36.z = ultraZ36;
      GameObject.Find("10_hearts").transform.position = ultraZvector36;
      //10_hearts
      
      
      
      
      
      //10_spades
      var ultraX37 = deckPosX;
      var ultraXvector37 = GameObject.Find("10_spades").transform.position;
      ultraXvector37.x = ultraX37;
      GameObject.Find("10_spades").transform.position = ultraXvector37;
      
      var ultraY37 = deckPosY;
      var ultraYvector37 = GameObject.Find("10_spades").transform.position;
      ultraYvector37.y = ultraY37;
      GameObject.Find("10_spades").transform.position = ultraYvector37;
      
      var ultraZ37 = deckPosZ;
      var ultraZvector37 = GameObject.Find("10_spades").transform.position;
      ultraZvector37.z = ultraZ37;
      GameObject.Find("10_spades").transform.position = ultraZvector37;
      //10_spades
      
      
      //J_clubs
      var ultraX38 = deckPosX;
      var ultraXvector38 = GameObject.Find("J_clubs").transform.position;
      ultraXvector38.x = ultraX38;
      GameObject.Find("J_clubs").transform.position = ultraXvector38;
      
      var ultraY38 = deckPosY;
      var ultraYvector38 = GameObject.Find("J_clubs").transform.position;
      ultraYvector38.y = ultraY38;
      GameObject.Find("J_clubs").transform.position = ultraYvector38;
      
      var ultraZ38 = deckPosZ;
      var ultraZvector38 = GameObject.Find("J_clubs").transform.position;
      ultraZvector38.z = ultraZ38;
      GameObject.Find("J_clubs").transform.position = ultraZvector38;
      //J_clubs
      
      
      //J_diamonds
      var ultraX39 = deckPosX;
      var ultraXvector39 = GameObject.Find("J_diamonds").transform.position;
      ultraXvector39.x = ultraX39;
      GameObject.Find("J_diamonds").transform.position = ultraXvector39;
      
      var ultraY39 = deckPosY;
      var ultraYvector39 = GameObject.Find("J_diamonds").transform.position;
      ultraYvector39.y = ultraY39;
      GameObject.Find("J_diamonds").transform.position = ultraYvector39;
      
      var ultraZ39 = deckPosZ;
      var ultraZvector39 = GameObject.Find("J_diamonds").transform.position;
      ultraZvector39.z = ultraZ39;
      GameObject.Find("J_diamonds").transform.position = ultraZvector39;
      //J_diamonds
      
      
      //J_hearts
      var ultraX40 = deckPosX;
      var ultraXvector40 = GameObject.Find("J_hearts").transform.position;
      ultraXvector40.x = ultraX40;
      GameObject.Find("J_hearts").transform.position = ultraXvector40;
      
      var ultraY40 = deckPosY;
      var ultraYvector40 = GameObject.Find("J_hearts").transform.position;
      ultraYvector40.y = ultraY40;
      GameObject.Find("J_hearts").transform.position = ultraYvector40;
      
      var ultraZ40 = deckPosZ;
      var ultraZvector40 = GameObject.Find("J_hearts").transform.position;
      ultraZvector40.z = ultraZ40;
      GameObject.Find("J_hearts").transform.position = ultraZvector40;
      //J_hearts
      
      
      //J_spades
      var ultraX41 = deckPosX;
      var ultraXvector41 = GameObject.Find("J_spades").transform.position;
      ultraXvector41.x = ultraX41;
      GameObject.Find("J_spades").transform.position = ultraXvector41;
      
      var ultraY41 = deckPosY;
      var ultraYvector41 = GameObject.Find("J_spades").transform.position;
      ultraYvector41.y = ultraY41;
      GameObject.Find("J_spades").transform.position = ultraYvector41;
      
      var ultraZ41 = deckPosZ;
      var ultraZvector41 = GameObject.Find("J_spades").transform.position;
      ultraZvector41.z = ultraZ41;
      GameObject.Find("J_spades").transform.position = ultraZvector41;
      //J_spades
      
      
      //Q_clubs
      var ultraX42 = deckPosX;
      var ultraXvector42 = GameObject.Find("Q_clubs").transform.position;
      ultraXvector42.x = ultraX42;
      GameObject.Find("Q_clubs").transform.position = ultraXvector42;
      
      var ultraY42 = deckPosY;
      var ultraYvector42 = GameObject.Find("Q_clubs").transform.position;
      ultraYvector42.y = ultraY42;
      GameObject.Find("Q_clubs").transform.position = ultraYvector42;
      
      var ultraZ42 = deckPosZ;
      var ultraZvector42 = GameObject.Find("Q_clubs").transform.position;
      ultraZvector42.z = ultraZ42;
      GameObject.Find("Q_clubs").transform.position = ultraZvector42;
      //Q_clubs
      
      
      
      
      //Q_diamonds
      var ultraX43 = deckPosX;
      var ultraXvector43 = GameObject.Find("Q_diamonds").transform.position;
      ultraXvector43.x = ultraX43;
      GameObject.Find("Q_diamonds").transform.position = ultraXvector43;
      
      var ultraY43 = deckPosY;
      var ultraYvector43 = GameObject.Find("Q_diamonds").transform.position;
      ultraYvector43.y = ultraY43;
      GameObject.Find("Q_diamonds").transform.position = ultraYvector43;
      
      var ultraZ43 = deckPosZ;
      var ultraZvector43 = GameObject.Find("Q_diamonds").transform.position;
      ultraZvector43.z = ultraZ43;
      GameObject.Find("Q_diamonds").transform.position = ultraZvector43;
      //Q_diamonds
      
      
      
      //Q_hearts
      var ultraX44 = deckPosX;
      var ultraXvector44 = GameObject.Find("Q_hearts").transform.position;
      ultraXvector44.x = ultraX44;
      GameObject.Find("Q_hearts").transform.position = ultraXvector44;
      
      var ultraY44 = deckPosY;
      var ultraYvector44 = GameObject.Find("Q_hearts").transform.position;
      ultraYvector44.y = ultraY44;
      GameObject.Find("Q_hearts").transform.position = ultraYvector44;
      
      var ultraZ44 = deckPosZ;
      var ultraZvector44 = GameObject.Find("Q_hearts").transform.position;
      ultraZvector44.z = ultraZ44;
      GameObject.Find("Q_hearts").transform.position = ultraZvector44;
      //Q_hearts
      
      
      
      //Q_spades
      var ultraX45 = deckPosX;
      var ultraXvector45 = GameObject.Find("Q_spades").transform.position;
      ultraXvector45.x = ultraX45;
      GameObject.Find("Q_spades").transform.position = ultraXvector45;
      
      var ultraY45 = deckPosY;
      var ultraYvector45 = GameObject.Find("Q_spades").transform.position;
      ultraYvector45.y = ultraY45;
      GameObject.Find("Q_spades").transform.position = ultraYvector45;
      
      var ultraZ45 = deckPosZ;
      var ultraZvector45 = GameObject.Find("Q_spades").transform.position;
      ultraZvector45.z = ultraZ45;
      GameObject.Find("Q_spades").transform.position = ultraZvector45;
      //Q_spades
      
      
      //K_clubs
      var ultraX46 = deckPosX;
      var ultraXvector46 = GameObject.Find("K_clubs").transform.position;
      ultraXvector46.x = ultraX46;
      GameObject.Find("K_clubs").transform.position = ultraXvector46;
      
      var ultraY46 = deckPosY;
      var ultraYvector46 = GameObject.Find("K_clubs").transform.position;
      ultraYvector46.y = ultraY46;
      GameObject.Find("K_clubs").transform.position = ultraYvector46;
      
      var ultraZ46 = deckPosZ;
      var ultraZvector46 = GameObject.Find("K_clubs").transform.position;
      ultraZvector46.z = ultraZ46;
      GameObject.Find("K_clubs").transform.position = ultraZvector46;
      //K_clubs
      
      
      //K_diamonds
      var ultraX47 = deckPosX;
      var ultraXvector47 = GameObject.Find("K_diamonds").transform.position;
      ultraXvector47.x = ultraX47;
      GameObject.Find("K_diamonds").transform.position = ultraXvector47;
      
      var ultraY47 = deckPosY;
      var ultraYvector47 = GameObject.Find("K_diamonds").transform.position;
      ultraYvector47.y = ultraY47;
      GameObject.Find("K_diamonds").transform.position = ultraYvector47;
      
      var ultraZ47 = deckPosZ;
      var ultraZvector47 = GameObject.Find("K_diamonds").transform.position;
      ultraZvector47.z = ultraZ47;
      GameObject.Find("K_diamonds").transform.position = ultraZvector47;
      //K_diamonds
      
      
      //K_hearts
      var ultraX48 = deckPosX;
      var ultraXvector48 = GameObject.Find("K_hearts").transform.position;
      ultraXvector48.x = ultraX48;
      GameObject.Find("K_hearts").transform.position = ultraXvector48;
      
      var ultraY48 = deckPosY;
      var ultraYvector48 = GameObject.Find("K_hearts").transform.position;
      ultraYvector48.y = ultraY48;
      GameObject.Find("K_hearts").transform.position = ultraYvector48;
      
      var ultraZ48 = deckPosZ;
      var ultraZvector48 = GameObject.Find("K_hearts").transform.position;
      ultraZvector48.z = ultraZ48;
      GameObject.Find("K_hearts").transform.position = ultraZvector48;
      //K_hearts
      
      
      
      //K_spades
      var ultraX49 = deckPosX;
      var ultraXvector49 = GameObject.Find("K_spades").transform.position;
      ultraXvector49.x = ultraX49;
      GameObject.Find("K_spades").transform.position = ultraXvector49;
      
      var ultraY49 = deckPosY;
      var ultraYvector49 = GameObject.Find("K_spades").transform.position;
      ultraYvector49.y = ultraY49;
      GameObject.Find("K_spades").transform.position = ultraYvector49;
      
      var ultraZ49 = deckPosZ;
      var ultraZvector49 = GameObject.Find("K_spades").transform.position;
      ultraZvector49.z = ultraZ49;
      GameObject.Find("K_spades").transform.position = ultraZvector49;
      //K_spades
      
      
      
      //A_clubs
      var ultraX50 = deckPosX;
      var ultraXvector50 = GameObject.Find("A_clubs").transform.position;
      ultraXvector50.x = ultraX50;
      GameObject.Find("A_clubs").transform.position = ultraXvector50;
      
      var ultraY50 = deckPosY;
      var ultraYvector50 = GameObject.Find("A_clubs").transform.position;
      ultraYvector50.y = ultraY50;
      GameObject.Find("A_clubs").transform.position = ultraYvector50;
      
      var ultraZ50 = deckPosZ;
      var ultraZvector50 = GameObject.Find("A_clubs").transform.position;
      ultraZvector50.z = ultraZ50;
      GameObject.Find("A_clubs").transform.position = ultraZvector50;
      //A_clubs
      
      
      
      //A_diamonds
      var ultraX51 = deckPosX;
      var ultraXvector51 = GameObject.Find("A_diamonds").transform.position;
      ultraXvector51.x = ultraX51;
      GameObject.Find("A_diamonds").transform.position = ultraXvector51;
      
      var ultraY51 = deckPosY;
      var ultraYvector51 = GameObject.Find("A_diamonds").transform.position;
      ultraYvector51.y = ultraY51;
      GameObject.Find("A_diamonds").transform.position = ultraYvector51;
      
      var ultraZ51 = deckPosZ;
      var ultraZvector51 = GameObject.Find("A_diamonds").transform.position;
      ultraZvector51.z = ultraZ51;
      GameObject.Find("A_diamonds").transform.position = ultraZvector51;
      //A_diamonds
      
      
      
      //A_hearts
      var ultraX52 = deckPosX;
      var ultraXvector52 = GameObject.Find("A_hearts").transform.position;
      ultraXvector52.x = ultraX52;
      GameObject.Find("A_hearts").transform.position = ultraXvector52;
      
      var ultraY52 = deckPosY;
      var ultraYvector52 = GameObject.Find("A_hearts").transform.position;
      ultraYvector52.y = ultraY52;
      GameObject.Find("A_hearts").transform.position = ultraYvector52;
      
      var ultraZ52 = deckPosZ;
      var ultraZvector52 = GameObject.Find("A_hearts").transform.position;
      ultraZvector52.z = ultraZ52;
      GameObject.Find("A_hearts").transform.position = ultraZvector52;
      //A_hearts
      
      
      
      //A_spades
      var ultraX53 = deckPosX;
      var ultraXvector53 = GameObject.Find("A_spades").transform.position;
      ultraXvector53.x = ultraX53;
      GameObject.Find("A_spades").transform.position = ultraXvector53;
      
      var ultraY53 = deckPosY;
      var ultraYvector53 = GameObject.Find("A_spades").transform.position;
      ultraYvector53.y = ultraY53;
      GameObject.Find("A_spades").transform.position = ultraYvector53;
      
      var ultraZ53 = deckPosZ;
      var ultraZvector53 = GameObject.Find("A_spades").transform.position;
      ultraZvector53.z = ultraZ53;
      GameObject.Find("A_spades").transform.position = ultraZvector53;
      //A_spades
      
      
      var optRightPoint = screenLeftPoint;
      var optRightPointVector = GameObject.Find("option_clubs").transform.position;
      optRightPointVector.x = optRightPoint - GameObject.Find("option_clubs").renderer.bounds.size.x;
      GameObject.Find("option_clubs").transform.position = optRightPointVector; 
      
      
      var optTopPoint = 0;
      var optTopPointVector = GameObject.Find("option_clubs").transform.position;
      optTopPointVector.y = optTopPoint;
      GameObject.Find("option_clubs").transform.position = optTopPointVector; 
      
      var optZPoint = 0;
      var optZPointVector = GameObject.Find("option_clubs").transform.position;
      optZPointVector.z = optZPoint;
      GameObject.Find("option_clubs").transform.position = optZPointVector;
      
      
      
      var optRightPoint1 = screenLeftPoint;
      var optRightPointVector1 = GameObject.Find("option_diamonds").transform.position;
      optRightPointVector1.x = optRightPoint1 - GameObject.Find("option_diamonds").renderer.bounds.size.x;
      GameObject.Find("option_diamonds").transform.position = optRightPointVector1; 
      
      
      var optTopPoint1 = 0;
      var optTopPointVector1 = GameObject.Find("option_diamonds").transform.position;
      optTopPointVector1.y = optTopPoint1;
      GameObject.Find("option_diamonds").transform.position = optTopPointVector1; 
      
      var optZPoint1 = 0;
      var optZPointVector1 = GameObject.Find("option_diamonds").transform.position;
      optZPointVector1.z = optZPoint1;
      GameObject.Find("option_diamonds").transform.position = optZPointVector1;
      
      
      
      var optRightPoint2 = screenLeftPoint;
      var optRightPointVector2 = GameObject.Find("option_hearts").transform.position;
      optRightPointVector2.x = optRightPoint2 - GameObject.Find("option_hearts").renderer.bounds.size.x;
      GameObject.Find("option_hearts").transform.position = optRightPointVector2; 
      
      
      var optTopPoint2 = 0;
      var optTopPointVector2 = GameObject.Find("option_hearts").transform.position;
      optTopPointVector2.y = optTopPoint2;
      GameObject.Find("option_hearts").transform.position = optTopPointVector2; 
      
      var optZPoint2 = 0;
      var optZPointVector2 = GameObject.Find("option_hearts").transform.position;
      optZPointVector2.z = optZPoint2;
      GameObject.Find("option_hearts").transform.position = optZPointVector2;
      
      
      
      var optRightPoint3 = screenLeftPoint;
      var optRightPointVector3 = GameObject.Find("option_spades").transform.position;
      optRightPointVector3.x = optRightPoint3 - GameObject.Find("option_spades").renderer.bounds.size.x;
      GameObject.Find("option_spades").transform.position = optRightPointVector3; 
      
      
      var optTopPoint3 = 0;
      var optTopPointVector3 = GameObject.Find("option_spades").transform.position;
      optTopPointVector3.y = optTopPoint3;
      GameObject.Find("option_spades").transform.position = optTopPointVector3; 
      
      var optZPoint3 = 0;
      var optZPointVector3 = GameObject.Find("option_spades").transform.position;
      optZPointVector3.z = optZPoint3;
      GameObject.Find("option_spades").transform.position = optZPointVector3;
      
      
      suitStartPoint = GameObject.Find("option_clubs").transform.position;
      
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
      GameObject backz;
      for (var cur_enemy = 0; cur_enemy < 10; cur_enemy++) {
        backz = (GameObject)backs[cur_enemy];
      
      
      //backz

      var ultraX55 = deckPosX;
      var ultraXvector55 = backz.transform.position;
      ultraXvector55.x = ultraX55;
      backz.transform.position = ultraXvector55;
      
      var ultraY55 = deckPosY;
      var ultraYvector55 = backz.transform.position;
      ultraYvector55.y = ultraY55;
      backz.transform.position = ultraYvector55;
      
      var ultraZ55 = deckPosZ;
      var ultraZvector55 = backz.transform.position;
      ultraZvector55.z = ultraZ55;
      backz.transform.position = ultraZvector55;
      //backz
      }
     }
     
     public void Update() {
    
    if (Input.GetKey(KeyCode.Escape))	Application.LoadLevel("menu");
    
    if (Input.GetMouseButtonDown(0)) {
    
    count++;
  
    
                                  if (count == 1) {
                           
                           
                   	      card = GameObject.Find("6_clubs");
                            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                            startTime = Time.time;
                            StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                            fPosZ = fPosZ - 1;
                            
                            audio.clip = pick;
                            audio.Play();
                            
                            
                            //human card
                          card = GameObject.Find("4_clubs");
                            humanHand.push(card);
                            startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                            startTime = Time.time;
                            StartCoroutine(MoveCard(card, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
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
                         computerHand.push(card);
                                        startPoint = new Vector3(deckPosX, deckPosY, deckPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                        cPosZ = cPosZ - 1;
    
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
    
    
                  if (count == 2) {
                  
                          card = GameObject.Find("4_clubs");
                          humanHand.RemoveAt(0);
                                        startPoint = new Vector3(hPosX, hPosY, hPosZ);
                                        startTime = Time.time;
                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                        fPosZ = fPosZ - 1;
                            
                            audio.clip = throww;
                            audio.Play();
        hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                  hPosX = screenLeftPoint + hIncPos + hIncPos;
                                  hPosZ = 26;
                                for (var cur_enemy = 0; cur_enemy < humanHand.length; cur_enemy++) {
                                              var handCard = (GameObject)humanHand[cur_enemy];
                                              startPoint = handCard.transform.position;
                                              startTime = Time.time;
                                              StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                              hPosX = hPosX + hIncPos;
                                              hPosZ = hPosZ - 1;
                                           }


                   }
    
    
                                     if (count == 3) {
                                     
                                        card = GameObject.Find("4_diamonds");
                                        computerHand.RemoveAt(1);
                                        helperBack = (GameObject)backHand[1];
                                        backHand.RemoveAt(1);
                                                      startPoint = new Vector3(cPosX, cPosY, cPosZ);
                                                      startTime = Time.time;
                                                      StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                      fPosZ = fPosZ - 1;
                                                      

                          var ultraX1 = screenLeftPoint * 2;
                          var ultraXvector1= helperBack.transform.position;
                          ultraXvector1.x = ultraX1;
                          helperBack.transform.position = ultraXvector1;

                                              audio.clip = throww;
                                              audio.Play();
               cIncPos = GameObject.Find("back").renderer.bounds.size.x / 2;
                                                cPosX = screenLeftPoint + cIncPos + cIncPos;
                                                cPosZ = 26;
                                            for (var cur_enemy = 0; cur_enemy < computerHand.length; cur_enemy++) {
                                                var handCard = (GameObject)computerHand[cur_enemy];
                                                helperBack = (GameObject)backHand[cur_enemy];
                                                startPoint = handCard.transform.position;
                                                startTime = Time.time;
                                                StartCoroutine(MoveCard(handCard, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                                cPosZ = cPosZ - 1;
                                                StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                                cPosX = cPosX + cIncPos;
                                                cPosZ = cPosZ - 1;
                                                }



                    }
    
    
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
    
    
                                       if (count == 5) {
                                       
                                          card = GameObject.Find("Q_diamonds");
                                          computerHand.RemoveAt(2);
                                          helperBack = (GameObject)backHand[2];
                                          backHand.RemoveAt(2);
                                                        startPoint = new Vector3(cPosX, cPosY, cPosZ);
                                                        startTime = Time.time;
                                                        StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                        fPosZ = fPosZ - 1;

                            var ultraX2 = screenLeftPoint * 2;
                            var ultraXvector2= helperBack.transform.position;
                            ultraXvector2.x = ultraX2;
                            helperBack.transform.position = ultraXvector2;

 
                                                audio.clip = throww;
                                                audio.Play();

                                              }
    
    
                                               if (count == 6) {
                                               
                                                  card = GameObject.Find("J_spades");
                                                  humanHand.RemoveAt(3);
                                                                startPoint = new Vector3(hPosX, hPosY, hPosZ);
                                                                startTime = Time.time;
                                                                StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                                fPosZ = fPosZ - 1;
                                                                
                                                                audio.clip = jack;
                                                                audio.Play();

                                                                hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                                                          hPosX = screenLeftPoint + hIncPos + hIncPos;
                                                                          hPosZ = 26;
                                                                        for (var cur_enemy = 0; cur_enemy < humanHand.length; cur_enemy++) {
                                                                                      var handCard = (GameObject)humanHand[cur_enemy];
                                                                                      startPoint = handCard.transform.position;
                                                                                      startTime = Time.time;
                                                                                      StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                                                                      hPosX = hPosX + hIncPos;
                                                                                      hPosZ = hPosZ - 1;
                                                                                   }
                                              
                                                      
                                                     var clubXDw = screenLeftPoint + hIncPos * 1.5f;
                                                     var clubXDwVector = GameObject.Find("option_clubs").transform.position;
                                                      clubXDwVector.x = clubXDw;
                                                     GameObject.Find("option_clubs").transform.position = clubXDwVector; 
                                                     
                                                     
                                                     var clubYUp = screenTopPoint - hIncPos * 4;
                                                     var clubYUpVector = GameObject.Find("option_clubs").transform.position;
                                                     clubYUpVector.y = clubYUp;
                                                     GameObject.Find("option_clubs").transform.position = clubYUpVector; 
                                                     
                                                    var diamondXDw = screenLeftPoint + hIncPos * 3.5f;
                                                    var diamondXDwVector = GameObject.Find("option_diamonds").transform.position;
                                                    diamondXDwVector.x = diamondXDw;
                                                    GameObject.Find("option_diamonds").transform.position = diamondXDwVector; 
                                                     
                                                     var diamondYUp = screenTopPoint - hIncPos * 4;
                                                     var diamondYUpVector = GameObject.Find("option_diamonds").transform.position;
                                                     diamondYUpVector.y = diamondYUp;
                                                     GameObject.Find("option_diamonds").transform.position = diamondYUpVector; 
                                                     
                                                     var clubDw = screenLeftPoint + hIncPos * 1.5f;
                                                      var clubDwVector = GameObject.Find("option_hearts").transform.position;
                                                      clubDwVector.x = clubDw;
                                                      GameObject.Find("option_hearts").transform.position = clubDwVector; 
                                                      
                                                      
                                                      var clubUp = screenTopPoint - hIncPos * 6;
                                                      var clubUpVector = GameObject.Find("option_hearts").transform.position;
                                                      clubUpVector.y = clubUp;
                                                      GameObject.Find("option_hearts").transform.position = clubUpVector; 
                                                      
                                                      
                                                      var spadeDw = screenLeftPoint + hIncPos * 3.5f;
                                                      var spadeDwVector = GameObject.Find("option_spades").transform.position;
                                                      spadeDwVector.x = spadeDw;
                                                      GameObject.Find("option_spades").transform.position = spadeDwVector; 
                                                      
                                                      
                                                      var spadeUp = screenTopPoint - hIncPos * 6;
                                                      var spadeUpVector = GameObject.Find("option_spades").transform.position;
                                                      spadeUpVector.y = spadeUp;
                                                      GameObject.Find("option_spades").transform.position = spadeUpVector; 
                                                                                 

                                                 }
    
    
                    if (count == 7) {
                    
                                        var clubDwDw = screenLeftPoint - GameObject.Find("option_clubs").renderer.bounds.size.x;
                                        var clubDwVectorDw = GameObject.Find("option_clubs").transform.position;
                                         clubDwVectorDw.x = clubDwDw;
                                        GameObject.Find("option_clubs").transform.position = clubDwVectorDw; 
                                        
                                        
                                        var diamondDwDw = screenLeftPoint - GameObject.Find("option_diamonds").renderer.bounds.size.x;
                                        var diamondDwVectorDw = GameObject.Find("option_diamonds").transform.position;
                                        diamondDwVectorDw.x = diamondDwDw;
                                        GameObject.Find("option_diamonds").transform.position = diamondDwVectorDw; 
                                        
                                        
                                        var spadeDwDw = screenLeftPoint - GameObject.Find("option_spades").renderer.bounds.size.x;
                                                      var spadeDwVectorDw = GameObject.Find("option_spades").transform.position;
                                                      spadeDwVectorDw.x = spadeDwDw;
                                                      GameObject.Find("option_spades").transform.position = spadeDwVectorDw; 
                                        
                                        
                                        
                                                        card = GameObject.Find("option_hearts");
                                                        var ultraXStill = 1;
                                                        var ultraXStillVector= card.transform.localScale;
                                                        ultraXStillVector.x = ultraXStill;
                                                        card.transform.localScale = ultraXStillVector;

                                                        var ultraYStill = 1;
                                                        var ultraYStillVector= card.transform.localScale;
                                                        ultraYStillVector.y = ultraYStill;
                                                        card.transform.localScale = ultraYStillVector;
                          
                                                                startTime = Time.time;
                                                                StartCoroutine(setup.MoveCard(card, suitStartPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                                fPosZ = fPosZ - 1;
                                 }
    
    
                     if (count == 8) {
                     
                                      card = GameObject.Find("9_hearts");
                                      computerHand.RemoveAt(1);
                                      helperBack = (GameObject)backHand[1];
                                      backHand.RemoveAt(1);
                                                    startPoint = new Vector3(cPosX, cPosY, cPosZ);
                                                    startTime = Time.time;
                                                    StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                    fPosZ = fPosZ - 1;
                                                    

                        var ultraX3 = screenLeftPoint * 2;
                        var ultraXvector3= helperBack.transform.position;
                        ultraXvector3.x = ultraX3;
                        helperBack.transform.position = ultraXvector3;


                                          audio.clip = throww;
                                          audio.Play();
           cIncPos = GameObject.Find("back").renderer.bounds.size.x / 2;
                                            cPosX = screenLeftPoint + cIncPos + cIncPos;
                                            cPosZ = 26;
                                        for (var cur_enemy = 0; cur_enemy < computerHand.length; cur_enemy++) {
                                            var handCard = (GameObject)computerHand[cur_enemy];
                                            helperBack = (GameObject)backHand[cur_enemy];
                                            startPoint = handCard.transform.position;
                                            startTime = Time.time;
                                            StartCoroutine(MoveCard(handCard, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                            cPosZ = cPosZ - 1;
                                            StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                            cPosX = cPosX + cIncPos;
                                            cPosZ = cPosZ - 1;
                                            }


                    }
    
    
                   if (count == 9) {
                   
                                    card = GameObject.Find("8_hearts");
                                    humanHand.RemoveAt(1);
                                                  startPoint = new Vector3(hPosX, hPosY, hPosZ);
                                                  startTime = Time.time;
                                                  StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                  fPosZ = fPosZ - 1;
                                                  
                                                  audio.clip = eight;
                                                  audio.Play();
              hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                        hPosX = screenLeftPoint + hIncPos + hIncPos;
                                        hPosZ = 26;
                                      for (var cur_enemy = 0; cur_enemy < humanHand.length; cur_enemy++) {
                                                    var handCard = (GameObject)humanHand[cur_enemy];
                                                    startPoint = handCard.transform.position;
                                                    startTime = Time.time;
                                                    StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                                    hPosX = hPosX + hIncPos;
                                                    hPosZ = hPosZ - 1;
                                                 }
                    }
    
    
                     if (count == 10) {
                     
                                      card = GameObject.Find("2_hearts");
                                      humanHand.RemoveAt(1);
                                                    startPoint = new Vector3(hPosX, hPosY, hPosZ);
                                                    startTime = Time.time;
                                                    StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                    fPosZ = fPosZ - 1;
                                                    
                                                    audio.clip = throww;
                                                    audio.Play();

            hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                              hPosX = screenLeftPoint + hIncPos + hIncPos;
                                              hPosZ = 26;
                                            for (var cur_enemy = 0; cur_enemy < humanHand.length; cur_enemy++) {
                                                          var handCard = (GameObject)humanHand[cur_enemy];
                                                          startPoint = handCard.transform.position;
                                                          startTime = Time.time;
                                                          StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                                          hPosX = hPosX + hIncPos;
                                                          hPosZ = hPosZ - 1;
                                                       }
                      }
    
    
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
    
    
                       if (count == 13) {
                       
                        card = GameObject.Find("7_hearts");
                        computerHand.RemoveAt(0);
                        helperBack = (GameObject)backHand[0];
                        backHand.RemoveAt(0);
                                      startPoint = new Vector3(cPosX, cPosY, cPosZ);
                                      startTime = Time.time;
                                      StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                      fPosZ = fPosZ - 1;
                                      

                        var ultraX4 = screenLeftPoint * 2;
                        var ultraXvector4= helperBack.transform.position;
                        ultraXvector4.x = ultraX4;
                        helperBack.transform.position = ultraXvector4;

                                          audio.clip = throww;
                                          audio.Play();
           cIncPos = GameObject.Find("back").renderer.bounds.size.x / 2;
                                            cPosX = screenLeftPoint + cIncPos + cIncPos;
                                            cPosZ = 26;
                                        for (var cur_enemy = 0; cur_enemy < computerHand.length; cur_enemy++) {
                                            var handCard = (GameObject)computerHand[cur_enemy];
                                            helperBack = (GameObject)backHand[cur_enemy];
                                            startPoint = handCard.transform.position;
                                            startTime = Time.time;
                                            StartCoroutine(MoveCard(handCard, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                            cPosZ = cPosZ - 1;
                                            StartCoroutine(MoveCard(helperBack, startPoint, new Vector3(cPosX, cPosY, cPosZ), speed));
                                            cPosX = cPosX + cIncPos;
                                            cPosZ = cPosZ - 1;
                                            }
                  }
    
    
                 if (count == 14) {
                 
                                card = GameObject.Find("7_diamonds");
                                humanHand.RemoveAt(1);
                                                startPoint = new Vector3(hPosX, hPosY, hPosZ);
                                                startTime = Time.time;
                                                StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                fPosZ = fPosZ - 1;
                                                
                                                audio.clip = seven;
                                                audio.Play();

        hIncPos = GameObject.Find("2_clubs").renderer.bounds.size.x / 2;

                                          hPosX = screenLeftPoint + hIncPos + hIncPos;
                                          hPosZ = 26;
                                        for (var cur_enemy = 0; cur_enemy < humanHand.length; cur_enemy++) {
                                                      var handCard = (GameObject)humanHand[cur_enemy];
                                                      startPoint = handCard.transform.position;
                                                      startTime = Time.time;
                                                      StartCoroutine(MoveCard(handCard, startPoint, new Vector3(hPosX, hPosY, hPosZ), speed));
                                                      hPosX = hPosX + hIncPos;
                                                      hPosZ = hPosZ - 1;
                                                   }
                                                   
                }
    
    
                 if (count == 15) {
                 
                   card = GameObject.Find("K_spades");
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
                    
                    audio.clip = pick;
                    audio.Play();
                }
    
    
                  if (count == 16) {
                  
                                card = GameObject.Find("10_diamonds");
                                humanHand.RemoveAt(0);
                                                startPoint = new Vector3(hPosX, hPosY, hPosZ);
                                                startTime = Time.time;
                                                StartCoroutine(MoveCard(card, startPoint, new Vector3(fPosX, fPosY, fPosZ), speed));
                                                fPosZ = fPosZ - 1;
                                                
                                                audio.clip = throww;
                                                audio.Play();
                                  }
    
    
                     if (count == 17) {
                     
                                    Application.LoadLevel("main");
                      }
    
    }
     }
     public void OnGUI () {
    
    GUI.skin = skin;
    skin.box.fontSize = Screen.width/30;
     
     if (count == 0) {
     
     skin.box.fontSize = Screen.width/35;
     
     text = "Welcome to the tutorial...\nAfter starting game, you need to\ntap the deck to start." + " Both you and\ncomputer will be given 4 cards.\n1 card will be thrown on floor.\nTap to continue...";
    
	GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
	} 
	
	if (count == 1) {
	
	text = "In 7 8 Jack, you can throw a card\n whose symbol matches with the\nsymbol of card on the floor." + " Tap\nthat card to make your move.\nTap to continue...";
	
	
 	GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
 	
 	}
 	
 	
 	if (count == 2) {
 	
 	text = "Now, it is computer's turn.\nThrowing a card whose number\nmatches with the number of card\non the floor, " + "is also a legal move.\nTap to continue...";
 	
 	
 	GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
 	
 	}
 	
 	
 	if (count == 3) {
 	
 	text = "If you don't want to throw a card,\nyou can also tap the deck\nto pick a new card.\n\nTap to continue...";

	GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
		
		}
		
		
		if (count == 4) {
		
		text = "'Jack' is a special card.\nIt can be thrown on any card. But\nit is computer's turn right now.\nTap to continue...";
		
		
		GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
		} 
		
		
		if (count == 5) {
		
		text = "If you throw 'Jack', you will\nbe given four choices.\nTap to continue...";
		
		
		GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
		
		}
		
		if (count == 6) {
		
		text = "You can tap any of the\nfour symbols. The symbol of\nfloor card will be changed to\nyour chosen symbol.\nTap to continue...";
		
		
		GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
		
		}
		
		
		
		
		if (count == 7) {
		
		text = "Now, it is computer's turn and\nnew symbol is the symbol\nyou chose.\nTap to continue...";
	
			
		GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			
			if (count == 8) {
			
			text = "'Eight' is also a special card.\nIf you throw 'Eight', you\nwill also take the next turn.\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			if (count == 9) {
			
			text = "You threw 'Eight' and now,\n next turn is also yours.\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			
			if (count == 10) {
			
			text = "Computer's turn now.\n\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			if (count == 11) {
			
			text = "You don't have any legal card\nto throw. So, you can tap\nthe deck to pick one.\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			
			
			if (count == 12) {
			
			text = "'Seven' is also a special card.\nTap to continue...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			if (count == 13) {
			
			text = "If a player throws 'Seven', the\nother player has to pick 2 cards.\nTap to continue...";
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			if (count == 14) {
			
			text = "But if the other player also throws\na 'Seven' in response to first\nplayer's 'Seven', first player will\nhave to pick 4 cards instead.\nTap to continue...";
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			if (count == 15) {
			
			text = "If both the players throw\nconsecutive 'Sevens', one\nplayer can end up with picking\nupto 8 cards.\nTap to continue...";
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}
			
			
			if (count == 16) {
			
			text = "But right now, you threw\nyour last card and won!\nTap to start a game...";
			
			
			GUI.Box(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.height/3), text);
			
			}

}



public IEnumerator MoveCard (GameObject card, Vector3 source, Vector3 target, float overTime) {
    var startTime = Time.time;
    while(Time.time < startTime + overTime) {
        card.transform.position = Vector3.Lerp (source, target, (Time.time - startTime)/overTime);
        yield return null;
    }
    card.transform.position = target;
}
}
