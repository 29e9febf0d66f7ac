/*
 * Shows a single message with a button; clicking the button loads the scene at build index 5.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class picard6 : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(50, 50, 200, 50), "The vessel's Captain is dead.");
        if (GUI.Button(new Rect(50, 75, 200, 200), "goin to meet ur boss"))
        {
            SceneManager.LoadScene(5);

        }

    }

}
