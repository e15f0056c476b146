/*
 * Checks advertising offers in the Main scene: they come only once a billboard is owned, are
 * rented through a yes/no question onto a free billboard, end after their timer, pay through the
 * done popup, and survive a save and a reload. Buy, Rent and Text wrap steps the tests repeat.
 * State packs every offer and the generation timer into one string, so the state after a reload
 * can be compared with the state before it.
 */
#region

using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

#endregion

public class AdvertisingTests
{
    const string UI = "/UI/CanvasInterface/";

    /// <summary>
    /// A billboard bought through the office's buy list.
    /// </summary>
    static Billboard Buy()
    {
        Harness.Buy(BuyState.Billboard);
        // The billboard just bought is taken as the last one in the world's list.
        return World.mBillboards[World.mBillboards.Count - 1];
    }

    static void Rent(Advertising advertising)
    {
        // Clicking the offer's row opens a question, and yes confirms the rent.
        advertising.mItem.onClick();
        Harness.Run("call " + UI + "PanelQuestion PanelQuestion.onClickYes");
    }

    static string Text(TranslateState state)
    {
        return Localization.Get(state);
    }

    [Fact]
    public void OffersComeOnlyWithBillboardsUpToTwiceTheirCountCountAsNewAndExpire()
    {
        Harness.Game();
        Harness.Run("call " + UI + "PanelOffice PanelOffice.Show");
        Harness.Run("wait 1");
        Harness.Run("call " + UI + "PanelOffice PanelOffice.ShowAdvertising");
        // With no billboard, 5 s pass without an offer and the panel shows the need-billboard
        // text.
        Harness.Run("wait 5");
        Assert.Contains("PanelOfficeAdvertising/InfoBillboardNeed: " + Text(TranslateState.BillboardNeed) + "\n", Harness.Show());
        Assert.Empty(Advertising.mList);

        Harness.Run("call " + UI + "PanelOfficeAdvertising PanelOfficeAdvertising.Hide");
        Buy();
        Harness.Run("call " + UI + "PanelOfficeBuy PanelOfficeBuy.Hide");
        // From level 17 an offer comes every 10 to 19 seconds and stays at least 120.
        Player.mLevel = 17;
        // With one billboard, 60 s yield only two offers, the cap of twice the billboard count.
        // The office shows both as new.
        Harness.Run("wait 60");
        Assert.Equal(2, Advertising.mList.Count);
        Assert.Contains(UI + "PanelOffice/Advertising/Info/Count: 2\n", Harness.Show());

        // Opening the advertising panel marks the offers as seen, so the office count disappears.
        Harness.Run("call " + UI + "PanelOffice PanelOffice.ShowAdvertising");
        Harness.Run("call " + UI + "PanelOfficeAdvertising PanelOfficeAdvertising.Hide");
        Assert.DoesNotContain("PanelOffice/Advertising/Info", Harness.Show());

        Advertising offer = Advertising.mList[0];
        // Setting the offer's mTime to 1 makes it expire within the next 2 s.
        offer.mTime = 1;
        Harness.Run("wait 2");
        Assert.DoesNotContain(offer, Advertising.mList);
    }

    [Fact]
    public void RentingAsksPutsTheOfferOnAnEmptyBillboardOrWarnsWhenAllAreTaken()
    {
        Harness.Game();
        Billboard billboard = Buy();
        Player.mLevel = 17;
        Harness.Run("wait 30");
        Advertising first = Advertising.mList[0];
        Advertising second = Advertising.mList[1];

        // Answering no leaves the offer unrented and the billboard empty, and returns to the list.
        first.mItem.onClick();
        Assert.Contains(UI + "PanelQuestion/Question: " + Text(TranslateState.QuestionAdvertising) + "\n", Harness.Show());
        Harness.Run("call " + UI + "PanelQuestion PanelQuestion.onClickNo");
        Assert.False(first.IsBillboard());
        Assert.Null(billboard.mAdvertising);
        Assert.Contains(UI + "PanelOfficeAdvertising/Title: ", Harness.Show());

        Rent(first);
        Assert.True(first.IsBillboard());
        Assert.Same(first, billboard.mAdvertising);
        // Renting shows the billboard's image, with the sprite named after the campaign type plus
        // "_DesktopSide".
        Transform image = billboard.transform.Find("Image");
        Assert.True(image.gameObject.activeSelf);
        Assert.Equal(first.mData.mType + "_DesktopSide", image.GetComponent<SpriteRenderer>().sprite.name);

        // The only billboard is taken, so the second rent warns instead, and yes on the warning
        // returns to the list.
        Rent(second);
        Assert.Contains(UI + "PanelWarning/Warning: " + Text(TranslateState.WarningBillboardsFull) + "\n", Harness.Show());
        Assert.False(second.IsBillboard());
        Harness.Run("call " + UI + "PanelWarning PanelWarning.onClickYes");
        Assert.Contains(UI + "PanelOfficeAdvertising/Title: ", Harness.Show());
    }

