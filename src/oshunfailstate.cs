/*
 * Once any collider enters this trigger, Update shows agh and schedules exit seven seconds later,
 * which logs and quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class oshunfailstate : MonoBehaviour
{
    public bool oshun;
    public GameObject agh;
    // Start is called before the first frame update
    void Start()
    {
        oshun = false;
        agh.SetActive(false);
    }
    void OnTriggerEnter(Collider other)
    {
        oshun = true;
    }
    void Update()
    {
        if (oshun == true)
        {
            agh.SetActive(true);
            // Delay is in seconds. Application.Quit does nothing inside the Unity editor.
            Invoke("exit", 7);
        }
    }
    void exit() {
        Debug.Log("gey");
        Application.Quit();
    }
}
