/*
 * Base behaviour for UI windows. Awake caches the optional Cancel button, the Animator and the
 * RectTransform and centres the window, then Start deactivates it so panels begin hidden.
 * ShowSilent activates the window and plays "Window_Show", and Hide adds a touch sound before
 * deactivating.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel : MonoBehaviour
{
    [System.NonSerialized]
    public RectTransform mRect;
    [System.NonSerialized]
    public Animator mAnimator;
    [System.NonSerialized]
    public Button mCancel;

    public virtual void Awake()
    {
        // mCancel stays null when there is no Cancel child.
        if (transform.Find("Cancel"))
        {
            mCancel = transform.Find("Cancel").GetComponent<Button>();
        }
        mAnimator = gameObject.GetComponent<Animator>();
        mRect = GetComponent<RectTransform>();
        mRect.localPosition = Vector3.zero;
    }

    public virtual void Start()
    {
        gameObject.SetActive(false);
    }

    public virtual void Show()
    {
        ShowSilent();
    }

    public virtual void Hide()
    {
        Audio.PlayOneTime(SoundType.TouchSound);
        HideSilent();
    }

    public void ShowSilent()
    {
        gameObject.SetActive(true);
        mAnimator.Play("Window_Show");
    }

    public void HideSilent()
    {
        gameObject.SetActive(false);
    }
}
