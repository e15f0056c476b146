/*
 * Shared purchase dialog. Callers register cash, diamond and close callbacks with SetEvents, then
 * call Show with a name, icon and cash price. The dialog shows that price in cash, diamonds and
 * points, and each button forwards to its registered callback, which performs the payment.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelBuy : Panel
{
    public delegate void EventBuy();
    EventBuy onCash;
    EventBuy onDiamonds;
    EventBuy onClose;

    [System.NonSerialized]
    public Text mCash;
    [System.NonSerialized]
    public Button mCashButton;
    [System.NonSerialized]
    public Button mDiamondButton;
    Image mIcon;
    Text mDiamonds;
    Text mPoints;
    Text mTitle;
    Text mName;
    int mCashValue;

    public override void Awake()
    {
        base.Awake();

        mIcon = transform.Find("Icon").GetComponent<Image>();
        mCash = transform.Find("Cash/Main/Text").gameObject.GetComponent<Text>();
        mPoints = transform.Find("Points").GetComponent<Text>();
        mDiamonds = transform.Find("Diamonds/Main/Text").gameObject.GetComponent<Text>();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mName = transform.Find("Name").GetComponent<Text>();
        mCashButton = transform.Find("Cash/Main").GetComponent<Button>();
        mDiamondButton = transform.Find("Diamonds/Main").GetComponent<Button>();

        // On desktop the diamond option is removed and the cash option is moved to the horizontal
        // centre.
        if (Helper.IsDesktop())
        {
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

    public void Show(string name, string icon, int cash)
    {
        Show(name, Content.GetIcon(icon), cash);
    }

    public void Show(string name, Sprite icon, int cash)
    {
        mCashValue = cash;
        mTitle.text = Localization.Get(TranslateState.Buy);
        mName.text = name;
        mIcon.sprite = icon;
        // The icon rect is sized to the sprite's own pixel size.
        mIcon.rectTransform.sizeDelta = icon.rect.size;
        mCash.text = Helper.ToNumber(cash);
        mDiamonds.text = Helper.ToDiamonds(cash);
        mPoints.text = Helper.ToPoints(cash);

        // Cash is disabled only when the player has less than the price, so an exact balance can
        // still pay.
        if (Player.mCash < cash)
            mCashButton.interactable = false;
        else
            mCashButton.interactable = true;

        base.Show();
    }

    public void onClickCash()
    {
        onCash();
    }

    public void onClickDiamonds()
    {
        // When the converted diamond price exceeds the player's diamonds, the dialog closes and
        // the diamond shop opens without running the callback.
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
        // These settings override the interactable state chosen in Show until Show runs again.
        Interface.mPanelBuy.mDiamondButton.interactable = diamonds;
        Interface.mPanelBuy.mCashButton.interactable = cash;
        Interface.mPanelBuy.mCancel.interactable = cancel;
    }
}
