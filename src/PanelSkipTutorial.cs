/*
 * A yes/no dialog for skipping the tutorial. Set stores the text and two callbacks, which OnYes
 * and OnNo call. Awake must run before Set so that mQuestion is found.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelSkipTutorial : Panel {
	private Text mQuestion;
	
	public delegate void EventSkipTutorial();
	EventSkipTutorial onYes;
	EventSkipTutorial onNo;
	
	public override void Awake () {
		base.Awake ();
		
		mQuestion = transform.Find("Question").GetComponent<Text>();
	}
	
	public void Set(string text, EventSkipTutorial yes, EventSkipTutorial no) {
		mQuestion.text = text;
		onYes = yes;
		onNo = no;
	}
	
	public void Set(TranslateState text, EventSkipTutorial yes, EventSkipTutorial no) {
		mQuestion.text = Localization.Get(text);
		onYes = yes;
		onNo = no;
	}
	
	public void OnYes() {
		onYes();
	}
	
	public void OnNo() {
		onNo();
	}
}
