/*
 * Draws a box low on the screen and a large YES button; clicking it deactivates this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class spam4 : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(800, 800, 420, 420), "SHOOT PICARD!");
        if (GUI.Button(new Rect(500, 10, 800, 600), "YES"))
        {
            gameObject.SetActive(false);

        }
    }
}
