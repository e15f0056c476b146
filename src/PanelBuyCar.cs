/*
 * Purchase dialog for a car order. Show replaces the car preview under the Car locator with a
 * pooled UI car built from the order's view values, then fills in the name and the cash and
 * diamond prices. Payment is left to the callbacks set with SetEvents. Cash is enabled only when
 * the player can afford the order, and the diamond button redirects to the diamond shop when the
 * player is short.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelBuyCar : Panel {
    public delegate void EventBuy();
    EventBuy onCash;
    EventBuy onDiamonds;
    EventBuy onClose;

    Transform mCarLocator;
    Text mCash;
    Text mDiamonds;
    Text mTitle;
    Text mName;
    Button mCashButton;
    Button mDiamondButton;
    int mCashValue;

    public override void Awake() {
        base.Awake();
        mCarLocator = transform.Find("Car");
        mCash = transform.Find("Cash/Main/Text").gameObject.GetComponent<Text>();
        mDiamonds = transform.Find("Diamonds/Main/Text").gameObject.GetComponent<Text>();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mName = transform.Find("Name").GetComponent<Text>();
        mCashButton = transform.Find("Cash/Main").GetComponent<Button>();
        mDiamondButton = transform.Find("Diamonds/Main").GetComponent<Button>();

        if (Helper.IsDesktop()) {
            transform.Find("Diamonds").gameObject.SetActive(false);
            RectTransform mainCash = transform.Find("Cash").GetComponent<RectTransform>();
            mainCash.localPosition = new Vector3(0, mainCash.localPosition.y, 0);
        }
    }

    public void SetEvents(EventBuy cash, EventBuy diamonds, EventBuy close)
    {
        onCash = cash;
        onDiamonds = diamonds;
        onClose = close;
    }

    public void Show(CarOrder order)
    {
        mTitle.text = Localization.Get(TranslateState.Buy);

        if (mCarLocator.childCount > 0)
        {
            // Only the previous preview, the first child, is returned to the pool before a new one
            // is made.
            PoolManager.DestroyCarUI(mCarLocator.GetChild(0).gameObject);
        }

        // The pooled car variant is chosen by the order's car type plus one, and the full view
        // array then styles it.
        GameObject carObject = PoolManager.CreateCarUI(order.mCarView[(int)CarElements.CarType] + 1, mCarLocator);
        carObject.GetComponent<CarView>().Set(order.mCarView);
        carObject.transform.localScale = Vector3.one;

        mName.text = Localization.Get(Licence.GetName((CarState)order.mCarView[(int)CarElements.CarType]));
        mCash.text = Helper.ToNumber(order.mCash);
        mDiamonds.text = Helper.ToNumber(Helper.CalculateDiamonds(order.mCash));

        if(Player.mCash < order.mCash)
            mCashButton.interactable = false;
        else
            mCashButton.interactable = true;

        // The price is kept for the diamond check in onClickDiamonds.
        mCashValue = order.mCash;
        base.Show();
    }

    public void onClickCash()
    {
        onCash();
        // Only the cash path advances the tutorial, and only after the callback has run.
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Bought");
        }
    }

    public void onClickDiamonds()
    {
        if (Helper.CalculateDiamonds(mCashValue) > Player.mDiamonds)
        {
            HideSilent();
            Interface.ShowDiamonds();
            return;
        }

        onDiamonds();
    }

    public void onClickClose()
    {
        onClose();
    }

public static void TutorialEvents(bool diamonds, bool cash, bool cancel)
    {
        Interface.mPanelBuyCar.mDiamondButton.interactable = diamonds;
        Interface.mPanelBuyCar.mCashButton.interactable = cash;
        Interface.mPanelBuyCar.mCancel.interactable = cancel;
    }
}
