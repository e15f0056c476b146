/*
 * The end-of-sale dialog for a car. Set builds a pooled preview of the car, scores it against the
 * current trend and shows the cash with any trend bonus. Hide is the confirming path: it pays the
 * player, records the task and achievement, returns the preview to the pool and destroys the car.
 * onClose hides without paying. onTrendCheck swaps silently to the trend detail panel and passes
 * it the shared trend array.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelSaleFinished : Panel {
	private Text mTitle;
	private Text mCash;
	private Text mPoints;

	[System.NonSerialized]
	public Button mTrendButton;
	[System.NonSerialized]
	public Button mOk;

	Transform mCarLocator;

	Image mTrendDone;
	Text mTrendPercent;
	Transform mTrendCheck;

	Car mCar;
	CarView mCarView;
	int[] mTrend;
	int mTrendPercentValue;
	int mTrendCashValue;

	public override void Awake () {
		base.Awake ();

		mTitle = transform.Find("Title").GetComponent<Text>();
		mCash = transform.Find("Cash").GetComponent<Text>();
		mPoints = transform.Find("Points").GetComponent<Text>();
		mCarLocator = transform.Find("Car");
		mTrendDone = transform.Find("TrendDone").GetComponent<Image>();
		mTrendPercent = transform.Find("TrendPercent").GetComponent<Text>();
		mTrendCheck = transform.Find("TrendCheck");
		mTrendButton = transform.Find("TrendCheck/Main").GetComponent<Button>();
		mOk = transform.Find("Ok").GetComponent<Button>();

		// The trend buffer is created once here and reused. Each Set passes it by ref to
		// Trend.CheckCar, and onTrendCheck hands it on.
		mTrend = CarView.Create();
	}

	public void Set(Car car) {
		mTrendDone.gameObject.SetActive(false);

		mCar = car;

		// The pooled prefab is chosen by the car type plus one. CarView.Set then applies the whole
		// view.
		GameObject go = PoolManager.CreateCarUI(mCar.mOrder.mCarView[(int)CarElements.CarType] + 1, mCarLocator);
		
		mCarView = go.GetComponent<CarView>();
		mCarView.transform.localScale = Vector3.one;
		mCarView.Set(mCar.mOrder.mCarView);

		mTrendPercentValue = Trend.CheckCar(car.mOrder.mCarView, ref mTrend);
		// A full match shows the done mark. Any lower score shows the trend-check button instead.
		mTrendDone.gameObject.SetActive(mTrendPercentValue == 100 ? true : false);
		mTrendCheck.gameObject.SetActive(mTrendPercentValue == 100 ? false : true);

		// A 100% match doubles the payout. Otherwise the bonus is half the percentage: with order
		// cash 1000 and 60%, the bonus is 1000 * 60 / 200 = 300, so the total is 1300. At 100%,
		// the bonus is 1000 and the total is 2000.
		mTrendCashValue = (int)(mCar.mOrder.mCash * (mTrendPercentValue == 100 ? 1.0f : mTrendPercentValue / 200.0f));
		mTrendPercent.text = "+$" + Helper.ToCash(mTrendCashValue) + " (" + mTrendPercentValue + "%)";

		mPoints.text = mCar.mOrder.mPoints.ToString();
		mCash.text = Helper.ToCash(mCar.mOrder.mCash + mTrendCashValue);
		mTitle.text = Localization.Get (TranslateState.SaleFinished);
	}

	public void onTrendCheck() {
		// Both panel swaps are silent, so the one touch sound below is the only sound.
		Interface.mPanelSaleFinished.HideSilent();
		Interface.mPanelTrendInfo.Set(mCar.mOrder.mCarView, mTrend);
		Interface.mPanelTrendInfo.ShowSilent();
		Audio.PlayOneTime(SoundType.TouchSound);
	}

	public override void Show() {
		base.Show();
		
		Interface.SetBlackScreen(true, true);
	}

	public override void Hide() {
		// Payment and the task updates read mCar, so they must come before mCar.Destroy below.
		Player.SetCash(mCar.mOrder.mCash + mTrendCashValue);
		Player.SetPoints(mCar.mOrder.mPoints);

		// A full trend match counts toward the trend task and achievement instead of the plain
		// sale ones.
		if(mTrendPercentValue == 100) {
			Task.Set(TaskState.CarSaleTrend, 1);
			Achievement.Set(AchievementState.CarSaleTrend, 1);
		} else {
			Task.Set(TaskState.CarSale, 1);
			Achievement.Set(AchievementState.CarSale, 1);
		}
		
		PoolManager.DestroyCarUI(mCarView.gameObject);

		mCar.Destroy();

		base.Hide();

		Interface.SetBlackScreen(false, true);
		Audio.PlayOneTime(SoundType.CarFinished);

		if(Tutorial.mActive) {
			Tutorial.SetNext("Button");
		}

		// The ad is requested last, after the panel is hidden and the tutorial has advanced.
		Native.AdShow();
	}

	public void onClose() {

		// Hides with no payment. It returns only the preview to the pool and leaves the car alive.
		HideSilent();

		PoolManager.DestroyCarUI(mCarView.gameObject);

		Interface.SetBlackScreen(false, true);
		Audio.PlayOneTime(SoundType.TouchSound);
	}

	public static void TutorialEvents(bool trends, bool ok, bool cancel) {
		Interface.mPanelSaleFinished.mTrendButton.interactable = trends;
		Interface.mPanelSaleFinished.mOk.interactable = ok;
		Interface.mPanelSaleFinished.mCancel.interactable = cancel;
	}
}
