/*
 * Reveals two objects in turn. Start hides both and starts canonwait1, which shows canonending1
 * after five seconds and then chains canonwait2. canonwait2 shows canonending2 five seconds later,
 * which is ten seconds after Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class thingostart : MonoBehaviour
{
    public GameObject canonending1;
    public GameObject canonending2;
    // Start is called before the first frame update
    void Start()
    {
        canonending1.SetActive(false);
        canonending2.SetActive(false);
        StartCoroutine(canonwait1());
    }

    IEnumerator canonwait1()
    {
        // Real-time waits ignore Time.timeScale.
        yield return new WaitForSecondsRealtime(5);
        canonending1.SetActive(true);
        StartCoroutine(canonwait2());
    }
    IEnumerator canonwait2()
    {
        yield return new WaitForSecondsRealtime(5);
        canonending2.SetActive(true);
    }

}
