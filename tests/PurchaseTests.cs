/*
 * Drives the Main scene through Harness to check licence and building offers, the buy panel's cash
 * and diamond paths, and the building detail and upgrade panels. Most tests keep the data folder
 * returned by Harness.Game and pass it to Harness.Load afterwards to prove that purchases were
 * saved. ShowBuilding buys an offer, forces its level and opens its detail panel, so the detail
 * and upgrade tests start from a known building. The asserted sums imply a start of 10,000 cash
 * and 0 points: one 3,000 licence leaves 7,000 cash and 300 points.
 */
#region

using UnityEngine;
using Xunit;

#endregion

/// <summary>
/// Licences, purchase offers, building detail and upgrade, driven through the Main scene.
/// </summary>
public class PurchaseTests
{
    const string Licences = "/UI/CanvasInterface/PanelOfficeLicences";
    const string Buy = "/UI/CanvasInterface/PanelBuy";
    const string Detail = "/UI/CanvasInterface/PanelBuilding";
    const string Upgrade = "/UI/CanvasInterface/PanelUpgrade";

    [Fact]
    public void LicenceBoughtWithCashIsPaidCountedAndSaved()
    {
        string data = Harness.Game();
        Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.ShowLicences");
        // The first three items are, in order, one already owned, one buyable now and one that
        // needs level 4.
        LicenceItem owned = Interface.mPanelOfficeLicences.mItems[0];
        LicenceItem open = Interface.mPanelOfficeLicences.mItems[1];
        LicenceItem locked = Interface.mPanelOfficeLicences.mItems[2];
        string show = Harness.Show();

        // Owned and level-locked items both have a disabled button and hidden Details; only the
        // locked one shows its Required Level line.
        Assert.Equal(7, Interface.mPanelOfficeLicences.mItems.Count);
        Assert.False(owned.mButton.interactable);
        Assert.False(owned.transform.Find("Details").gameObject.activeSelf);
        Assert.False(locked.mButton.interactable);
        Assert.False(locked.transform.Find("Details").gameObject.activeSelf);
        Assert.Contains("LicenceItem(Clone)/LevelNeed/Number: Required Level: 4\n", show);
        Assert.True(open.mButton.interactable);
        Assert.Contains("LicenceItem(Clone)/Details/Cash: 3,000\n", show);
        Assert.Contains("LicenceItem(Clone)/Details/Points: 300\n", show);
        // The licence count covers only items buyable now, here one; it falls to 0 once that
        // licence is bought.
        Assert.Equal(1, PanelOffice.mLicencesCount);

        // onBuy hides the licence list and opens PanelBuy. Paying with cash closes PanelBuy and
        // brings the list back.
        open.onBuy();
        Assert.False(Interface.mPanelOfficeLicences.gameObject.activeSelf);
        Assert.Contains(Buy + "/Name: Giant\n", Harness.Show());
        Harness.Run("call " + Buy + " PanelBuy.onClickCash");

        Assert.True(Interface.mPanelOfficeLicences.gameObject.activeSelf);
        Assert.False(Interface.mPanelBuy.gameObject.activeSelf);
        Harness.Run("call " + Licences + " PanelOfficeLicences.Hide");
        Assert.Equal(0, PanelOffice.mLicencesCount);
        Assert.Equal(1, Achievement.Get(AchievementState.Licenses).mCount);
        // The Car_2 view trend is captured before the reload and compared element by element after
        // it, so the reload must leave it unchanged.
        int[] trend = Trend.mList.Find(item => item.mCar == CarState.Car_2).mCarView;
        Harness.Load("Main", data: data);
        Assert.True(Licence.IsBought(LicenceState.Car2));
        // 10,000 starting cash less the 3,000 licence gives 7,000.
        Assert.Equal(7000, Player.mCash);
        Assert.Equal(300, Player.mPoints);
        Assert.Equal(trend, Trend.mList.Find(item => item.mCar == CarState.Car_2).mCarView);
        Assert.Equal(1, Achievement.Get(AchievementState.Licenses).mCount);
    }

