/*
 * A detail panel for one task item. Set copies the item's text and icon and shows its diamond
 * reward. A multi-step task also gets a progress count and percentage. A single-step task hides
 * them and moves the reward row up to the icon's height. The close button calls a callback given
 * through SetEvent.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelTaskInfo : Panel {
	public delegate void EventPreview();
	EventPreview onClose;

	private Text mTitle;
	private Text mInfo;
	private Text mCount;
	private Text mDiamonds;
	private Image mDiamondsIcon;
	private Text mPercent;
	private Image mIcon;
	/// <summary>
	/// The reward row's Y position as laid out in the scene, read in Awake. It lets a multi-step
	/// task restore the row after a single-step task has moved it.
	/// </summary>
	private float mDiamondsBasePosY;

	public override void Awake () {
		base.Awake ();
		
		mTitle = transform.Find("Title").GetComponent<Text>();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mCount = transform.Find("Count").GetComponent<Text>();
		mDiamonds = transform.Find("Diamonds").GetComponent<Text>();
		mDiamondsIcon = transform.Find("DiamondsIcon").GetComponent<Image>();
		mPercent = transform.Find("Percent").GetComponent<Text>();	
		mIcon = transform.Find("Icon").GetComponent<Image>();	
		mDiamondsBasePosY = mDiamondsIcon.transform.localPosition.y;
	}

	public override void Start () {
		base.Start ();

		mTitle.text = Localization.Get(TranslateState.BuildingOfficeTask);

		// On desktop, the diamond icon is replaced by the cash icon at its native size.
		if(Helper.IsDesktop()) {
			mDiamondsIcon.sprite = Content.GetIcon ("Icon_Cash");
			mDiamondsIcon.SetNativeSize ();
		}
	}

	public void Set(TaskItem item) {
		mInfo.text = item.mInfo;
		// Reuses the sprite already shown on the list item, then resizes the image to fit it.
		mIcon.sprite = item.mIcon.sprite;
		mIcon.SetNativeSize();
		
		// A target count of 1 means one step, so there is no progress to show. Example: a task at
		// 3 of 10 shows "3/10" plus the ToPercent text, with the reward row back at its base Y.
		if (item.mTask.mData.mCount == 1) {
			mCount.gameObject.SetActive (false);
			mPercent.gameObject.SetActive (false);
			mDiamonds.transform.localPosition = new Vector3 (mDiamonds.transform.localPosition.x, mIcon.transform.localPosition.y, mDiamonds.transform.localPosition.z);			
			mDiamondsIcon.transform.localPosition = new Vector3 (mDiamondsIcon.transform.localPosition.x, mIcon.transform.localPosition.y, mDiamondsIcon.transform.localPosition.z);			
		} else {
			mCount.gameObject.SetActive (true);
			mPercent.gameObject.SetActive (true);
			mCount.text = Helper.ToNumber (item.mTask.mCount) + "/" + Helper.ToNumber (item.mTask.mData.mCount);
			mPercent.text = Helper.ToPercent (item.mTask.mCount, item.mTask.mData.mCount);
			mDiamonds.transform.localPosition = new Vector3 (mDiamonds.transform.localPosition.x, mDiamondsBasePosY, mDiamonds.transform.localPosition.z);			
			mDiamondsIcon.transform.localPosition = new Vector3 (mDiamondsIcon.transform.localPosition.x, mDiamondsBasePosY, mDiamondsIcon.transform.localPosition.z);			
		}

		// The reward text is written in both branches. Only its position depends on the step
		// count.
		mDiamonds.text = Helper.ToCashDiamonds (item.mTask.mData.mDiamonds);
	}

	public void SetEvent(EventPreview close) {
		onClose = close;
	}

	public void onClickClose() {
		onClose();
	}
}
