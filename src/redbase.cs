/*
 * When any collider enters this trigger, Update shows rover and schedules exit three seconds
 * later, which logs a message and quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class redbase : MonoBehaviour
{
    public bool redbasetrig;
    public GameObject rover;

    // Start is called before the first frame update
    void Start()
    {
        redbasetrig = false;
        rover.SetActive(false);
    }

    void OnTriggerEnter(Collider other)
    {
        redbasetrig = true;
    }
    void Update()
    {
        if (redbasetrig == true)
        {
            rover.SetActive(true);
            // Delay is in seconds.
            Invoke("exit", 3);
        }
    }
    void exit()
    {
        Debug.Log("yey");
        Application.Quit();
    }
}
