/*
 * Draws a full-screen box with fixed text on every GUI pass, with no condition.
 */
using UnityEngine;

public class GUITest2 : MonoBehaviour
{
	private void OnGUI()
	{
		GUI.Box(new Rect(0, 0, Screen.width, Screen.height), "old spessman help save us from the e of than that has ccoqured us and has built a tower twice the size of the constractors *gasp* how frightening");
	}
}
