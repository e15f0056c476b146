/*
 * Runs the in-game options panel: volume sliders, Facebook and ranking connect buttons, ad removal
 * and purchase restore. Awake finds the child widgets by path, Start fills in localized labels and
 * the platform-specific layout, and Show loads the saved volumes into the sliders. Each account or
 * purchase button hides this panel silently and opens the shared question panel with a yes
 * callback and onCancel. Each callback hides the question, shows this panel silently again, then
 * acts. SetFacebookButtonState and SetRankButtonState recolor the buttons and rely on the two
 * sprite states built in Awake and Start.
 */
using UnityEngine;
using UnityEngine.UI;


public class PanelOptions : Panel
{
    Text mTitle;
    Slider mMusic;
    Text mMusicTitle;
    Slider mSounds;
    Text mSoundsTitle;
    Button mFacebookButton;
    Text mFacebookStatus;
    Button mRankButton;
    Text mRankTitle;
    Text mRankStatus;
    /// <summary>
    /// SpriteState is a struct, so these are independent copies; changing them never alters a
    /// button until one is assigned back to spriteState.
    /// </summary>
    SpriteState mStateRed;
    SpriteState mStateGreen;
    Button mRemoveAdButton;
    Text mRemoveAdTitle;
    Button mRefreshBuyButton;
    Text mRefreshBuyTitle;

    //---------------------------------------------------------------------
    // Mono
    //---------------------------------------------------------------------

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
        mMusic = transform.Find("Music/Slider").GetComponent<Slider>();
        mMusicTitle = transform.Find("Music").GetComponent<Text>();
        mSounds = transform.Find("Sounds/Slider").GetComponent<Slider>();
        mSoundsTitle = transform.Find("Sounds").GetComponent<Text>();
        mFacebookButton = transform.Find("Facebook/Button").GetComponent<Button>();
        mFacebookStatus = transform.Find("Facebook/Button/Status").GetComponent<Text>();
        mRankTitle = transform.Find("Rank/Title").GetComponent<Text>();
        mRankButton = transform.Find("Rank/Button").GetComponent<Button>();
        mRankStatus = transform.Find("Rank/Button/Status").GetComponent<Text>();
        mRemoveAdButton = transform.Find("RemoveAd/Button").GetComponent<Button>();
        mRemoveAdTitle = transform.Find("RemoveAd/Button/Title").GetComponent<Text>();
        mRefreshBuyButton = transform.Find("RefreshBuy/Button").GetComponent<Button>();
        mRefreshBuyTitle = transform.Find("RefreshBuy/Button/Title").GetComponent<Text>();

