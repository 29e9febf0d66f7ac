/*
 * Draws a box starting just off the top-left corner and a 20 pixel YES button; clicking
 * deactivates this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class spam6 : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(-10, -10, 4000, 8000), "SHOOT PICARD! SHOOT HIM! DO IT! SHOOT PICARD!");
        if (GUI.Button(new Rect(200, 500, 20, 20), "YES"))
        {
            gameObject.SetActive(false);

        }
    }
}
