/*
 * Plays the menu scene through the host: the intro, buttons that move the camera, load a level,
 * quit or ask for a page, and the garage, whose choices land on the Player and PlayerCam
 * materials, scene objects and PlayerPrefs. Most tests begin with wait 8 so the menu buttons are
 * drawn.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    static readonly string[] colours = { "beyaz", "siyah", "mavi", "yesil", "kirmizi", "sari" };
    static readonly string[] menu = { "diger", "Parking", "Free Driver", "Racing", "Modified", "Drift", "Exit" };

    /// <summary>Back has brought the menu camera and the menu back, and switched the view's camera off.</summary>
    static void AtMenu(Game game, string viewCamera)
    {
        Assert.True(game.Active("cam2"));
        Assert.False(game.Active(viewCamera));
        // Buttons are compared in drawing order, so the right buttons in another order also fail.
        Assert.Equal(menu, Play.Buttons());
    }

    [Fact]
    public void ParkingMovesToCam3ThenShowsParklevelAndBackReturns()
    {
        Game game = Play.Start("wait 8", "click Parking");
        Assert.True(game.Active("cam3"));
        Assert.False(game.Active("cam2"));
        Assert.Empty(Play.Buttons());

        // While the camera moves no button is drawn; 65 frames pass before Back is expected.
        game.Command("wait 1.3");
        Assert.True(game.Active("parklevel"));
        Assert.Equal(new[] { "Back" }, Play.Buttons());

        game.Command("click Back");
        Assert.False(game.Active("parklevel"));
        AtMenu(game, "cam3");
    }

    [Fact]
    public void FreeDriverPolicetxFadesOutAndLoadsFree1()
    {
        Game game = Play.Start("wait 8", "click Free Driver");
        Assert.True(game.Active("cam3"));
        game.Command("wait 1.3");
        Assert.Equal(new[] { "policetx", "racetx", "Back" }, Play.Buttons());

        game.Command("click policetx");
        float alpha = Play.Overlay();
        game.Command("wait 1.48");
        // The overlay's alpha is expected to rise during the fade-out, 74 frames after the click's
        // frame.
        Assert.True(Play.Overlay() > alpha);
        Assert.Equal("Menu", game.level);

        // Step loads a requested level right after the frame that asked for it and runs that
        // scene's first frame, so the name changes within this one-frame command.
        game.Command("wait 0.02");
        Assert.Equal("free1", game.level);
        Assert.NotNull(game.carManager);
    }

    [Fact]
    public void FreeDriverRacetxLoadsFree2AndBackReturnsToTheMenu()
    {
        // The level name is whatever the menu passed to LoadLevel; the host builds the same
        // driving scene for every name but Menu.
        Assert.Equal("free2", Play.Start("wait 8", "click Free Driver", "wait 1.3", "click racetx", "wait 1.5").level);

        Game game = Play.Start("wait 8", "click Free Driver", "wait 1.3", "click Back");
        AtMenu(game, "cam3");
    }

    [Fact]
    public void RacingLoadsRaceonceAfterTheFade()
    {
        Game game = Play.Start("wait 8", "click Racing", "wait 1.48");
        Assert.Equal("Menu", game.level);
        game.Command("wait 0.02");
        Assert.Equal("raceonce", game.level);
    }

    [Fact]
    public void DriftLoadsDrift()
    {
        Assert.Equal("Drift", Play.Start("wait 8", "click Drift", "wait 1.5").level);
    }

    [Fact]
    public void ExitQuitsAfterTheFade()
    {
        Game game = Play.Start("wait 8", "click Exit", "wait 1.48");
        // At 1.48 s the fade has not ended, so quit is still false.
        Assert.False(game.quit);
        // Once quit is set, Command stops its wait loop and prints no screen, so the output ends
        // with the quit effect.
        Assert.EndsWith("quit\n", game.Command("wait 1"));
        Assert.True(game.quit);
    }

    [Fact]
    public void MoreGamesAsksForTheStorePageAndKeepsTheMenu()
    {
        Game game = Play.Start("wait 8");
        // The stub only records the request as an effect; no page opens and the scene stays as it
        // was.
        Assert.Contains("URL asked for: https://", game.Command("click diger"));
        Assert.Equal(menu, Play.Buttons());
        Assert.True(game.Active("cam2"));
        Assert.Equal("Menu", game.level);
    }

    [Fact]
    public void ModifiedOpensTheGarage()
    {
        Play.Start("wait 8", "click Modified");
        Assert.Equal(new[] { "Window Color", "Car Color", "Wheels", "Spoiler", "Back" }, Play.Buttons());
    }

    [Fact]
    public void CarColorPaintsThePlayerAndStoresOneKey()
    {
        Game game = Play.Start("wait 8", "click Modified", "click Car Color");
        Assert.Contains("sound: spray", game.Command("click mavi"));
        Material player = game.menu.Player;
        // Color is compared exactly, field by field, so the expected values must match the
        // script's floats to the bit.
        Assert.Equal(new Color(0, 0.4f, 1, 1), player.color);
        Assert.Equal("cartex2", player.GetTexture("_MainTex").name);
        Assert.Equal(new[] { "mavi" }, Play.Holding(colours));

        Assert.Contains("sound: spray", game.Command("click renktex2"));
        Assert.Equal(new Color(1, 1, 1, 1), player.color);
        Assert.Equal("cartex1", player.GetTexture("_MainTex").name);
        Assert.Empty(Play.Holding(colours));
        // PlayerPrefs.GetInt gives 0 for a key never stored, so this passes whether the keys were
        // set to 0 or never written.
        Assert.All(colours, k => Assert.Equal(0, PlayerPrefs.GetInt(k)));

        game.Command("click Back");
        Assert.Equal(menu, Play.Buttons());
    }

    [Fact]
    public void WindowColorTintsPlayerCamAndStoresOneKey()
    {
        Game game = Play.Start("wait 8", "click Modified", "click Window Color", "click siyah");
        Assert.Equal(new Color(0.05f, 0.05f, 0.05f, 0.6f), game.menu.PlayerCam.color);
        game.Command("click sari");
        Assert.Equal(new Color(1, 0.8f, 0, 0.3f), game.menu.PlayerCam.color);
        Assert.Equal(new[] { "saricam" }, Play.Holding(colours.Select(c => c + "cam").ToArray()));
        // Tinting the windows never touches Player: a new Material holds no texture, so GetTexture
        // gives null.
        Assert.Null(game.menu.Player.GetTexture("_MainTex"));

        game.Command("click Back");
        Assert.Equal(menu, Play.Buttons());
    }

    [Fact]
    public void WheelsShowTheChosenSetAndBackReturns()
    {
        Game game = Play.Start("wait 8", "click Modified", "click Wheels");
        Assert.True(game.Active("cam5"));
        game.Command("wait 1");
        Assert.Equal(Play.Keys("sayi", 1, 8).Append("Reset").Append("Back"), Play.Buttons());

        game.Command("click sayi3");
        // Fill gives each GameObject[] field four objects, [0] to [3], so this checks every wheel
        // of sets 0 to 8.
        for (int w = 0; w <= 8; w++)
            for (int i = 0; i < 4; i++)
                Assert.Equal(w == 3, game.Active($"wheel{w}[{i}]"));
        Assert.Equal(new[] { "wheel3" }, Play.Holding(Play.Keys("wheel", 0, 8)));

        game.Command("click Back");
        AtMenu(game, "cam5");
    }

    [Fact]
    public void SpoilerShowsTheChosenSpoilerAndBackHidesTheStand()
    {
        Game game = Play.Start("wait 8", "click Modified", "click Spoiler");
        Assert.True(game.Active("cam4"));
        game.Command("wait 1.3");
        Assert.True(game.Active("spoilerspot"));
        Assert.Equal(Play.Keys("sayi", 1, 9).Append("Reset").Append("Back"), Play.Buttons());

        game.Command("click sayi5");
        Assert.Equal(new[] { "spoiler5" }, Play.Keys("spoiler", 1, 9).Where(game.Active));
        Assert.Equal(new[] { "spoiler5" }, Play.Holding(Play.Keys("spoiler", 1, 9)));

        game.Command("click Back");
        Assert.False(game.Active("spoilerspot"));
        AtMenu(game, "cam4");
    }

    [Fact]
    public void WheelResetStoresWheel0WhileSpoilerResetClearsAll()
    {
        Game game = Play.Start("wait 8", "click Modified", "click Wheels", "wait 1", "click sayi2", "click Reset");
        // Wheel Reset is expected to store wheel0 as the choice, while spoiler Reset below leaves
        // no spoiler key at 1.
        Assert.Equal(new[] { "wheel0" }, Play.Holding(Play.Keys("wheel", 0, 8)));
        Assert.True(game.Active("wheel0[0]"));
        Assert.False(game.Active("wheel2[0]"));

        game.Command("click Back");
        game.Command("click Modified");
        game.Command("click Spoiler");
        game.Command("wait 1.3");
        game.Command("click sayi2");
        game.Command("click Reset");
        // wait 0.1 runs five frames, so the per-frame restore has run after Reset; every spoiler
        // is then expected hidden.
        game.Command("wait 0.1");
        Assert.Empty(Play.Holding(Play.Keys("spoiler", 1, 9)));
        Assert.DoesNotContain(Play.Keys("spoiler", 1, 9), game.Active);
    }

    [Fact]
    public void StoredChoiceIsPutBackEveryFrameHighestKeyWinning()
    {
        Game game = Play.Start();
        PlayerPrefs.SetInt("spoiler2", 1);
        PlayerPrefs.SetInt("spoiler7", 1);
        PlayerPrefs.SetInt("wheel1", 1);
        PlayerPrefs.SetInt("wheel5", 1);
        // spoiler2 is shown by hand; the stored spoiler7, the higher key, is expected to hide it
        // within one frame.
        game.Find("spoiler2").SetActive(true);
        game.Command("wait 0.02");
        Assert.Equal(new[] { "spoiler7" }, Play.Keys("spoiler", 1, 9).Where(game.Active));
        Assert.Equal(new[] { "wheel5[0]" }, Play.Keys("wheel", 0, 8).Select(w => w + "[0]").Where(game.Active));
    }

    [Fact]
    public void WithNoStoredChoiceTheObjectsKeepTheirState()
    {
        Game game = Play.Start();
        // The Game constructor clears PlayerPrefs, so with nothing stored the hand-set spoiler3
        // and wheel0[0] are expected to stay.
        game.Find("spoiler3").SetActive(true);
        game.Command("wait 0.1");
        Assert.Equal(new[] { "spoiler3" }, Play.Keys("spoiler", 1, 9).Where(game.Active));
        Assert.True(game.Active("wheel0[0]"));
    }

    [Fact]
    public void ClickingANameNotOnScreenChangesNothing()
    {
        Game game = Play.Start("wait 1");
        // A click on a name not drawn returns before Step, so Engine.frame does not move and the
        // intro goes on.
        int frame = Engine.frame;
        Assert.Contains("no button Modified on screen", game.Command("click Modified"));
        Assert.Equal(frame, Engine.frame);
        Assert.True(game.Active("cam1"));
        Assert.Empty(Play.Buttons());
    }

    [Fact]
    public void OverlayAlphaStaysWithinZeroAndOneAfterALongFade()
    {
        Play.Start("wait 20");
        // wait 20 runs 1000 frames of fading; the alpha is expected to be exactly 0, held at the
        // bound rather than run past it.
        Assert.Equal(0f, Play.Overlay());
    }
}
