/*
 * Opens the sequence when its scene starts. Start hides every referenced object, and OnGUI draws
 * an intro box and a large button. Clicking shows picard1 and picardtalks1 and deactivates this
 * object, so its GUI stops and the next stage's objects take over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class picardstart : MonoBehaviour
{
    public GameObject picard1;
    public GameObject picardtalks1;
    public GameObject picard2;
    public GameObject picardtalks2;
    public GameObject picard3;
    public GameObject picardtalks3;
    public GameObject picard4;
    public GameObject pickhard;
    public GameObject picardspam;
    public GameObject picard5;
    public GameObject picarddies;
    public GameObject phaser;
    public GameObject picardorb;
    public GameObject airlok;

    // Start is called before the first frame update
    void Start()
    {
        // All fourteen fields begin inactive and later stages enable them. A field added above
        // also needs a line here if it should start hidden.
        picard1.SetActive(false);
        picardtalks1.SetActive(false);
        picard2.SetActive(false);
        picardtalks2.SetActive(false);
        picard3.SetActive(false);
        picardtalks3.SetActive(false);
        picard4.SetActive(false);
        pickhard.SetActive(false);
        picardspam.SetActive(false);
        picard5.SetActive(false);
        picarddies.SetActive(false);
        phaser.SetActive(false);
        picardorb.SetActive(false);
        airlok.SetActive(false);
    }

    private void OnGUI()

    {
        GUI.Box(new Rect(300, 10, 759, 90), "now im at krysto!");
        if (GUI.Button(new Rect(400, 400, 420, 420), "otehr spess ship is hayling us! on screne"))
        {
            picard1.SetActive(true);
            picardtalks1.SetActive(true);
            gameObject.SetActive(false);

        }
    }

}
