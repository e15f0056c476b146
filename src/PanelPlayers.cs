/*
 * Shows the main-menu player list. Set builds one PlayerItem per name in Player.mPlayers and
 * selects the one matching Player.mSelected. Add and Remove change both mItems and
 * Player.mPlayers, update the data folder and save. Hide commits the selection through SetPlayer,
 * which requires mSelected to be non-null at that point.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelPlayers : Panel
{
    /// <summary>
    /// Kept in step with Player.mPlayers; Add and Remove change both lists.
    /// </summary>
    List<PlayerItem> mItems = new List<PlayerItem>();
    Text mTitle;
    Transform mPanel;
    Button mRemove;
    Image mRemoveIcon;
    PlayerItem mSelected;

    //---------------------------------------------------------------------
    // Mono
    //---------------------------------------------------------------------

    public override void Awake()
    {
        base.Awake();

        mTitle = transform.Find("Title").GetComponent<Text>();
        mPanel = transform.Find("Players/Items/Viewport/Panel");
        mRemove = transform.Find("Remove").GetComponent<Button>();
        mRemoveIcon = transform.Find("Remove/Icon").GetComponent<Image>();
    }

    public override void Start()
    {
        base.Start();

        mTitle.text = Localization.Get(TranslateState.Players);
    }
    
    public override void Show()
    {
        base.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
        MainMenu.SetBlackScreen(true);
    }

    public override void Hide()
    {
        base.Hide();
        SetPlayer(mSelected.GetName());
        MainMenu.SetBlackScreen(false);
    }

    public void Set()
    {
        // Items are only appended, never cleared, so each call adds a full set.
        foreach (string player in Player.mPlayers)
        {
            PlayerItem item = AddItem(player);

            // If no name matches Player.mSelected, nothing is selected.
            if (player == Player.mSelected)
                Select(item);
        }
        
        SetRemove();
    }

    public PlayerItem AddItem(string player)
    {
        GameObject obj = CreatePlayerItem(mPanel);
        obj.GetComponent<PlayerItem>().Set(player);
        obj.transform.localScale = Vector3.one;

        mItems.Add(obj.GetComponent<PlayerItem>());
        return obj.GetComponent<PlayerItem>();
    }

    public void Select(PlayerItem item)
    {
        // Null is accepted, which clears the selection without selecting anything new.
        if (mSelected != null)
            mSelected.Deselect();

        mSelected = item;

        if (mSelected != null)
            mSelected.Select();
    }

    public void Add(string player)
    {
        Player.mPlayers.Add(player);
        Select(AddItem(player));
        SetRemove();
        // The new player's folder becomes the data path and the list is saved, but
        // Player.mSelected only changes through SetPlayer, for example on Hide.
        Data.SetPath(player);
        Player.SavePlayers();
    }

    public void SetPlayer(string player)
    {
        Player.mSelected = player;
        MainMenu.mPlayer.text = player;
        Data.SetPath(player);
        Player.SavePlayers();
    }

    public void SetRemove()
    {
        // Remove is enabled only with more than one item, so at least one player always remains
        // and mItems[0] exists after Remove.
        mRemove.interactable = mItems.Count > 1 ? true : false;
        mRemoveIcon.sprite = mRemove.interactable ? MainMenu.GetIcon("Remove") : MainMenu.GetIcon("Remove_Inactive");
    }

    //-------------------------------------------------
    // Events
    //-------------------------------------------------

    public void OnAdd()
    {
        HideSilent();
        MainMenu.mPanelPlayer.Show();
    }

    public void OnRemove()
    {
        HideSilent();
        // The confirmation text is formatted with the selected player's name.
        MainMenu.mPanelQuestion.Set(Localization.Get(TranslateState.QuestionPlayerRemove, mSelected.GetName()), Remove, Cancel);
        MainMenu.mPanelQuestion.Show();
    }

    private void Remove()
    {
        ShowSilent();
        MainMenu.mPanelQuestion.Hide();
        // The name is removed from both lists and its directory deleted before the object is
        // destroyed. Example: removing B from A, B, C leaves A, C and selects A.
        mItems.Remove(mSelected);
        Player.mPlayers.Remove(mSelected.GetName());
        Data.RemoveDirectory(mSelected.GetName());
        Destroy(mSelected.gameObject);

        SetRemove();
        Select(mItems[0]);
        Player.SavePlayers();
    }

    private GameObject CreatePlayerItem(Transform parent)
    {
        GameObject obj = Instantiate(MainMenu.mPrefabPlayerItem);
        obj.transform.SetParent(parent, false);
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = Vector3.zero;
        // The "(Clone)" suffix that Instantiate adds is stripped so the object keeps the prefab's
        // name.
        obj.name = obj.name.Replace("(Clone)", string.Empty);
        return obj;
    }

    private void Cancel()
    {
        ShowSilent();
        MainMenu.mPanelQuestion.Hide();
    }
}
