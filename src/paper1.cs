/*
 * Starts a chain of dialogue screens. Start hides every referenced object, and a collider entering
 * the trigger sets papertrig. From then on OnGUI shows jef with a box and a button. Clicking
 * enables paper2 one frame later and deactivates this object, so paper2's script takes over the
 * GUI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class paper1 : MonoBehaviour
{

    public bool papertrig;
    public GameObject paperbody2;
    public GameObject paper2;
    public GameObject paper3;
    public Collider spess;
    public GameObject jef;
    public GameObject joshin;
    public GameObject paper;


    // Start is called before the first frame update
    void Start()
    {
        papertrig = false;
        paper2.SetActive(false);
        paper3.SetActive(false);
        jef.SetActive(false);
        joshin.SetActive(false);
        paper.SetActive(false);
        paperbody2.SetActive(false);
    }

    /// <summary>
    /// The parameter hides the spess field, so entry by any collider sets the flag.
    /// </summary>
    void OnTriggerEnter(Collider spess)
    {
        Debug.Log("weewee");
        papertrig = true;
    }
    private void OnGUI()
    {
        if (papertrig == true)
        {
            jef.SetActive(true);
            GUI.Box(new Rect(10, 10, 2000, 2000), "my name jef");
            if (GUI.Button(new Rect(600, 400, 80, 20), "hi jef"))
            {
                StartCoroutine(SetActiveLater(false));

            }
        }
    }
    IEnumerator SetActiveLater(bool value)
    {
        yield return null; // wait one frame
        paper2.SetActive(true);
        gameObject.SetActive(false);
    }
}
