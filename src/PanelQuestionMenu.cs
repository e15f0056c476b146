/*
 * A yes/no dialog whose two Set overloads store the text and the callbacks that the button
 * handlers call.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelQuestionMenu : Panel {
	private Text mQuestion;

	public delegate void EventQuestionMenu();
	EventQuestionMenu onYes;
	EventQuestionMenu onNo;

	public override void Awake () {
		base.Awake ();

		mQuestion = transform.Find("Question").GetComponent<Text>();
	}

	public override void Start () {
		base.Start ();

		// Sets the quit question as the default text. A Set made after Start replaces it, but a
		// Set made between Awake and Start is overwritten here.
		mQuestion.text = Localization.Get (TranslateState.QuestionQuit);
	}

	public void Set(string text, EventQuestionMenu yes, EventQuestionMenu no) {
		mQuestion.text = text;
		onYes = yes;
		onNo = no;
	}
	
	public void Set(TranslateState text, EventQuestionMenu yes, EventQuestionMenu no) {
		mQuestion.text = Localization.Get(text);
		onYes = yes;
		onNo = no;
	}
	
	public void onClickYes() {
		onYes();
	}

	public void onClickNo() {
		onNo();
	}
}
