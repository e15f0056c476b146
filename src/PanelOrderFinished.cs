/*
 * Runs the result panel for a finished car order. Set must be called before Hide: it fills in
 * cash, points, the client view for Client orders and the VIP markers, and spawns a pooled UI car.
 * Hide reads mCar and mCarView. It credits cash and points, advances the CarOrder task and
 * achievement by one, returns the car view to the pool, destroys the car, advances the tutorial if
 * active, and shows an ad.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PanelOrderFinished : Panel
{
    [NonSerialized]
    public Car mCar;

    Text mCash;
    Text mPoints;
    Text mTitle;
    ClientView mClient;
    Transform mCarLocator;
    [NonSerialized]
    public RectTransform mButtonOk;
    Image mVipDone;
    Image mIconVip;
    CarView mCarView;

    //---------------------------------------------------------------------
    // Mono
    //---------------------------------------------------------------------

    public override void Awake()
    {
        base.Awake();

        mCash = transform.Find("Cash").GetComponent<Text>();
        mPoints = transform.Find("Points").GetComponent<Text>();
        mCarLocator = transform.Find("Car");
        mClient = transform.Find("Client").GetComponent<ClientView>();
        mVipDone = transform.Find("VipDone").GetComponent<Image>();
        // Both VIP images start hidden, and Set turns them on or off for each order.
        mVipDone.gameObject.SetActive(false);
        mIconVip = transform.Find("IconVip").GetComponent<Image>();
        mIconVip.gameObject.SetActive(false);
        mTitle = transform.Find("Title").GetComponent<Text>();
        // The title is localized once in Awake, since it is the same for every order.
        mTitle.text = Localization.Get(TranslateState.OrderFinished);
        mButtonOk = transform.Find("Ok").GetComponent<RectTransform>();
    }

    public void Set(Car car)
    {
        mCar = car;
        mCash.text = Helper.ToCash(mCar.mOrder.mCash);
        mPoints.text = mCar.mOrder.mPoints.ToString();

        // Only Client orders set and show the client view; the panel is reused between orders.
        mClient.gameObject.SetActive(car.mOrder.mType == OrderType.Client);
        if (car.mOrder.mType == OrderType.Client)
            mClient.Set(mCar.mOrder.mClientView);

        if (car.mOrder.mVip)
        {
            // The VIP check image and the VIP icon are always shown or hidden together.
            mVipDone.gameObject.SetActive(true);
            mIconVip.gameObject.SetActive(true);
        }
        else
        {
            mVipDone.gameObject.SetActive(false);
            mIconVip.gameObject.SetActive(false);
        }

        // The car type picks the UI car prefab and is passed plus one, so 2 gives 3. The whole
        // array then configures the spawned view.
        GameObject obj = PoolManager.CreateCarUI(mCar.mOrder.mCarView[(int)CarElements.CarType] + 1, mCarLocator);
        mCarView = obj.GetComponent<CarView>();
        // The scale is reset after spawning so the view sits at unit size under the locator.
        mCarView.transform.localScale = Vector3.one;
        mCarView.Set(mCar.mOrder.mCarView);
    }

    public override void Show()
    {
        base.Show();
        Interface.SetBlackScreen(true, true);
    }

    public override void Hide()
    {
        // Rewards are granted when the panel closes, so each Hide pays the order once.
        Player.SetCash(mCar.mOrder.mCash);
        Player.SetPoints(mCar.mOrder.mPoints);

        Task.Set(TaskState.CarOrder, 1);
        Achievement.Set(AchievementState.CarOrder, 1);

        // The UI car goes back to the pool before the scene car is destroyed.
        PoolManager.DestroyCarUI(mCarView.gameObject);
        mCar.Destroy();

        base.Hide();
        Interface.SetBlackScreen(false, true);
        Audio.PlayOneTime(SoundType.CarFinished);

        if (Tutorial.mActive)
            Tutorial.SetNext("Button");

        Native.AdShow();
    }
}
