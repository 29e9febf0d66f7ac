/*
 * Draws a 400 pixel box and a 50 pixel YES button near the top; clicking deactivates this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class spam8 : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(600, 600, 400, 400), "SHOOT PICARD!");
        if (GUI.Button(new Rect(750, 10, 50, 50), "YES"))
        {
            gameObject.SetActive(false);

        }
    }
}
