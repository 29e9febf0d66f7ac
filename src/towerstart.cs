/*
 * Shows the opening message and a 420 pixel square button. Clicking deactivates this object, which
 * removes the message.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class towerstart : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(300, 10, 759, 90), "i put dontnald in the fule tank and im landing ship 4 pee pee pee break");
        if (GUI.Button(new Rect(420, 420, 420, 420), "goin out to pee pee pee"))
        {
            gameObject.SetActive(false);

        }
    }
}
