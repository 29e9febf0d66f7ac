[System.Serializable]
public partial class push : UnityEngine.MonoBehaviour {
	public float pushPower;
	public push () {
		pushPower = 2f;
	}
	public virtual void OnControllerColliderHit(UnityEngine.ControllerColliderHit hit) {
		var body = hit.collider.attachedRigidbody;
		// Only non-kinematic rigidbodies get pushed.
		if(body == null || body.isKinematic)
		return;
		// Skips hits while moving mostly downward, such as y -0.5 when standing on top of the
		// body.
		if(hit.moveDirection.y < -0.3f)
			return;
		var pushDir = new UnityEngine.Vector3(hit.moveDirection.x,0,hit.moveDirection.z);
		// Velocity is overwritten, so a hit toward (1,0,0) sets speed 2.
		body.velocity = pushDir * pushPower;
	}
}
