/*
 * Draws a full-screen box with fixed text on every GUI pass.
 */
using UnityEngine;

public class GUITest : MonoBehaviour
{
    void OnGUI()
    {
        GUI.Box(new Rect(0, 0, Screen.width, Screen.height), " a futron speceshiip crashes into a mon, that is rather similar to the first legos in space game");
    }
}
