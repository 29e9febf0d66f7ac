/*
 * Shows a caption and one button through Unity's immediate-mode GUI; clicking it activates the
 * next step's objects and hides this one.
 */
using UnityEngine;


public class picard1 : MonoBehaviour
{
    public GameObject picard2;
    public GameObject picardtalks2;

    void Start()
    {
        
    }

    void OnGUI()
    {
        GUI.Box(new Rect(10, 10, 1000, 90), "The vessel's Captain introduces himself.");
        if (GUI.Button(new Rect(232, 432, 200, 20), "hi pick hard")) 
        {
            picard2.SetActive(true);
            picardtalks2.SetActive(true);
            // Turning this object off stops its OnGUI, so the button vanishes after one click.
            gameObject.SetActive(false);
        }
    }
}
