/// <summary>
/// Each frame, plays the left-leg walk clip while a Vertical or Horizontal button is held, and the
/// idle clip otherwise.
/// </summary>
[System.Serializable]
public class LeftLegAnimator : UnityEngine.MonoBehaviour {
	public virtual void Update() {
		if(UnityEngine.Input.GetButton("Vertical"))
		animation.CrossFade("leg left walk");
		else if(UnityEngine.Input.GetButton("Horizontal"))
		animation.CrossFade("leg left walk");
		else
		animation.CrossFade("leg left idle");
	}
}
