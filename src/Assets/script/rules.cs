/*
 * Shows the game rules as full-screen text and returns to the menu scene on Escape. OnGUI rebuilds
 * the text and sets the box font size from the screen height every frame.
 */
using UnityEngine;

[System.Serializable]
public class rules : MonoBehaviour
{

    /// <summary>
    /// Rebuilt from the start on every OnGUI call, so any value set in the inspector is replaced.
    /// </summary>
    public string text = "";
    public GUISkin skin;

    public void Update()
    {
        // GetKey is true on every frame the key is held, so a single press can trigger the load on
        // several frames.
        if (Input.GetKey(KeyCode.Escape))
            Application.LoadLevel("menu");
    }

    public void OnGUI()
    {
        GUI.skin = skin;
        // The font scales with the screen: a 720-pixel-high screen gives 720 / 25 = 28. This
        // writes into the assigned skin itself, so the size stays on that skin wherever else it is
        // used.
        skin.box.fontSize = Screen.height / 25;
        text = "\n" + "Legal Moves" + "\n" +
            "On your turn, you can either throw a card whose symbol or number matches " +
              "the symbol of floor card or you can pick a card from the deck." + "\n\n";
        text += "7's Speciality" + "\n" +
            "If a player throws a 7, the other player will have to pick 2 cards. " +
              "But if the other player also throws a 7 right after the first player threw a 7, first player will pick 4 cards instead. " +
              "Similarly, three consecutive 7s can result a player in picking 6 cards and four 7s in picking 8 cards." + "\n\n";
        text += "8's Speciality" + "\n" +
            "If a player throws an 8, he cancels other player's turn and so, can make his next " +
              "move right after throwing an 8." + "\n\n";
        text += "Jack's Speciality" + "\n" +
            "If a player throws a Jack, he will be asked to select a symbol out of " +
            "four symbols. The symbol of floor card will be changed to the symbol which he selected." + "\n\n";
        text += "The one who finishes his cards first will be the winner.";
        // The box covers the whole screen, and the leading newline leaves a blank line above the
        // first heading.
        GUI.Box(new Rect(0, 0, Screen.width, Screen.height), text);
    }
}
