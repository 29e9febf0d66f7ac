[System.Serializable]
public class crashing : UnityEngine.MonoBehaviour {
	public virtual void Update() {
		// Rises 0.02 world units per frame, so its speed follows frame rate.
		transform.Translate(UnityEngine.Vector3.up * 0.02f,UnityEngine.Space.World);
	}
}
