[System.Serializable]
public partial class talkwindow : UnityEngine.MonoBehaviour {
	public string speech;
	public string level;
	public bool continueConvo;
	public bool doesLoadLevel;
	public UnityEngine.GameObject nextObject;
	public talkwindow () {
		speech = "Default text";
		level = "Default level";
	}
	/// <summary>
	/// Shows the speech box on every GUI pass until ok is pressed, which may activate nextObject
	/// and load the level before this component is removed.
	/// </summary>
	public virtual void OnGUI() {
		UnityEngine.GUI.Box(new UnityEngine.Rect(200, 200, 600, 100), speech);
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(250, 250, 80, 20), "ok")) {
			if(continueConvo)
				nextObject.SetActive(true);
			if(doesLoadLevel)
				UnityEngine.Application.LoadLevel(level);
			// Destroys only this component, not its game object.
			UnityEngine.Object.Destroy(this);
		}
	}
}
