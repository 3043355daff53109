// Stand-ins for NGUI's UIButton and TweenColor and for the ad banner, hosts that cannot be had here.
using UnityEngine;

// NGUI ignores a button whose collider is disabled.
public class UIButton : MonoBehaviour {
	public bool isEnabled {
		get {
			BoxCollider collider = gameObject.GetComponent<BoxCollider>();
			return collider == null || collider.enabled;
		}
	}
}
public class TweenColor : MonoBehaviour {
	public void PlayForward () => Debug.Log(name + " greyed");
	public void PlayReverse () => Debug.Log(name + " coloured");
}
public class BannerView {
	public void Hide () => Debug.Log("Banner hidden");
}
