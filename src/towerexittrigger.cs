/*
 * Keeps towerexit hidden until any collider enters this trigger. After that, each GUI pass enables
 * it, so its own script can draw the exit dialogue.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class towerexittrigger : MonoBehaviour
{
    public GameObject towerexit;
    public bool towertrig;

    // Start is called before the first frame update
    void Start()
    {
        towertrig = false;
        towerexit.SetActive(false);
    }

    void OnTriggerEnter(Collider other)
    {
        towertrig = true;
    }

    private void OnGUI()
    {
        if (towertrig == true)
        {
            towerexit.SetActive(true);
        }
    }
}
