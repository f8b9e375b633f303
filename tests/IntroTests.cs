/*
 * Checks the intro: the overlay fades in over cam1 with no buttons, then the menu appears.
 */
using UnityEngine;
using Xunit;

public class IntroTests
{
    [Fact]
    public void IntroFadesInOnCam1ForEightSecondsThenShowsTheMenu()
    {
        Game game = Play.Start();
        Assert.True(Play.Overlay() > 0.99f);
        // Round(7.98 × 50) gives 399 frames; with the load frame that makes 400, 8 s, and the menu
        // is expected only on the next frame.
        game.Command("wait 7.98");
        Assert.Empty(Play.Buttons());
        Assert.True(game.Active("cam1"));
        Assert.False(game.Active("cam2"));
        Assert.InRange(Play.Overlay(), 0f, 0.01f);

        game.Command("wait 0.02");
        Assert.Equal(new[] { "diger", "Parking", "Free Driver", "Racing", "Modified", "Drift", "Exit" }, Play.Buttons());
        Assert.False(game.Active("cam1"));
        Assert.True(game.Active("cam2") && game.Active("scrtx") && game.Active("texturemen"));
        Assert.False(game.Active("spoilerspot"));
        Assert.StartsWith("--- Menu, 0.02 s", Play.Start().Show());
    }
}
