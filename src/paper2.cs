/*
 * Second dialogue screen: while this object is active, Update keeps joshin enabled and OnGUI draws
 * a box and a button. Clicking shows paper3 and deactivates this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class paper2 : MonoBehaviour
{
    public GameObject joshin;
    public GameObject paper3;

    // Update is called once per frame
    void Update()
    {
        joshin.SetActive(true);
    }
    private void OnGUI()
    {
        GUI.Box(new Rect(10, 10, 1000, 90), "Haha, just joshin u. im");
        if (GUI.Button(new Rect(300, 123, 200, 20), "hi josh"))
        {
            paper3.SetActive(true);
            gameObject.SetActive(false);

        }
    }
}
