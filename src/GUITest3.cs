/*
 * Shows a full-screen text box once any collider enters this object's trigger.
 */
using UnityEngine;

public class GUITest3 : MonoBehaviour
{
	private bool showMessage;

	private void OnTriggerEnter(Collider other)
	{
		// Nothing resets this flag, so the box stays after the first entry.
		showMessage = true;
	}

	private void OnGUI()
	{
		if (showMessage)
		{
			GUI.Box(new Rect(0, 0, Screen.width, Screen.height), "futron spesswoman: this planet looks like the there must be a blektron 2 that sank my spessship inside that rather similarly terible quality base. Pess O to enter");
		}
	}
}
