/*
 * Shows a box and a 420 pixel square button; clicking the button loads the scene at build index 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class towerexit : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(10, 10, 1000, 200), "i am heer to go pee pee pee");
        if (GUI.Button(new Rect(420, 420, 420, 420), "and then he went pee pee pee"))
        {
            SceneManager.LoadScene(4);

        }
    }
}
