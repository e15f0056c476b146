/*
 * A base popup. Start deactivates the object and centers it on its parent. Show and Hide then only
 * switch the active state. mRect is null until Start has run.
 */
using UnityEngine;

public class Popup : MonoBehaviour {
	[System.NonSerialized]
	public RectTransform mRect;

	public virtual void Start () {
		gameObject.SetActive(false);

		mRect = gameObject.GetComponent<RectTransform>();
		mRect.localPosition = Vector3.zero;
	}

	public virtual void Show () {
		gameObject.SetActive(true);
	}
		
	public virtual void Hide () {
		gameObject.SetActive(false);
	}
}
