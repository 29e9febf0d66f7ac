/*
 * Draws a 300 pixel square box and a YES button; clicking the button deactivates this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class spam3 : MonoBehaviour

{
    private void OnGUI()
    {
        GUI.Box(new Rect(20, 20, 300, 300), "SHOOT PICARD!");
        if (GUI.Button(new Rect(400, 3, 100, 100), "YES"))
        {
            gameObject.SetActive(false);

        }
    }
}