        // Both copies start from the Facebook button's designed state, so they share its other
        // sprites and differ only in the pressed sprite set in Start.
        mStateRed = mFacebookButton.spriteState;
        mStateGreen = mFacebookButton.spriteState;
    }

    public override void Start()
    {
        base.Start();

        // The pressed sprite is the only field that tells the red state from the green one.
        mStateRed.pressedSprite = Content.mWindowBarDisconnectedPressed;
        mStateGreen.pressedSprite = Content.mWindowBarActivePressed;

        mMusicTitle.text = Localization.Get(TranslateState.Music);
        mSoundsTitle.text = Localization.Get(TranslateState.Sounds);
        mTitle.text = Localization.Get(TranslateState.Options);
        // Android shows the Google Play label, and every other platform shows Game Center.
        mRankTitle.text = Localization.Get(Application.platform == RuntimePlatform.Android ? TranslateState.GooglePlay : TranslateState.GameCenter);
        mRemoveAdTitle.text = Localization.Get(TranslateState.DisableAdvertise);
        mRefreshBuyTitle.text = Localization.Get(TranslateState.RestorePurchase);

        // Only iPhone keeps the restore row. Elsewhere that row is hidden and the remove-ad row is
        // moved to local x 0 with its y kept, so the remaining button takes the freed horizontal
        // space.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            mRefreshBuyButton.transform.parent.gameObject.SetActive(true);
        else
        {
            mRefreshBuyButton.transform.parent.gameObject.SetActive(false);

            RectTransform parent = mRemoveAdButton.transform.parent.GetComponent<RectTransform>();
            parent.localPosition = new Vector2(0, parent.localPosition.y);
        }

        // This is checked once, in Start; otherwise the button stays interactable until
        // DisableRemoveAd is called.
        if (!Player.mAdvertising)
            DisableRemoveAd();
    }

    public override void Show()
    {
        base.Show();
        Interface.SetBlackScreen(true, true);
        Audio.PlayOneTime(SoundType.TouchSound);

        // The sliders are reloaded from Player on every Show, so they always start from the saved
        // values rather than the last drag.
        mMusic.value = Player.mMusic;
        mSounds.value = Player.mSound;
    }

    public void DisableRemoveAd()
    {
        mRemoveAdButton.interactable = false;
    }

    public override void Hide()
    {
        base.Hide();
        Interface.SetBlackScreen(false, true);
    }

    //---------------------------------------------------------------------
    // Events
    //---------------------------------------------------------------------

    public void onFacebookClick()
    {
        Audio.PlayOneTime(SoundType.TouchSound);
        HideSilent();
        // The question follows the connection at click time: if connected, it asks to disable, and
        // if not, it asks to enable.
        Interface.mPanelQuestion.Set(FacebookNative.IsConnected() ? TranslateState.QuestionFacebookDisable : TranslateState.QuestionFacebookEnable, onFacebookYes, onCancel);
        Interface.mPanelQuestion.Show();
        Interface.SetBlackScreen(true, true);
    }

    public void onRankClick()
    {
        // Both labels are resolved up front, Google Play on Android and Game Center elsewhere;
        // IsRankConnected then picks between them.
        TranslateState connect = Application.platform == RuntimePlatform.Android ? TranslateState.QuestionGooglePlayEnable : TranslateState.QuestionGameCenterEnable;
        TranslateState disconnect = Application.platform == RuntimePlatform.Android ? TranslateState.QuestionGooglePlayDisable : TranslateState.QuestionGameCenterDisable;

        Audio.PlayOneTime(SoundType.TouchSound);
        HideSilent();
        Interface.mPanelQuestion.Set(UnityNative.IsRankConnected() == false ? connect : disconnect, onRankYes, onCancel);
        Interface.mPanelQuestion.Show();
        Interface.SetBlackScreen(true, true);
    }

    private void onFacebookYes()
    {
        Interface.mPanelQuestion.Hide();
        ShowSilent();

        // The connection is checked again when the answer comes, not reused from when the question
        // was asked; on disconnect Player.mFacebook is cleared before Disconnect is called.
        if (!FacebookNative.IsConnected())
            FacebookNative.Connect();
        else
        {
            Player.mFacebook = false;
            FacebookNative.Disconnect();
        }
    }

    private void onRankYes()
    {
        Interface.mPanelQuestion.Hide();
        ShowSilent();

        // As with Facebook, the rank state is checked again here, and Player.mRank is cleared
        // before RankDisconnect.
        if (!UnityNative.IsRankConnected())
            UnityNative.RankConnect();
        else
        {
            Player.mRank = false;
            UnityNative.RankDisconnect();
        }
    }

    /// <summary>
    /// This cancel path is shared by every question this panel opens; it only restores the panel,
    /// with no side effects.
    /// </summary>
    private void onCancel()
    {
        Interface.mPanelQuestion.Hide();
        ShowSilent();
    }

    public void onRemoveAd()
    {
        Audio.PlayOneTime(SoundType.TouchSound);
        HideSilent();
        Interface.mPanelQuestion.Set(TranslateState.QuestionRemoveAds, onRemoveAdYes, onCancel);
        Interface.mPanelQuestion.Show();
    }

    private void onRemoveAdYes()
    {
        Interface.mPanelQuestion.Hide();
        ShowSilent();

        // If no payment is registered for AdvertisementOff, nothing is purchased and the panel
        // simply returns.
        Payment payment = Payment.Get(PaymentState.AdvertisementOff);
        if (payment != null)
            UnityNative.Purchase(payment.mId);
    }

    public void onRefreshBuy()
    {
        Audio.PlayOneTime(SoundType.TouchSound);
        HideSilent();
        Interface.mPanelQuestion.Set(TranslateState.QuestionRefreshBuy, onRefreshYes, onCancel);
        Interface.mPanelQuestion.Show();
        Interface.SetBlackScreen(true, true);
    }

    private void onRefreshYes()
    {
        Interface.mPanelQuestion.Hide();
        ShowSilent();

        UnityNative.RestoreProducts();
    }

    public void SetFacebookButtonState(FacebookConnectionState state)
    {
        // Connecting only swaps the image and keeps the previous spriteState, so the pressed
        // sprite stays red or green from the last settled state.
        switch(state)
        {
            case FacebookConnectionState.Disconnected:
                mFacebookButton.image.sprite = Content.mWindowBarDisconnected;
                mFacebookButton.spriteState = mStateRed;
                break;

            case FacebookConnectionState.Connecting:
                mFacebookButton.image.sprite = Content.mWindowBarAlert;
                break;

            case FacebookConnectionState.Connected:
                mFacebookButton.image.sprite = Content.mWindowBarActive;
                mFacebookButton.spriteState = mStateGreen;
                break;
        }

        // The label reads Disconnect only when Connected; both Disconnected and Connecting show
        // Connect.
        mFacebookStatus.text = Localization.Get(state == FacebookConnectionState.Connected ? TranslateState.Disconnect : TranslateState.Connect);
    }

    public void SetRankButtonState(RankConnectionState state)
    {
        // Same rules as the Facebook button: Connecting keeps the last spriteState, and only
        // Connected shows the Disconnect label.
        switch (state)
        {
            case RankConnectionState.Disconnected:
                mRankButton.image.sprite = Content.mWindowBarDisconnected;
                mRankButton.spriteState = mStateRed;
                break;

            case RankConnectionState.Connecting:
                mRankButton.image.sprite = Content.mWindowBarAlert;
                break;

            case RankConnectionState.Connected:
                mRankButton.image.sprite = Content.mWindowBarActive;
                mRankButton.spriteState = mStateGreen;
                break;
        }

        mRankStatus.text = Localization.Get(state == RankConnectionState.Connected ? TranslateState.Disconnect : TranslateState.Connect);
    }

    public void onChangeMusic()
    {
        // The slider value is passed straight to Audio with no scaling.
        Audio.SetMusicVolume(mMusic.value);
    }

    public void onChangeSound()
    {
        Audio.SetSoundVolume(mSounds.value);
    }
}
