/*
 * Once any collider enters this trigger, OnGUI shows trontalkin and draws a message box with a
 * button. Clicking deactivates this object and stops the GUI; trontalkin stays active.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class tronathantalks : MonoBehaviour
{
    public GameObject trontalkin;
    public bool trontrig;

    // Start is called before the first frame update
    void Start()
    {
        trontrig = false;
        trontalkin.SetActive(false);
    }

    void OnTriggerEnter(Collider other)
    {
        // The flag is never cleared, so the dialogue stays up until the button is clicked.
        trontrig = true;
    }
    private void OnGUI()
    {
        if (trontrig == true)
        {
            trontalkin.SetActive(true);
            GUI.Box(new Rect(10, 10, 1000, 200), "i talk to USERS not LOSERS. b33p b00p away n00b.");
            if (GUI.Button(new Rect(600, 400, 80, 20), "goodbye tronathan"))
            {
                gameObject.SetActive(false);
            }
        }
    }
}
