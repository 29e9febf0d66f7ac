/*
 * Draws a very tall box and a 420 pixel square YES button; clicking deactivates this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class spam5 : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(0, 500, 4000, 9000), "SHOOT PICARD!");
        if (GUI.Button(new Rect(420, 420, 420, 420), "YES"))
        {
            gameObject.SetActive(false);

        }
    }
}
