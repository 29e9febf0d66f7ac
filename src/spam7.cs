/*
 * Draws a wide box and a 50 pixel YES button low on screen; clicking deactivates this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class spam7 : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(600, 70, 4000, 500), "SHOOT PICARD!");
        if (GUI.Button(new Rect(800, 900, 50, 50), "YES"))
        {
            gameObject.SetActive(false);

        }
    }
}
