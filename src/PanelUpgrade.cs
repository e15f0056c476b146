/*
 * The building upgrade dialog. Set shows the level and the stat texts, plus an optional service
 * icon, and computes the cash price and its diamond price. It leaves the cash button enabled only
 * when the player can afford it. The Cash, Diamonds and Close buttons call callbacks stored by
 * SetEvents, which can read mCashValue and mDiamondsValue. On desktop the diamond option is
 * hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelUpgrade : Panel {
	Text mTitle;
	Text mLevel;
	Text mSpeed;
	Text mPoints;
	Image mService;
	Text mCashCount;
	Text mDiamondsCount;

	Button mCashButton;

	public delegate void EventUpgrade();
	EventUpgrade onCash;
	EventUpgrade onDiamonds;
	EventUpgrade onClose;

	[System.NonSerialized]
	public int mCashValue;
	[System.NonSerialized]
	public int mDiamondsValue;

	public override void Awake () {
		base.Awake ();

		mTitle = transform.Find("Title").GetComponent<Text>();
		mLevel = transform.Find("Level").GetComponent<Text>();
		mSpeed = transform.Find("Speed").GetComponent<Text>();
		mPoints = transform.Find("Points").GetComponent<Text>();
		mService = transform.Find("Service").GetComponent<Image>();
		mCashCount  = transform.Find("Cash/Main/Text").GetComponent<Text>();
		mDiamondsCount  = transform.Find("Diamonds/Main/Text").GetComponent<Text>();

		mCashButton  = transform.Find("Cash/Main").GetComponent<Button>();

		// With the diamond option removed, the cash button moves to x = 0 to center it.
		if(Helper.IsDesktop()) {
			transform.Find("Diamonds").gameObject.SetActive(false);
			RectTransform rectCash = transform.Find("Cash").GetComponent<RectTransform>();
			rectCash.localPosition = new Vector3(0f, rectCash.localPosition.y, 0f);
		}
	}

	public void SetEvents(EventUpgrade cash, EventUpgrade diamonds, EventUpgrade close) {
		onCash = cash;
		onDiamonds = diamonds;
		onClose = close;
	}

	public void Set(Building building) {
		mTitle.text = Localization.Get (TranslateState.Upgrade);

		BuildingService service = building.GetServiceUpdate();
		mLevel.text = Localization.Get(TranslateState.BuildingLevel, building.mLevel + 1);

		// With no service to unlock, points and speed sit at ±90. With one, they spread to ±130 to
		// leave room for the service icon between them.
		if(service == null) {
			mService.gameObject.SetActive(false);

			mPoints.rectTransform.localPosition = new Vector3(-90f, mPoints.rectTransform.localPosition.y);
			mSpeed.rectTransform.localPosition = new Vector3(90f, mSpeed.rectTransform.localPosition.y);
		} else {
			mService.gameObject.SetActive(true);
			Content.SetIcon(mService, service.mData.mType.ToString());

			mPoints.rectTransform.localPosition = new Vector3(-130f, mPoints.rectTransform.localPosition.y);
			mSpeed.rectTransform.localPosition = new Vector3(130f, mSpeed.rectTransform.localPosition.y);
		}

		// The price comes from the upgrade list at index mLevel - 1, so mLevel must be at least 1
		// here. For example, level 2 reads mUpgradeCash[1], while the label shows level 3 because
		// it uses mLevel + 1.
		mCashValue = building.mData.mUpgradeCash [building.mLevel - 1];
		mDiamondsValue = Helper.CalculateDiamonds(mCashValue);

		// Only the cash button depends on the balance. The diamond button stays enabled and checks
		// the balance when clicked.
		if(Player.mCash < mCashValue) {
			mCashButton.interactable = false;
		} else {
			mCashButton.interactable = true;
		}

		mPoints.text = Helper.ToPoints (mCashValue);
		mCashCount.text = Helper.ToNumber (mCashValue);
		mDiamondsCount.text = Helper.ToNumber (mDiamondsValue);
	}
	
	public void onClickCash() {
		onCash();
	}

	public void onClickDiamonds() {
		// Recomputes the diamond price from mCashValue. If the player is short, the panel hides
		// silently and the diamond screen opens, and the diamond callback is not called.
		if (Helper.CalculateDiamonds (mCashValue) > Player.mDiamonds) {
			HideSilent();
			Interface.ShowDiamonds ();
			return;
		}

		onDiamonds();
	}
	
	public void onClickClose() {
		onClose();
	}
}
