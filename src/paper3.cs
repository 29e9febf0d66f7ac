/*
 * Last screen of the paper dialogue chain. Update keeps paper enabled. Clicking the button hides
 * paperbody, shows paperbody2 and deactivates this object so its GUI stops drawing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class paper3 : MonoBehaviour
{
    public GameObject paper;
    public GameObject paperbody;
    public GameObject paperbody2;

    // Update is called once per frame
    void Update()
    {
        paper.SetActive(true);
    }
    private void OnGUI()
    {
        GUI.Box(new Rect(10, 10, 1000, 90), "paper ronny");
        if (GUI.Button(new Rect(300, 123, 200, 20), "goodbye paper"))
        {
            paperbody.SetActive(false);
            paperbody2.SetActive(true);
            gameObject.SetActive(false);

        }
    }
}
