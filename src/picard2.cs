/*
 * Second step of the same chain: OnGUI draws a caption and a button, and a click activates
 * picard3's objects before this object hides itself.
 */
using UnityEngine;

public class picard2 : MonoBehaviour
{
    public GameObject picard3;
    public GameObject picardtalks3;
    void Start()
    {

    }

    
    void Update()
    {
        
    }

    void OnGUI()
    {
        GUI.Box(new Rect(10, 10, 1000, 90), "The vessel's Captain introduces his voice actor.");
        if (GUI.Button(new Rect(232, 432, 200, 20), "hi patrick stew@"))
        {
            picard3.SetActive(true);
            picardtalks3.SetActive(true);
            gameObject.SetActive(false);
        }
    }
}
