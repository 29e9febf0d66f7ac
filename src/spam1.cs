/*
 * Draws a box and a wide YES button; clicking the button deactivates this object and ends its GUI.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class spam1 : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(200, 320, 4000, 90), "SHOOT PICARD!");
        if (GUI.Button(new Rect(232, 10, 800, 600), "YES"))
        {
            gameObject.SetActive(false);

        }
    }
}
