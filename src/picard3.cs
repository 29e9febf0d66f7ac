using UnityEngine;

public class picard3 : MonoBehaviour
{
    public GameObject picard4;
    public GameObject pickhard;
    public GameObject trecku;
    public GameObject picardspam;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnGUI()
    {
        GUI.Box(new Rect(10, 10, 1000, 90), "The vessel's Captain offers an ultimatum.");
    {
            // This oversized button is the only choice drawn, so this step always ends in the same
            // switch.
            if (GUI.Button(new Rect(232, 432, 600, 600), "no"))
        {
            // picardspam and pickhard are turned on and trecku off; picard4 later reverses all
            // three.
            picardspam.SetActive(true);
            picard4.SetActive(true);
                pickhard.SetActive(true);
                trecku.SetActive(false);
            gameObject.SetActive(false);
        }
        }
    }
}