    [Fact]
    public void LicenceOnAndroidPaysDiamondsOrOpensTheShopAndCancelChangesNothing()
    {
        Harness.Game(RuntimePlatform.Android);
        // At level 4 both cars are buyable. With 1,000 cash the 3,000 Car2 licence has its cash
        // button disabled, and Close returns to the list with nothing changed.
        Player.mLevel = 4;
        Player.mCash = 1000;
        Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.ShowLicences");
        LicenceItem car2 = Interface.mPanelOfficeLicences.mItems[1];
        LicenceItem car3 = Interface.mPanelOfficeLicences.mItems[2];

        car2.onBuy();
        Assert.False(Interface.mPanelBuy.mCashButton.interactable);
        Harness.Run("call " + Buy + " PanelBuy.onClickClose");
        Assert.True(Interface.mPanelOfficeLicences.gameObject.activeSelf);
        Assert.False(Interface.mPanelBuy.gameObject.activeSelf);

        car3.onBuy();
        Assert.Contains(Buy + "/Diamonds/Main/Text: 40\n", Harness.Show());
        // With too few diamonds for the 40-diamond Car3, the diamond button opens the diamond shop
        // instead and the licence stays unbought.
        Harness.Run("call " + Buy + " PanelBuy.onClickDiamonds");
        Assert.True(Interface.mPanelDiamonds.gameObject.activeSelf);
        Assert.False(Interface.mPanelBuy.gameObject.activeSelf);
        Assert.False(car3.mLicence.mBought);

        Player.mDiamonds = 50;
        car3.onBuy();
        // With 50 diamonds, 40 are paid, leaving 10. Cash stays at 1,000, the licence adds 400
        // points, and the Car3 licence task counts 1.
        Harness.Run("call " + Buy + " PanelBuy.onClickDiamonds");
        Assert.True(car3.mLicence.mBought);
        Assert.False(car2.mLicence.mBought);
        Assert.Equal(10, Player.mDiamonds);
        Assert.Equal(1000, Player.mCash);
        Assert.Equal(400, Player.mPoints);
        Assert.Equal(1, Task.mList.Find(task => task.mData.mLicence == LicenceState.Car3).mCount);
    }

    [Fact]
    public void OfficeBuyListsOffersLocksByLevelCountsAndGroundAndFenceLeaveItOnceBought()
    {
        string data = Harness.Game();
        Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.ShowBuildings");
        PanelOfficeBuy panel = Interface.mPanelOfficeBuy;
        string show = Harness.Show();

        // One item per BuyData entry; Ground needs level 3, so at level 1 its button is disabled
        // and its Details are hidden.
        Assert.Equal(BuyData.mList.Count, panel.mItems.Count);
        Assert.Contains("BuyItem(Clone)/Title: Workshop\n", show);
        Assert.Contains("BuyItem(Clone)/Details/Cash: 1,000\n", show);
        Assert.Contains("BuyItem(Clone)/LevelNeed/Number: Required Level: 3\n", show);
        BuyItem ground = panel.mItems.Find(item => item.mBuy.mType == BuyState.Ground);
        Assert.False(ground.mButton.interactable);
        Assert.False(ground.transform.Find("Details").gameObject.activeSelf);
        Assert.True(panel.mItems.Find(item => item.mBuy.mType == BuyState.Workshop).mButton.interactable);
        // Workshop, Wash, Parking and Billboard are within level 1 and 10,000 cash.
        Assert.Equal(4, PanelOffice.mBuildingsCount);

        Player.mLevel = 3;
        // At level 3, Ground and Fence together cost 8,000, leaving 2,000. They change the world's
        // ground and fence types rather than adding buildings, and both leave the offer list.
        Harness.Buy(BuyState.Ground);
        Harness.Buy(BuyState.Fence);
        Assert.Equal((GroundState.Asphalt, FenceState.Fence2, 2000), (World.mGroundType, World.mFenceType, Player.mCash));
        Assert.Equal(BuyData.mList.Count - 2, panel.mItems.Count);
        Assert.Empty(World.mBuildings);

        // The reload keeps both offers out of the list, so having them bought is saved too.
        Harness.Load("Main", data: data);
        Assert.Equal(BuyData.mList.Count - 2, Interface.mPanelOfficeBuy.mItems.Count);
        Assert.DoesNotContain(Interface.mPanelOfficeBuy.mItems, item => item.mBuy.mType == BuyState.Ground || item.mBuy.mType == BuyState.Fence);
    }

