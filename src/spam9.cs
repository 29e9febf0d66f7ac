/*
 * Box and button both start at -2000,-2000 and span 5000 pixels, so on screens up to 3000 pixels
 * any click hits YES.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class spam9 : MonoBehaviour
{
    private void OnGUI()
    {
        GUI.Box(new Rect(-2000, -2000, 5000, 5000), "SHOOT PICARD!");
        if (GUI.Button(new Rect(-2000, -2000, 5000, 5000), "YES"))
        {
            gameObject.SetActive(false);

        }
    }
}
