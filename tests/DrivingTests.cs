/*
 * Drives the car scene through the host and checks the Car Manager panel: signal and headlights,
 * doors, steering mode, air suspension and camber, and how stored choices reach the driving scene.
 * Each test starts from Play.Drive, clicks buttons by name through Game.Command and reads scene
 * objects, Engine.drawn and PlayerPrefs. Engine and PlayerPrefs are static, so each test builds
 * its own Game, whose constructor clears them first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DrivingTests
{
    /// <summary>
    /// Heights and Cambers keep this order; the tests expect the first two wheels to move together
    /// and the last two together.
    /// </summary>
    static readonly string[] wheels = { "sagonair", "solonair", "sagarkaair", "solarkaair" };
    /// <summary>
    /// Six buttons but five door pairs: the last button's part, bagajg, is checked by its rotation
    /// instead of a hidden and shown pair.
    /// </summary>
    static readonly string[] doorButtons = { "kaputt", "sagont", "solont", "sagarkat", "solarkat", "bagajt" };
    static readonly string[] doors = { "kaputg", "sagong", "solong", "sagarkag", "solarkag" };

    static float[] Heights(Game game) => wheels.Select(w => game.Find(w).transform.localPosition.y).ToArray();

    static float[] Cambers(Game game) => wheels.Select(w => game.Find(w).transform.eulerAngles.z).ToArray();

    /// <summary>
    /// Engine.drawn is cleared at the start of each GUI pass, so this sees only the repaint pass of
    /// the last frame run.
    /// </summary>
    static bool PanelOpen(string title) => Engine.drawn.Any(d => d.kind == "box" && d.name == title);

    /// <summary>Opens the Car Manager panel, unless it is open, and clicks one of its buttons; returns what that printed.</summary>
    static string Use(Game game, string button)
    {
        // Each click runs one frame. Choices such as sinyalt close the panel, which is why each
        // use reopens it first when needed.
        if (!PanelOpen("Car Manager")) game.Command("click PauseTexture");
        return game.Command("click " + button);
    }

    [Fact]
    public void PauseButtonOpensAndClosesTheCarManagerPanel()
    {
        Game game = Play.Drive();
        Assert.Equal(new[] { "PauseTexture" }, Play.Buttons());
        game.Command("click PauseTexture");
        Assert.True(PanelOpen("Car Manager"));
        Assert.Contains("sinyalt", Play.Buttons());
        game.Command("click PauseTexture");
        Assert.False(PanelOpen("Car Manager"));
    }

    [Fact]
    public void SignalAndHeadlightsSwitchAndCloseThePanel()
    {
        Game game = Play.Drive();
        Use(game, "sinyalt");
        Assert.True(game.Active("sinyalg"));
        Assert.Equal(new[] { "PauseTexture" }, Play.Buttons());

        Use(game, "fart");
        Assert.True(game.Active("farg"));
        Use(game, "fart");
        Assert.False(game.Active("farg"));
        Assert.True(game.Active("sinyalg"));
    }

    [Fact]
    public void HoodTrunkAndDoorsOpenAndClose()
    {
        Game game = Play.Drive();
        foreach (string button in doorButtons) Assert.Contains("sound: kapiac", Use(game, button));
        // Open means the part itself is hidden and its name plus 2 is shown; the closed check
        // after the second round is the opposite.
        foreach (string part in doors) Assert.False(game.Active(part) || !game.Active(part + "2"));
        // Quaternion is compared field by field and exactly, and the stub Transform stores
        // localRotation as written, with no normalising.
        Assert.Equal(new Quaternion(0.35f, 0, 0, 1), game.Find("bagajg").transform.localRotation);

        foreach (string button in doorButtons) Use(game, button);
        foreach (string part in doors) Assert.True(game.Active(part) && !game.Active(part + "2"));
        Assert.Equal(new Quaternion(0, 0, 0, 1), game.Find("bagajg").transform.localRotation);
    }

    [Fact]
    public void RearDoorButtonsAreNotOnScreenWithoutArkalar()
    {
        Game game = Play.Drive();
        // Load sets Arkalar to true; the next OnGUI pass reads the false written here and is
        // expected to leave out both rear door buttons.
        game.carManager.Arkalar = false;
        game.Command("click PauseTexture");
        Assert.Contains("solont", Play.Buttons());
        Assert.DoesNotContain("sagarkat", Play.Buttons());
        Assert.DoesNotContain("solarkat", Play.Buttons());
        // Command answers a name not drawn in the last pass with this message and runs no frame.
        Assert.Contains("no button sagarkat on screen", game.Command("click sagarkat"));
    }

    [Fact]
    public void SteeringModeSwapsTheInputsNeverEnablingBoth()
    {
        Game game = Play.Drive();
        // Load puts CarControl and CarManager on the same car object, so GetComponent on the
        // manager finds the controller.
        CarControl control = game.carManager.GetComponent(typeof(CarControl)) as CarControl;
        Assert.True(game.Steering<Direksiyon>().enabled && !game.Steering<buton>().enabled && control.direksiyons);
        Assert.False(game.Active("sagb") || game.Active("solb"));

        // Each press of direk is expected to swap both inputs and direksiyons together, so
        // Direksiyon and buton are never enabled at once.
        Use(game, "direk");
        Assert.True(game.Active("sagb") && game.Active("solb"));
        Assert.True(game.Steering<buton>().enabled && !game.Steering<Direksiyon>().enabled && !control.direksiyons);

        Use(game, "direk");
        Assert.False(game.Active("sagb") || game.Active("solb"));
        Assert.True(game.Steering<Direksiyon>().enabled && !game.Steering<buton>().enabled && control.direksiyons);
    }

    [Fact]
    public void AirSuspensionSetsAllFourHeights()
    {
        Game game = Play.Drive();
        Use(game, "yayt");
        Assert.True(PanelOpen("Air Suspension"));
        Assert.Contains("sound: air", game.Command("click fulkalk"));
        // All four localPosition.y values are expected exactly after one click, and the choice
        // returns the panel to Car Manager.
        Assert.Equal(new[] { 0.35f, 0.35f, 0.35f, 0.35f }, Heights(game));
        Assert.True(PanelOpen("Car Manager"));

        Use(game, "yayt");
        game.Command("click normal");
        Assert.Equal(new[] { 0.55f, 0.55f, 0.55f, 0.55f }, Heights(game));
        Use(game, "yayt");
        game.Command("click fulbas");
        Assert.Equal(new[] { 0.75f, 0.75f, 0.75f, 0.75f }, Heights(game));
    }

    [Fact]
    public void FrontOrRearSuspensionLeavesTheOtherPairAsItWas()
    {
        Game game = Play.Drive();
        Use(game, "yayt");
        game.Command("click onkalk");
        // The rear pair's 0 is the zero localPosition a new GameObject starts with, so onkalk
        // changes only the first two.
        Assert.Equal(new[] { 0.35f, 0.35f, 0f, 0f }, Heights(game));
        Use(game, "yayt");
        game.Command("click arkabas");
        Assert.Equal(new[] { 0.35f, 0.35f, 0.75f, 0.75f }, Heights(game));
        Use(game, "yayt");
        game.Command("click onbas");
        Assert.Equal(new[] { 0.75f, 0.75f, 0.75f, 0.75f }, Heights(game));
        Use(game, "yayt");
        game.Command("click arkakalk");
        Assert.Equal(new[] { 0.75f, 0.75f, 0.35f, 0.35f }, Heights(game));
    }

    [Fact]
    public void CamberTiltsAllFourAndNormalResets()
    {
        Game game = Play.Drive();
        Use(game, "kambert");
        Assert.True(PanelOpen("Car Camber"));
        Assert.Contains("sound: air", game.Command("click kfull"));
        // The sides tilt opposite ways, +15 and -15 degrees of eulerAngles.z, in the wheels
        // array's order.
        Assert.Equal(new[] { 15f, -15f, 15f, -15f }, Cambers(game));
        Assert.True(PanelOpen("Car Manager"));

        Use(game, "kambert");
        game.Command("click knormal");
        Assert.Equal(new[] { 0f, 0f, 0f, 0f }, Cambers(game));
    }

    [Fact]
    public void FrontOrRearCamberLeavesTheOtherPairAndCombinesWithHeight()
    {
        Game game = Play.Drive();
        Use(game, "kambert");
        game.Command("click konler");
        Assert.Equal(new[] { 15f, -15f, 0f, 0f }, Cambers(game));
        Use(game, "yayt");
        game.Command("click fulbas");
        Use(game, "kambert");
        game.Command("click knormal");
        Use(game, "kambert");
        game.Command("click karkalar");
        Assert.Equal(new[] { 0f, 0f, 15f, -15f }, Cambers(game));
        // The camber changes leave fulbas's heights as they were: heights are read from
        // localPosition.y, cambers from eulerAngles.z.
        Assert.Equal(new[] { 0.75f, 0.75f, 0.75f, 0.75f }, Heights(game));
    }

    [Fact]
    public void GarageChoicesFollowTheCarIntoTheDrivingScene()
    {
        // PlayerPrefs outlives Engine.NewScene, so keys stored in the garage reach the driving
        // scene; wait 8 gets past the intro.
        Game game = Play.Start("wait 8", "click Modified", "click Spoiler", "wait 1.3", "click sayi4", "click Back",
            "click Modified", "click Wheels", "wait 1", "click sayi6", "click Back",
            "click Free Driver", "wait 1.3", "click policetx", "wait 1.5");
        Assert.Equal("free1", game.level);
        // hiddenAtStart hides every spoiler with a t and wheels 1 to 8 at load, so an active one
        // was shown by the driving scene from the stored key.
        Assert.Equal(new[] { "spoiler4t" }, Play.Keys("spoiler", 1, 9).Select(k => k + "t").Where(game.Active));
        Assert.Equal(new[] { "wheel6[0]" }, Play.Keys("wheel", 0, 8).Select(k => k + "[0]").Where(game.Active));
    }

    [Fact]
    public void DrivingSceneTakesTheHighestStoredKeyOrKeepsItsState()
    {
        Game game = Play.Drive();
        // hiddenAtStart never matches wheel0, so wheel0[0] starts visible; with no key held at 1
        // both objects are expected to keep their state.
        game.Find("spoiler2t").SetActive(true);
        game.Command("wait 0.1");
        Assert.True(game.Active("spoiler2t"));
        Assert.True(game.Active("wheel0[0]"));

        PlayerPrefs.SetInt("spoiler1", 1);
        PlayerPrefs.SetInt("spoiler8", 1);
        PlayerPrefs.SetInt("wheel2", 1);
        PlayerPrefs.SetInt("wheel7", 1);
        // One frame suffices: stored keys are expected to apply every frame, the higher key
        // winning, spoiler8 over spoiler1 and wheel7 over wheel2.
        game.Command("wait 0.02");
        Assert.Equal(new[] { "spoiler8t" }, Play.Keys("spoiler", 1, 9).Select(k => k + "t").Where(game.Active));
        Assert.Equal(new[] { "wheel7[0]" }, Play.Keys("wheel", 0, 8).Select(k => k + "[0]").Where(game.Active));
    }
}
