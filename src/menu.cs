/// <summary>
/// Draws an immediate-mode menu on every GUI pass, where five buttons each load a scene by name and
/// one quits the application.
/// </summary>
[System.Serializable]
public class menu : UnityEngine.MonoBehaviour {
	public virtual void OnGUI() {
		// GUI.Button returns true only on the event that completes a click, so each scene load
		// starts once per click.
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(250, 250, 200, 20), "CHAPTER 1"))
		  {
		  	UnityEngine.Application.LoadLevel("spessship");
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(251, 303, 80, 20), "CHAPTER 2"))
		{
				UnityEngine.Application.LoadLevel("NS");
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(260, 344, 86, 20), "CHPTER 3"))
		{
				UnityEngine.Application.LoadLevel("tower");
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(250, 400, 82, 23), "CHAPTER  4"))
		{
				UnityEngine.Application.LoadLevel("final");
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(250, 420, 84, 28), "Credits"))
		{
				UnityEngine.Application.LoadLevel("credits");
		}
		// Application.Quit only closes a built player and has no effect in the editor.
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(250, 503, 500, 20), "CLICK 2 QUIT L E G O S  I N  S P A C E  T O: ATACK OF THE FLOURS"))
		{
			UnityEngine.Application.Quit();
		}
	}
}
