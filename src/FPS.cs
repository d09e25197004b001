/*
 * Shows a smoothed frame time and frame rate in the top-left corner: Update smooths the frame time
 * and OnGUI draws the label.
 */
using UnityEngine;

public class FPS : MonoBehaviour
{
    public int Fontsize = 2;
    public Color TextColor = Color.white;

    float deltaTime;

    void Update()
    {
        // Moves the average 10% toward the latest frame time: from 0.02 with a 0.03 frame it
        // becomes 0.021.
        deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
    }

    void OnGUI()
    {
        int width = Screen.width, height = Screen.height;


        GUIStyle style = new GUIStyle();

        Rect rect = new Rect(0, 0, width, height * 2 / 30);
        style.alignment = TextAnchor.UpperLeft;
        // Integer math: at a height of 1080 and Fontsize 2, 1080*2/30 gives 72.
        style.fontSize = height * Fontsize / 30;

        style.normal.textColor = TextColor;

        float msec = deltaTime * 1000.0f;
        float fps = 1.0f / deltaTime;
        string text = string.Format("{0:0.0} ms ({1:0.} fps)", msec, fps);
        GUI.Label(rect, text, style);
    }
}
