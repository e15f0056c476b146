/*
 * A yes/no dialog for the main menu with no tutorial hooks. Set writes the question text and keeps
 * the two callbacks that onClickYes and onClickNo call. Awake must run before Set so that
 * mQuestion is found.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelQuestionMainMenu : Panel {
	private Text mQuestion;
	
	public delegate void EventQuestionMainMenu();
	EventQuestionMainMenu onYes;
	EventQuestionMainMenu onNo;

	public override void Awake () {
		base.Awake ();
		
		mQuestion = transform.Find("Question").GetComponent<Text>();
	}

	public void Set(string text, EventQuestionMainMenu yes, EventQuestionMainMenu no) {
		mQuestion.text = text;
		onYes = yes;
		onNo = no;
	}

	public void Set(TranslateState text, EventQuestionMainMenu yes, EventQuestionMainMenu no) {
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
