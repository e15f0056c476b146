#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// Sprites of the Main scene, loaded from Resources by Init: icons (Textures/Icons), window and
/// button items (Textures/Items) and world pictures (Textures/Buildings). A name that is not
/// there is logged and the first sprite of its folder is returned, as MainMenu.GetIcon does.
/// </summary>
public class Content
{
    static Sprite[] mIcons;
    static Sprite[] mItems;
    static Sprite[] mBuildings;

    public static Sprite mButtonGreen;
    public static Sprite mButtonGreenPressed;
    public static Sprite mButtonRed;
    public static Sprite mButtonRedPressed;
    public static Sprite mButtonYellow;
    public static Sprite mIconColor;
    public static Sprite mIconSpoiler;
    public static Sprite mMedalDone;
    public static Sprite mMedalNotDone;
    public static Sprite mWindowBarActive;
    public static Sprite mWindowBarActivePressed;
    public static Sprite mWindowBarAlert;
    public static Sprite mWindowBarDisconnected;
    public static Sprite mWindowBarDisconnectedPressed;

    public static void Init()
    {
        mIcons = Resources.LoadAll<Sprite>("Textures/Icons");
        mItems = Resources.LoadAll<Sprite>("Textures/Items");
        mBuildings = Resources.LoadAll<Sprite>("Textures/Buildings");

        mButtonGreen = GetItem("Button_Green");
        mButtonGreenPressed = GetItem("Button_GreenPressed");
        mButtonRed = GetItem("Button_Red");
        mButtonRedPressed = GetItem("Button_RedPressed");
        mButtonYellow = GetItem("Button_Yellow");
        mWindowBarActive = GetItem("Window_BarActive");
        mWindowBarActivePressed = GetItem("Window_BarActivePressed");
        mWindowBarAlert = GetItem("Window_BarAlert");
        mWindowBarDisconnected = GetItem("Window_BarDisconnected");
        mWindowBarDisconnectedPressed = GetItem("Window_BarDisconnectedPressed");
        mIconColor = GetIcon("Icon_Color");
        mIconSpoiler = GetIcon("Icon_Spoiler");
        mMedalDone = GetIcon("Medal_Done");
        mMedalNotDone = GetIcon("Medal_NotDone");
    }

    public static Sprite GetIcon(string name)
    {
        return Get(mIcons, name);
    }

    public static Sprite GetItem(string name)
    {
        return Get(mItems, name);
    }

    public static Sprite GetBuilding(string name)
    {
        return Get(mBuildings, name);
    }

    /// <summary>
    /// Puts the icon on the image at the sprite's own size.
    /// </summary>
    public static void SetIcon(Image image, string name)
    {
        image.sprite = GetIcon(name);
        image.SetNativeSize();
    }

    static Sprite Get(Sprite[] sprites, string name)
    {
        foreach (Sprite s in sprites)
        {
            if (s.name == name)
                return s;
        }

        Debug.Log("Can't find sprite: " + name);
        return sprites[0];
    }
}
