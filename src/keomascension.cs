/*
 * Shows a dialogue once any collider enters this object's trigger. The entry sets keomatrig, so
 * each GUI pass after that enables keomatalks and draws a box and a button. Clicking the button
 * starts a coroutine that enables keoma2 a frame later and deactivates this object, which ends the
 * dialogue.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class keomascension : MonoBehaviour
{

    public bool keomatrig;
    public GameObject keoma2;
    public GameObject keomatalks;

    // Start is called before the first frame update
    void Start()
    {
        keomatrig = false;
        keoma2.SetActive(false);
        keomatalks.SetActive(false);
    }

    void OnTriggerEnter(Collider other)
    {
        Debug.Log("weewee");
        // The flag is never cleared here, so the dialogue keeps drawing until the button
        // deactivates this object.
        keomatrig = true;
    }
    private void OnGUI()
    {
        if (keomatrig == true)
        {
            keomatalks.SetActive(true);
            GUI.Box(new Rect(10, 10, 1000, 200), "So you, too, are a spaceman who is free... And a man who is free can never die!");
            if (GUI.Button(new Rect(600, 400, 80, 20), "wel Ii hoep I dont' dye!!!"))
            {
                StartCoroutine(SetActiveLater(false));
            }
        }
    }
    IEnumerator SetActiveLater(bool value)
    {
        yield return null; // wait one frame
        keoma2.SetActive(true);
        gameObject.SetActive(false);
    }
}
