/// <summary>
/// Each frame, plays the right-leg walk clip while a Vertical or Horizontal button is held, and the
/// idle clip otherwise.
/// </summary>
[System.Serializable]
public class RightLegAnimator : UnityEngine.MonoBehaviour {
	public virtual void Update() {
		if(UnityEngine.Input.GetButton("Vertical"))
		animation.CrossFade("leg right walk");
		else if (UnityEngine.Input.GetButton("Horizontal"))
		animation.CrossFade("leg right walk");
		else
		animation.CrossFade("leg right idle");
	}
}
