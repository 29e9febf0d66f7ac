[System.Serializable]
public partial class mother : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject @object;
	/// <summary>
	/// Removes the assigned object as soon as this component awakes.
	/// </summary>
	public virtual void Awake() {
		UnityEngine.Object.Destroy(@object);
	}
}
