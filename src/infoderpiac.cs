[System.Serializable]
public partial class infoderpiac : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject @object;
	public UnityEngine.GameObject object2;
	/// <summary>
	/// On load, destroys the first object and activates the second one.
	/// </summary>
	public virtual void Awake() {
		UnityEngine.Object.Destroy(@object);
		object2.SetActive(true);
	}
}
