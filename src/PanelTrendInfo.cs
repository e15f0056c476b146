/*
 * Compares a car with the current trend, part by part. Set adds one pooled item for each of five
 * parts (paint, detail, graffiti, wheel, spoiler), marking whether the part and its color match.
 * It then writes how many matched along with the overall percentage from Trend.CheckCar. onCancel
 * returns the items to the pool and swaps back to the sale panel, so each Set needs an onCancel
 * before the next Set.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelTrendInfo : Panel {
	List<TrendInfoItem> mItems = new List<TrendInfoItem>();
	int mCorrect;

	Text mInfo;

	Text mTitle;
	Transform mPanel;
	RectTransform mRectPanel;
	int[] mTrend;
	
	public override void Awake () {
		base.Awake ();

		mTitle = transform.Find("Title").GetComponent<Text>();
		mPanel = transform.Find ("Items/Viewport/Panel");
		mRectPanel = mPanel.GetComponent<RectTransform>();
		mInfo = transform.Find("Info").GetComponent<Text>();
	}

	public override void Start () {
		base.Start ();

		mTitle.text = Localization.Get (TranslateState.Trend);
	}

	public void Set(int[] car, int[] trend) {
		mCorrect = 0;
		// The trend array holds part/color pairs: 2/3 detail, 4/5 graffiti. Index 1 is the paint
		// color, 6 the wheel and 7 the spoiler. Single-value slots pass the same Check twice.
		// Sprite names are one-based, so trend[2] = 0 loads "Detail_1".
		AddSingleItem (Content.mIconColor, Helper.ToColor (trend [1]), Check (car, trend, 1), Check (car, trend, 1));
		AddSingleItem (Content.GetIcon ("Detail_" + (trend [2] + 1)), Helper.ToColor (trend [3]), Check (car, trend, 2), Check (car, trend, 3));
		AddSingleItem (Content.GetIcon ("Graffiti_" + (trend [4] + 1)), Helper.ToColor (trend [5]), Check (car, trend, 4), Check (car, trend, 5));
		AddSingleItem (Content.GetIcon ("Wheel_" + (trend [6] + 1)), Color.white, Check (car, trend, 6), Check (car, trend, 6));
		AddSingleItem (Content.mIconSpoiler, Helper.ToColor (trend [7]), Check (car, trend, 7), Check (car, trend, 7));
		// mCorrect counts only items where both part and color match, so it runs from 0 to 5.
		mInfo.text = Localization.Get(TranslateState.SaleFinishedTrendsInfo, mCorrect, Trend.CheckCar (car, ref mTrend));

		if (Tutorial.mActive) {
			Tutorial.SetNext ("Button");
		}
	}

	bool Check(int[] car, int[] trend, int index) {
		if (car [index] == trend [index]) {
			return true;
		}
		
		return false;
	}

	public void AddSingleItem(Sprite icon, Color color, bool correctedItem, bool correctedColor) {
		// An item adds to mCorrect only when both flags are true.
		if (correctedItem && correctedColor) {
			mCorrect ++;
		}

		GameObject go = PoolManager.CreateTrendInfoItem (mPanel);
		TrendInfoItem item = go.GetComponent<TrendInfoItem>();
		item.Set (correctedItem, correctedColor);
		mItems.Add (item);
		
		RectTransform rect = go.GetComponent<RectTransform>();
		// Items line up left to right with a gap of 20. With a width of 100, the third child sits
		// at x = 2 * 120 = 240, and the panel grows to 3 * 120 = 360 so the scroll view can reach
		// it. The x values count every child of mPanel.
		rect.localPosition = new Vector3((mPanel.childCount - 1) * (rect.sizeDelta.x + 20f), 0f, 0f);
		rect.localScale = Vector3.one;
		mRectPanel.sizeDelta = new Vector2(mPanel.childCount * (rect.sizeDelta.x + 20f), mRectPanel.sizeDelta.y);
		
		Image subject = go.transform.Find("Item").GetComponent<Image>();
		// The image is resized to the sprite's own rect before the sprite is set, so icons of
		// different sizes keep their proportions.
		subject.rectTransform.sizeDelta = icon.rect.size;
		subject.sprite = icon;
		subject.color = color;

	}

	public void onCancel() {
		foreach (TrendInfoItem t in mItems) {
			PoolManager.DestroyTrendInfoItem(t.gameObject);
		}
		// Clearing the list after returning the items keeps the next Set from releasing them
		// twice.
		mItems.Clear ();
		
		Interface.mPanelTrendInfo.HideSilent();
		Interface.mPanelSaleFinished.ShowSilent();
		Audio.PlayOneTime (SoundType.TouchSound);
		if(Tutorial.mActive) {
			Tutorial.SetNext("Button");
		}
	}

	public static void TutorialEvents(bool cancel) {
		Interface.mPanelTrendInfo.mCancel.interactable = cancel;
	}
}
