[System.Serializable]
public class quit : UnityEngine.MonoBehaviour {
	public virtual void Update() {
		// Escape from any scene holding this script returns to the "menu" scene.
		if(UnityEngine.Input.GetKeyDown("escape"))
		  {
			UnityEngine.Application.LoadLevel("menu");
		}
	}
}