    /// <summary>
    /// The building of an offer bought, raised to level, clicked in the world and its detail
    /// panel shown.
    /// </summary>
    static Building ShowBuilding(BuyState type, int level, string pay = "onClickCash")
    {
        // The newest building is the last one in World.mBuildings.
        Harness.Buy(type, pay);
        Building building = World.mBuildings[World.mBuildings.Count - 1];
        // The level is written directly, with no upgrade paid.
        building.mLevel = level;
        // Buildings of one type are addressed by index; a second Workshop, for example, is
        // "/World/Workshop[1]" because two Workshops give count 2 minus 1. The click is followed
        // by showing the detail panel and a 0.2 wait.
        Harness.Run("call /World/" + type + "[" + (World.mBuildings.FindAll(item => item.mData.mType == type).Count - 1) + "] Building.OnMouseDown",
            "call " + Detail + " PanelBuilding.Show", "wait 0.2");
        return building;
    }

    [Fact]
    public void BuildingDetailShowsLevelSpeedServicesAndUpgradePrice()
    {
        Harness.Game();
        ShowBuilding(BuyState.Workshop, 3);
        string show = Harness.Show();

        // At level 3 the detail shows 30% speed, an upgrade price of 1,500 and four services, of
        // which two are still locked by level.
        Assert.Contains(Detail + "/Level: 3\n", show);
        Assert.Contains(Detail + "/Speed: 30%\n", show);
        Assert.Contains(Detail + "/Upgrade/Cash: 1,500\n", show);
        Assert.Equal(4, Interface.mPanelBuilding.mServices.Count);
        Assert.Equal(2, Interface.mPanelBuilding.mServices.FindAll(item => item.transform.Find("LevelNeed").gameObject.activeSelf).Count);

        // Hiding the panel also clears Game.mBuildingSelected.
        Harness.Run("call " + Detail + " PanelBuilding.Hide");
        Assert.Null(Game.mBuildingSelected);
        Assert.False(Interface.mPanelBuilding.gameObject.activeSelf);

        // A Workshop at level 10 and a Parking at level 1 both hide the upgrade section, and
        // Parking lists no services.
        ShowBuilding(BuyState.Workshop, 10);
        Assert.False(Interface.mPanelBuilding.mUpgrade.gameObject.activeSelf);
        ShowBuilding(BuyState.Parking, 1);
        Assert.False(Interface.mPanelBuilding.mUpgrade.gameObject.activeSelf);
        Assert.Empty(Interface.mPanelBuilding.mServices);
    }

    [Fact]
    public void OffersBoughtStandInTheWorldAndABuildingClickedThereUpgradesAndIsKept()
    {
        string data = Harness.Game();
        Harness.Buy(BuyState.Workshop);
        Harness.Buy(BuyState.Billboard);
        string show = Harness.Show();
        // 10,000 less the 1,000 Workshop and 800 Billboard leaves 8,200. The Billboard goes to
        // World.mBillboards, and after the reload World.mBuildings holds only the Workshop.
        Assert.Contains("/UI/CanvasInterface/Cash/Count: 8,200\n", show);
        Assert.Contains("/UI/CanvasInterface/Level/Points: 180/500\n", show);
        Assert.Equal(1, Achievement.Get(AchievementState.Buildings).mCount);
        Assert.Single(World.mBillboards);

        // A single Workshop is addressed without an index. The click opens the building popup, and
        // the detail panel is then opened from there.
        Harness.Run("call /World/Workshop Building.OnMouseDown");
        Assert.True(Interface.mPopupBuilding.gameObject.activeSelf);
        Harness.Run("call " + Detail + " PanelBuilding.Show", "wait 0.2");
        show = Harness.Show();
        Assert.Contains(Detail + "/Name: Workshop\n", show);
        Assert.Contains(Detail + "/Level: 1\n", show);
        Assert.Contains(Detail + "/WindowTop/Services/BuildingServiceItem/Name: Wheels\n", show);

        // Upgrade swaps the detail panel for the upgrade panel. Going from level 1 to 2 costs 500
        // cash and gives 50 points, and its Service row is hidden.
        Harness.Run("call " + Detail + " PanelBuilding.Upgrade");
        show = Harness.Show();
        Assert.Contains(Upgrade + "/Level: Level 2\n", show);
        Assert.Contains(Upgrade + "/Cash/Main/Text: 500\n", show);
        Assert.Contains(Upgrade + "/Points: 50\n", show);
        Assert.False(Interface.mPanelUpgrade.transform.Find("Service").gameObject.activeSelf);
        Assert.False(Interface.mPanelBuilding.gameObject.activeSelf);

        // Paying returns to the detail panel at level 2, with the next upgrade at 1,000 and cash
        // at 8,200 - 500 = 7,700.
        Harness.Run("call " + Upgrade + " PanelUpgrade.onClickCash");
        show = Harness.Show();
        Assert.False(Interface.mPanelUpgrade.gameObject.activeSelf);
        Assert.Contains(Detail + "/Level: 2\n", show);
        Assert.Contains(Detail + "/Upgrade/Cash: 1,000\n", show);
        Assert.Contains("/UI/CanvasInterface/Cash/Count: 7,700\n", show);
        Assert.Equal(1, Achievement.Get(AchievementState.BuildingUpgrade).mCount);
        Assert.Equal(0, Achievement.Get(AchievementState.BuildingServices).mCount);

        Harness.Load("Main", data: data);
        // 180 + 50 = 230 points. Assert.Same proves that the saved building is the component on
        // the scene object.
        Assert.Equal((7700, 230), (Player.mCash, Player.mPoints));
        Assert.Equal(2, Assert.Single(World.mBuildings).mLevel);
        Assert.Same(World.mBuildings[0], GameObject.Find("/World/Workshop").GetComponent<Building>());
        Assert.Single(World.mBillboards);
        Assert.Equal(1, Achievement.Get(AchievementState.BuildingUpgrade).mCount);
    }

