/*
 * Shows the main menu. Start converts the screen corners into world coordinates and lays out five
 * button rectangles in pixels. It also pins the objects named name and jack near the top-left and
 * top-right corners. OnGUI draws the buttons each frame and acts on a click. Start loads the main
 * scene at once, and rate and quit also act at once. The tutorial and rules buttons first play the
 * other clip and switch scene through LoadAfterSound once it has finished. Update quits the
 * application on Escape.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menu : MonoBehaviour
{
    /// <summary>
    /// The four edges of the camera's view in world units, filled by Start and used to place the
    /// scene objects against the screen borders.
    /// </summary>
    public float screenLeftPoint;
    public float screenRightPoint;
    public float screenTopPoint;
    public float screenBotPoint;
    public Texture startButton;
    public Texture tutorialButton;
    public Texture rulesButton;
    public Texture rateButton;
    public Texture quitButton;
    /// <summary>
    /// Button rectangles in screen pixels for OnGUI; they stay zero-sized until Start computes
    /// them.
    /// </summary>
    public Rect startButtonPos = new Rect(0,0,0,0);
    public Rect tutorialButtonPos = new Rect(0,0,0,0);
    public Rect rulesButtonPos = new Rect(0,0,0,0);
    public Rect rateButtonPos = new Rect(0,0,0,0);
    public Rect quitButtonPos = new Rect(0,0,0,0);
    public GUISkin skin;

    public AudioClip other;

    public void Start()
    {
        // ScreenToWorldPoint maps pixel (0,0), the bottom-left corner, and the right and top pixel
        // edges to world x and y.
        screenLeftPoint = Camera.main.ScreenToWorldPoint(new Vector3(0, 0, 0)).x;
        screenRightPoint = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, 0, 0)).x;
        screenBotPoint = Camera.main.ScreenToWorldPoint(new Vector3(0, 0, 0)).y;
        screenTopPoint = Camera.main.ScreenToWorldPoint(new Vector3(0, Screen.height, 0)).y;

        // Integer pixel arithmetic on a 1280×720 screen gives the start button x = 640 - 213 =
        // 427, y = 36, width 426 and height 240.
        startButtonPos = new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 20, Screen.width / 3, Screen.height / 3);
        // Each later button moves down by two tenths of the height. At 720 pixels the tutorial
        // button sits at y 180, the rules button at 324 and the quit button at 468.
        tutorialButtonPos = new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 20 + Screen.height / 10 * 2, Screen.width / 3, Screen.height / 3);
        rulesButtonPos = new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 20 + Screen.height / 10 * 4, Screen.width / 3, Screen.height / 3);
        quitButtonPos = new Rect(Screen.width / 2 - Screen.width / 6, Screen.height / 20 + Screen.height / 10 * 6, Screen.width / 3, Screen.height / 3);

        // A smaller button at the lower left: at 1280×720 it sits at x 42, y 120 + 432 = 552, and
        // is 256×144.
        rateButtonPos = new Rect(Screen.width / 30, Screen.height / 6 + Screen.height / 10 * 6, Screen.width / 5, Screen.height / 5);

        // transform.position returns a Vector3 value, so the copy is edited and written back;
        // without the write-back the object would not move.
        Vector3 namePosition = GameObject.Find("name").transform.position;
        // Bounds are centred on the object, so subtracting half the width from the edge puts the
        // left edge of name exactly on the screen's left edge.
        namePosition.x = screenLeftPoint + GameObject.Find("name").renderer.bounds.size.x / 2;
        GameObject.Find("name").transform.position = namePosition;
        namePosition = GameObject.Find("name").transform.position;
        // Likewise, half the height below the top edge puts its top on the screen border.
        namePosition.y = screenTopPoint - GameObject.Find("name").renderer.bounds.size.y / 2;
        GameObject.Find("name").transform.position = namePosition;

        Vector3 jackPosition = GameObject.Find("jack").transform.position;
        // The jack's offset from the right and top edges is taken from the size of the object
        // named seven, divided by 1.2 and 1.5.
        jackPosition.x = screenRightPoint - GameObject.Find("seven").renderer.bounds.size.x /1.2f;
        GameObject.Find("jack").transform.position = jackPosition;
        jackPosition = GameObject.Find("jack").transform.position;
        jackPosition.y = screenTopPoint - GameObject.Find("seven").renderer.bounds.size.y / 1.5f;
        GameObject.Find("jack").transform.position = jackPosition;

    }

    public void Update()
    {
        // GetKeyDown fires once per press; on Android Unity reports the back button as Escape.
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.Quit();
    }

    public void OnGUI()
    {
        GUI.skin = skin;

        // GUI.Button returns true only on the frame it is clicked; this scene switch happens at
        // once, with no sound.
        if (GUI.Button(startButtonPos, startButton))
            Application.LoadLevel("main");

        if (GUI.Button(tutorialButtonPos, tutorialButton))
        {
            // The clip must be assigned before LoadAfterSound reads its length.
            audio.clip = other;
            audio.Play();
            StartCoroutine(LoadAfterSound("tutorial"));
        }

        if (GUI.Button(rulesButtonPos, rulesButton))
        {
            audio.clip = other;
            audio.Play();
            StartCoroutine(LoadAfterSound("rules"));
        }

        if (GUI.Button(rateButtonPos, rateButton))
            Application.OpenURL("market://details?id=com.Dorrirel.SEJack");

        if (GUI.Button(quitButtonPos, quitButton))
            Application.Quit();
    }

    public IEnumerator LoadAfterSound(string level) // the click is heard before its scene goes
    {
        // Waits exactly the clip's duration in seconds, read from audio.clip.
        yield return new WaitForSeconds(audio.clip.length);
        Application.LoadLevel(level);
    }
}
