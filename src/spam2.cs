/*
 * Draws a narrow box and a tiny 30 by 6 YES button; clicking it deactivates this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class spam2 : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(1000, 320, 20, 600), "SHOOT PICARD!");
        if (GUI.Button(new Rect(10, 400, 30, 6), "YES"))
        {
            gameObject.SetActive(false);

        }
    }
}