    [Fact]
    public void OnAndroidOffersAndUpgradesPayDiamondsOrOpenTheShopAndCloseChangesNothing()
    {
        Harness.Game(RuntimePlatform.Android);
        // 5 diamonds for a workshop of 10: the diamond shop instead.
        Harness.Buy(BuyState.Workshop, "onClickDiamonds");
        Assert.True(Interface.mPanelDiamonds.gameObject.activeSelf);
        Assert.Empty(World.mBuildings);

        Player.mDiamonds = 15;
        Player.mCash = 100;
        // With 15 diamonds the Workshop takes 10, leaving 5. Cash stays at 100 and the points rise
        // from 0 to 100.
        Building building = ShowBuilding(BuyState.Workshop, 2, "onClickDiamonds");
        Assert.Equal((5, 100, 100), (Player.mDiamonds, Player.mCash, Player.mPoints));
        Harness.Run("call " + Detail + " PanelBuilding.Upgrade");
        // Unlike the level 1 upgrade, the level 2 to 3 upgrade shows its Service row. It costs 10
        // diamonds.
        Assert.True(Interface.mPanelUpgrade.transform.Find("Service").gameObject.activeSelf);
        Assert.Contains(Upgrade + "/Diamonds/Main/Text: 10\n", Harness.Show());

        // Close returns to the detail panel and pays nothing.
        Harness.Run("call " + Upgrade + " PanelUpgrade.onClickClose");
        Assert.True(Interface.mPanelBuilding.gameObject.activeSelf);
        Assert.False(Interface.mPanelUpgrade.gameObject.activeSelf);

        Harness.Run("call " + Detail + " PanelBuilding.Upgrade");
        // Five diamonds are too few, so the shop opens and the building stays at level 2.
        Harness.Run("call " + Upgrade + " PanelUpgrade.onClickDiamonds");
        Assert.True(Interface.mPanelDiamonds.gameObject.activeSelf);
        Assert.Equal(2, building.mLevel);

        Player.mDiamonds = 20;
        Harness.Run("call " + Detail + " PanelBuilding.Upgrade");
        // With 20 diamonds the upgrade takes 10, leaving 10, raises the level to 3 and adds 100
        // points, from 100 to 200, while cash stays at 100.
        Harness.Run("call " + Upgrade + " PanelUpgrade.onClickDiamonds");
        Assert.Equal(3, building.mLevel);
        Assert.Equal(10, Player.mDiamonds);
        Assert.Equal(100, Player.mCash);
        Assert.Equal(200, Player.mPoints);
    }
}
