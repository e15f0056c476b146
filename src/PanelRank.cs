/*
 * A panel for the platform ranking service, titled Google Play on Android and Game Center
 * elsewhere. Show opens the panel only when UnityNative reports a connection. Otherwise it borrows
 * the shared question panel to offer a connection, and that panel's yes callback starts
 * RankConnect.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRank : Panel {
	private Text mTitle;

	public override void Awake () {
		base.Awake ();

		mTitle = transform.Find("Title").GetComponent<Text>();
	}

	public override void Start () {
		base.Start ();

		mTitle.text = Localization.Get(Application.platform == RuntimePlatform.Android ? TranslateState.GooglePlay : TranslateState.GameCenter);
	}
	
	public override void Show () {
		// The touch sound plays before the check, so it also sounds when the connect question
		// appears instead of this panel.
		Audio.PlayOneTime(SoundType.TouchSound);

		if(!UnityNative.IsRankConnected()) {
			RankEnable();
			return;
		}
			
		base.Show ();

		Interface.SetBlackScreen(true, true);
	}

	public override void Hide () {
		base.Hide();

		Interface.SetBlackScreen(false, true);
	}

	public void RankEnable() {
		Interface.mPanelQuestion.Set(Application.platform == RuntimePlatform.Android ? TranslateState.QuestionGooglePlayEnable : TranslateState.QuestionGameCenterEnable, onYes, onCancel);
		Interface.mPanelQuestion.Show();
		// Shows the black screen with a second argument of false, as both callbacks below do,
		// while Show and Hide pass true.
		Interface.SetBlackScreen(true, false);
	}

	void onYes() {
		Interface.mPanelQuestion.Hide();
		Interface.SetBlackScreen(false, false);
		UnityNative.RankConnect();
	}

	void onCancel() {
		Interface.SetBlackScreen(false, false);
		Interface.mPanelQuestion.Hide();
	}

	public void onShowAchievements() {
		UnityNative.ShowAchievements();
	}

	public void onShowLeaderboards() {
		UnityNative.ShowLeaderboard();
	}
}
