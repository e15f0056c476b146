#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// One service of the building shown in PanelBuilding. A service the building's level does not
/// bring yet shows the level it needs.
/// </summary>
public class BuildingServiceItem : MonoBehaviour
{
    Text mLevelNeed;
    Building mBuilding;
    BuildingService mService;

    public void Set(Building building, BuildingService service)
    {
        // The parts are looked up here rather than in Awake: the item is set while PanelBuilding is
        // hidden, before it has ever been active.
        mLevelNeed = transform.Find("LevelNeed").GetComponent<Text>();
        mBuilding = building;
        mService = service;
        Content.SetIcon(transform.Find("Icon").GetComponent<Image>(), mService.mData.mType.ToString());
        transform.Find("Name").GetComponent<Text>().text = Localization.Get(mService.mData.mName);
        mLevelNeed.text = Localization.Get(TranslateState.BuildingLevelNeed, mBuilding.mData.mName, mService.mData.mLevel);
        Update();
    }

    /// <summary>
    /// Also runs every frame; a pooled item that has not been set yet shows nothing.
    /// </summary>
    public void Update()
    {
        if (mService == null)
            return;

        mLevelNeed.gameObject.SetActive(mBuilding.mLevel < mService.mData.mLevel);
    }
}
