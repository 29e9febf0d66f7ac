[System.Serializable]
public partial class ActivateOnTrigger : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject @object;
	/// <summary>
	/// Any entering collider activates the object; nothing about it is checked.
	/// </summary>
	public virtual void OnTriggerEnter(UnityEngine.Collider other) {
		@object.SetActive(true);
	}
}
