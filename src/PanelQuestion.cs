/*
 * A yes/no dialog. Set writes the question text and stores two callbacks, and the Yes and No
 * handlers call them. Awake must run before Set, because it finds the Question text and both
 * buttons by child name. TutorialEvents reaches the panel through Interface to switch each button
 * on or off.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelQuestion : Panel {
	[System.NonSerialized]
	public Button mYes;
	[System.NonSerialized]
	public Button mNo;

	private Text mQuestion;

	public delegate void EventQuestion();
	EventQuestion onYes;
	EventQuestion onNo;

	public override void Awake () {
		base.Awake ();
		
		mQuestion = transform.Find("Question").GetComponent<Text>();
		mYes = transform.Find ("Yes").GetComponent<Button>();
		mNo = transform.Find ("No").GetComponent<Button>();
	}

	public void Set(string text, EventQuestion yes, EventQuestion no) {
		mQuestion.text = text;
		onYes = yes;
		onNo = no;
	}

	public void Set(TranslateState text, EventQuestion yes, EventQuestion no) {
		mQuestion.text = Localization.Get(text);
		onYes = yes;
		onNo = no;
	}

	public void onClickYes() {
		// The caller's callback runs before the tutorial advances, so a callback may rely on the
		// tutorial still being on its current step.
		onYes();
		if(Tutorial.mActive) {
			Tutorial.SetNext("Button");
		}
	}

	public void onClickNo() {
		onNo();
	}

	public static void TutorialEvents(bool yes, bool no) {
		Interface.mPanelQuestion.mYes.interactable = yes;
		Interface.mPanelQuestion.mNo.interactable = no;
	}
}
