#region

using Xunit;

#endregion

public class MainMenuTests
{
    [Fact]
    public void MainMenuLoadedAsTheHostLoadsItShowsItsTexts()
    {
        Harness.Load("Logos");
        string errors = Harness.Run("call /Logos Logos.LoadLoading") + Harness.Run("wait 1");

        string show = Harness.Show();

        Assert.Contains("/Canvas/Window/Play/Text: Play\n", show);
        Assert.Contains("/Canvas/Window/Options/Text: Options\n", show);
        Assert.Contains("/Canvas/Window/Credits/Text: Developers\n", show);
        Assert.Contains("/Canvas/Window/Exit/Text: Exit\n", show);
        Assert.Contains("/Canvas/Player/Player: ", show);
        Assert.Contains("/Canvas/Player/ChangePlayer/Text: Change\n", show);
        Assert.Contains("/Canvas/PanelPlayer/Title: Add a Player\n", show);
        Assert.DoesNotContain("error:", errors + show);
    }
}
