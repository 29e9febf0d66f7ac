/*
 * Shows a UI image while a Player-tagged collider is inside this trigger and hides it when that
 * collider leaves.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUITest5 : MonoBehaviour
{
    /// <summary>
    /// Must be assigned in the Inspector before any trigger event fires.
    /// </summary>
    [SerializeField] Image customImage;

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            customImage.enabled = true;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            customImage.enabled = false;
        }
    }
}
