/*
 * A one-button warning. Set writes the localized text and stores the callback that onClickYes
 * calls.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelWarning : Panel {
	private Text mWarning;
	
	public delegate void EventWarning();
	EventWarning onYes;
	
	public override void Awake () {
		base.Awake ();
		
		mWarning = transform.Find("Warning").GetComponent<Text>();
	}
	
	public void Set(TranslateState text, EventWarning yes) {
		mWarning.text = Localization.Get(text);
		onYes = yes;
	}
	
	public void onClickYes() {
		onYes();
	}
}
