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
        string log = Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.ShowLicences");
        LicenceItem owned = Interface.mPanelOfficeLicences.mItems[0];
        LicenceItem open = Interface.mPanelOfficeLicences.mItems[1];
        LicenceItem locked = Interface.mPanelOfficeLicences.mItems[2];
        string show = Harness.Show();

        Assert.Equal(7, Interface.mPanelOfficeLicences.mItems.Count);
        Assert.False(owned.mButton.interactable);
        Assert.False(owned.transform.Find("Details").gameObject.activeSelf);
        Assert.False(locked.mButton.interactable);
        Assert.False(locked.transform.Find("Details").gameObject.activeSelf);
        Assert.Contains("LicenceItem(Clone)/LevelNeed/Number: Required Level: 4\n", show);
        Assert.True(open.mButton.interactable);
        Assert.Contains("LicenceItem(Clone)/Details/Cash: 3,000\n", show);
        Assert.Contains("LicenceItem(Clone)/Details/Points: 300\n", show);
        Assert.Equal(1, PanelOffice.mLicencesCount);

        open.onBuy();
        Assert.False(Interface.mPanelOfficeLicences.gameObject.activeSelf);
        Assert.Contains(Buy + "/Name: Giant\n", Harness.Show());
        log += Harness.Run("call " + Buy + " PanelBuy.onClickCash");

        Assert.True(Interface.mPanelOfficeLicences.gameObject.activeSelf);
        Assert.False(Interface.mPanelBuy.gameObject.activeSelf);
        log += Harness.Run("call " + Licences + " PanelOfficeLicences.Hide");
        Assert.Equal(0, PanelOffice.mLicencesCount);
        Assert.Equal(1, Achievement.Get(AchievementState.Licenses).mCount);
        int[] trend = Trend.mList.Find(item => item.mCar == CarState.Car_2).mCarView;
        Harness.Load("Main", data: data);
        Assert.True(Licence.IsBought(LicenceState.Car2));
        Assert.Equal(7000, Player.mCash);
        Assert.Equal(300, Player.mPoints);
        Assert.Equal(trend, Trend.mList.Find(item => item.mCar == CarState.Car_2).mCarView);
        Assert.Equal(1, Achievement.Get(AchievementState.Licenses).mCount);
        Assert.DoesNotContain("error:", log);
    }

    [Fact]
    public void LicenceOnAndroidPaysDiamondsOrOpensTheShopAndCancelChangesNothing()
    {
        Harness.Game(RuntimePlatform.Android);
        Player.mLevel = 4;
        Player.mCash = 1000;
        string log = Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.ShowLicences");
        LicenceItem car2 = Interface.mPanelOfficeLicences.mItems[1];
        LicenceItem car3 = Interface.mPanelOfficeLicences.mItems[2];

        car2.onBuy();
        Assert.False(Interface.mPanelBuy.mCashButton.interactable);
        log += Harness.Run("call " + Buy + " PanelBuy.onClickClose");
        Assert.True(Interface.mPanelOfficeLicences.gameObject.activeSelf);
        Assert.False(Interface.mPanelBuy.gameObject.activeSelf);

        car3.onBuy();
        Assert.Contains(Buy + "/Diamonds/Main/Text: 40\n", Harness.Show());
        log += Harness.Run("call " + Buy + " PanelBuy.onClickDiamonds");
        Assert.True(Interface.mPanelDiamonds.gameObject.activeSelf);
        Assert.False(Interface.mPanelBuy.gameObject.activeSelf);
        Assert.False(car3.mLicence.mBought);

        Player.mDiamonds = 50;
        car3.onBuy();
        log += Harness.Run("call " + Buy + " PanelBuy.onClickDiamonds");
        Assert.True(car3.mLicence.mBought);
        Assert.False(car2.mLicence.mBought);
        Assert.Equal(10, Player.mDiamonds);
        Assert.Equal(1000, Player.mCash);
        Assert.Equal(400, Player.mPoints);
        Assert.Equal(1, Task.mList.Find(task => task.mData.mLicence == LicenceState.Car3).mCount);
        Assert.DoesNotContain("error:", log);
    }

    [Fact]
    public void OfficeBuyListsOffersLocksByLevelCountsAndRemoves()
    {
        Harness.Game();
        string log = Harness.Run("call /UI/CanvasInterface/PanelOffice PanelOffice.ShowBuildings");
        PanelOfficeBuy panel = Interface.mPanelOfficeBuy;
        string show = Harness.Show();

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

        foreach (BuyData data in BuyData.mList)
            panel.Remove(data);
        Assert.Empty(panel.mItems);
        Assert.DoesNotContain("BuyItem(Clone)", Harness.Show());

        World.mGroundType = GroundState.Asphalt;
        World.mFenceType = FenceState.Fence2;
        panel.Set();
        Assert.Equal(BuyData.mList.Count - 2, panel.mItems.Count);
        Assert.DoesNotContain(panel.mItems, item => item.mBuy.mType == BuyState.Ground || item.mBuy.mType == BuyState.Fence);
        Assert.DoesNotContain("error:", log);
    }

    /// <summary>
    /// The building of an offer, selected and its detail panel shown.
    /// </summary>
    static Building ShowBuilding(BuyState type, int level)
    {
        Building building = new Building(BuyData.mList.Find(data => data.mType == type));
        building.mLevel = level;
        Game.mBuildingSelected = building;
        Interface.mPanelBuilding.Show();
        Engine.Wait(0.2f);
        return building;
    }

    [Fact]
    public void BuildingDetailShowsLevelSpeedServicesAndUpgradePrice()
    {
        Harness.Game();
        ShowBuilding(BuyState.Workshop, 3);
        string show = Harness.Show();

        Assert.Contains(Detail + "/Name: Workshop\n", show);
        Assert.Contains(Detail + "/Level: 3\n", show);
        Assert.Contains(Detail + "/Speed: 30%\n", show);
        Assert.Contains(Detail + "/Upgrade/Cash: 1,500\n", show);
        Assert.Equal(4, Interface.mPanelBuilding.mServices.Count);
        Assert.Equal(2, Interface.mPanelBuilding.mServices.FindAll(item => item.transform.Find("LevelNeed").gameObject.activeSelf).Count);

        string log = Harness.Run("call " + Detail + " PanelBuilding.Hide");
        Assert.Null(Game.mBuildingSelected);
        Assert.False(Interface.mPanelBuilding.gameObject.activeSelf);

        ShowBuilding(BuyState.Workshop, 10);
        Assert.False(Interface.mPanelBuilding.mUpgrade.gameObject.activeSelf);
        ShowBuilding(BuyState.Parking, 1);
        Assert.False(Interface.mPanelBuilding.mUpgrade.gameObject.activeSelf);
        Assert.Empty(Interface.mPanelBuilding.mServices);
        Assert.DoesNotContain("error:", log);
    }

    [Fact]
    public void UpgradeWithCashRaisesTheLevelPaysCountsAndShowsTheDetail()
    {
        string data = Harness.Game();
        Building building = ShowBuilding(BuyState.Workshop, 2);
        string log = Harness.Run("call " + Detail + " PanelBuilding.Upgrade");
        string show = Harness.Show();

        Assert.Contains(Upgrade + "/Level: Level 3\n", show);
        Assert.Contains(Upgrade + "/Cash/Main/Text: 1,000\n", show);
        Assert.Contains(Upgrade + "/Points: 100\n", show);
        Assert.True(Interface.mPanelUpgrade.transform.Find("Service").gameObject.activeSelf);
        Assert.False(Interface.mPanelBuilding.gameObject.activeSelf);

        log += Harness.Run("call " + Upgrade + " PanelUpgrade.onClickCash");
        show = Harness.Show();
        Assert.Equal(3, building.mLevel);
        Assert.False(Interface.mPanelUpgrade.gameObject.activeSelf);
        Assert.Contains(Detail + "/Level: 3\n", show);
        Assert.Contains(Detail + "/Upgrade/Cash: 1,500\n", show);
        Assert.Equal(1, Achievement.Get(AchievementState.BuildingUpgrade).mCount);
        Assert.Equal(0, Achievement.Get(AchievementState.BuildingServices).mCount);
        Harness.Load("Main", data: data);
        Assert.Equal(9000, Player.mCash);
        Assert.Equal(100, Player.mPoints);
        Assert.Equal(1, Achievement.Get(AchievementState.BuildingUpgrade).mCount);
        Assert.DoesNotContain("error:", log);
    }

    [Fact]
    public void UpgradeOnAndroidPaysDiamondsOrOpensTheShopAndCloseChangesNothing()
    {
        Harness.Game(RuntimePlatform.Android);
        Player.mCash = 100;
        Building building = ShowBuilding(BuyState.Workshop, 3);
        string log = Harness.Run("call " + Detail + " PanelBuilding.Upgrade");
        Assert.False(Interface.mPanelUpgrade.transform.Find("Service").gameObject.activeSelf);
        Assert.Contains(Upgrade + "/Diamonds/Main/Text: 15\n", Harness.Show());

        log += Harness.Run("call " + Upgrade + " PanelUpgrade.onClickClose");
        Assert.True(Interface.mPanelBuilding.gameObject.activeSelf);
        Assert.False(Interface.mPanelUpgrade.gameObject.activeSelf);

        log += Harness.Run("call " + Detail + " PanelBuilding.Upgrade");
        log += Harness.Run("call " + Upgrade + " PanelUpgrade.onClickDiamonds");
        Assert.True(Interface.mPanelDiamonds.gameObject.activeSelf);
        Assert.Equal(3, building.mLevel);

        Player.mDiamonds = 20;
        log += Harness.Run("call " + Detail + " PanelBuilding.Upgrade");
        log += Harness.Run("call " + Upgrade + " PanelUpgrade.onClickDiamonds");
        Assert.Equal(4, building.mLevel);
        Assert.Equal(5, Player.mDiamonds);
        Assert.Equal(100, Player.mCash);
        Assert.Equal(150, Player.mPoints);
        Assert.DoesNotContain("error:", log);
    }
}