    [Fact]
    public void AnEndedCampaignFreesItsBillboardCountsAndIsPaidThroughPanelDone()
    {
        Harness.Game();
        Billboard billboard = Buy();
        // At the starting level exactly one offer has come after 2 s.
        Harness.Run("wait 2");
        Advertising campaign = Advertising.mList.Single();
        Rent(campaign);
        // A timer of 2 makes the campaign end within the 3 s wait.
        campaign.mTimer = 2;
        int cash = Player.mCash;

        // The end empties the billboard, hides its image, counts toward the Advertising
        // achievement and queues the done popup with the campaign's cash.
        Harness.Run("wait 3");
        Assert.Null(billboard.mAdvertising);
        Assert.False(billboard.transform.Find("Image").gameObject.activeSelf);
        Assert.True(campaign.mShowDone);
        Assert.Equal(1, Achievement.Get(AchievementState.Advertising).mCount);
        string show = Harness.Show();
        Assert.Contains(UI + "PanelDone/Info: " + Text(campaign.mData.mInfoDone) + "\n", show);
        Assert.Contains(UI + "PanelDone/Reward: " + Helper.ToCash(campaign.mCash) + "\n", show);

        // Hiding the popup pays the cash, and the finished campaign is gone from the list a second
        // later.
        Harness.Run("call " + UI + "PanelDone PanelDone.Hide");
        Assert.Equal(cash + campaign.mCash, Player.mCash);
        Harness.Run("wait 1");
        Assert.Empty(Advertising.mList);
    }

    [Fact]
    public void ARestartKeepsOffersRentedAndDoneCampaignsAndTheGenerationTimer()
    {
        string data = Harness.Game();
        Buy();
        Player.mLevel = 17;
        Harness.Run("wait 30");
        Advertising done = Advertising.mList[0];
        Rent(done);
        // The first campaign ends before the save, and the second stays rented; leaving through
        // the menu saves the game.
        done.mTimer = 1;
        Harness.Run("wait 2");
        Rent(Advertising.mList[1]);
        string saved = State();
        Harness.Run("call " + UI + "PanelMenu PanelMenu.OnMainMenu");
        Harness.Run("call " + UI + "PanelQuestionMenu PanelQuestionMenu.onClickYes");

        // The reload restores every offer and the timer unchanged, relinks the rented one to its
        // billboard and shows the ended campaign's popup again.
        Harness.Load("Main", data: data);
        Assert.Equal(saved, State());
        Assert.Same(Advertising.mList[1], World.mBillboards[0].mAdvertising);
        Harness.Run("wait 2");
        Assert.Contains(UI + "PanelDone/Info: " + Text(done.mData.mInfoDone) + "\n", Harness.Show());
    }

    static string State()
    {
        // Per offer: code, cash, timer, time, whether it is rented and its done flag, followed by
        // the next generation time.
        return string.Join("; ", Advertising.mList.Select(a => string.Join(" ", a.mData.mCode, a.mCash, a.mTimer, a.mTime, a.IsBillboard(), a.mShowDone)))
               + "; next " + Advertising.mGenerate;
    }

    [Fact]
    public void LoadSkipsUnknownCampaignsAndOneRentedOnABillboardNoLongerThereStillEnds()
    {
        string data = Harness.Game();
        Billboard billboard = Buy();
        // The file holds a campaign with an unknown code and one rented on a billboard that the
        // loaded world does not have.
        File.WriteAllText(Path.Combine(data, "Advertising.dat"),
            "[Advertisings]\nAdvertising\tX9\t100\t600\t120\t-1\tFalse\nAdvertising\tA3\t300\t1\t120\t1\tFalse\nTime\t50\n");

        Harness.Load("Main", data: data);
        billboard = World.mBillboards.Single();
        Advertising campaign = Advertising.mList.Single();
        Assert.Equal("A3", campaign.mData.mCode);
        // Only the known campaign loads, and it is not attached to the remaining billboard, yet it
        // still ends within 2 s.
        Assert.Null(billboard.mAdvertising);

        Harness.Run("wait 2");
        Assert.True(campaign.mShowDone);
        Assert.Contains(UI + "PanelDone/Info: " + Text(campaign.mData.mInfoDone) + "\n", Harness.Show());
    }

    [Fact]
    public void TheTutorialAddsTheFirstCampaignTypeWithoutABillboard()
    {
        // Loading with no saved data starts the tutorial.
        Harness.Load("Main");
        Harness.Run("wait 0.2");
        Assert.True(Tutorial.mActive);

        Harness.Run("call " + UI + "PanelOfficeAdvertising PanelOfficeAdvertising.AddTutorialAdvertising");

        // The tutorial's campaign is the first advertising type, added with no billboard bought,
        // and its row carries that type's title.
        Assert.Equal(AdvertisingState.Advertising_1, Advertising.mList.Single().mData.mType);
        Assert.Equal(Text(TranslateState.Advertising1), Advertising.mList[0].mItem.transform.Find("Title").GetComponent<UnityEngine.UI.Text>().text);
    }
}
