/*
 * Draws a "SHOOT PICARD!" prompt with a YES button that, once clicked, activates picard5 and
 * several scene objects, hides picardspam and pickhard, and disables itself.
 */
using UnityEngine;

public class picard4 : MonoBehaviour
{
    public GameObject picard5;
    public GameObject picarddies;
    public GameObject picardorb;
    public GameObject phaser;
    public GameObject trecku;
    public GameObject picardspam;
    public GameObject pickhard;
    public GameObject airlok;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnGUI()
    {
        GUI.Box(new Rect(50, 50, 200, 50), "SHOOT PICARD!");
    {
            // The button spans y 75 to 125, so it overlaps the lower half of the box drawn from y
            // 50 to 100.
            if (GUI.Button(new Rect(50, 75, 50, 50), "YES"))
        {
            picard5.SetActive(true);
                picarddies.SetActive(true);
                phaser.SetActive(true);
                trecku.SetActive(true);
                picardorb.SetActive(true);
                // These two were enabled by picard3's click, while trecku, which picard3 hid, is
                // shown again above.
                picardspam.SetActive(false);
                pickhard.SetActive(false);
                airlok.SetActive(true);

                
            gameObject.SetActive(false);
        }
        }
    }
}
