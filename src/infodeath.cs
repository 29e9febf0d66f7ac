[System.Serializable]
public partial class infodeath : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject winner;
	public virtual void OnTriggerEnter(UnityEngine.Collider other) {
		// Only a collider tagged infomooniac activates the winner object and then destroys this
		// whole game object.
		if (other.CompareTag("infomooniac")) {
			winner.SetActive(true);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
