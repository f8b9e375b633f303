/*
 * Runs a car customization and control menu in Unity's immediate-mode GUI and mirrors its choices
 * onto scene objects. Update reads PlayerPrefs integer flags every frame and shows the spoiler
 * object and the four-wheel set whose flag is 1, hiding the others. OnGUI draws a pause button
 * that toggles a main panel. That panel either flips boolean fields for lights, hood, trunk, doors
 * and steering mode, or switches to an air-suspension or camber sub-panel; those sub-panels move
 * or tilt four objects and then return to the main panel. After drawing, every OnGUI call
 * re-applies the boolean fields to their GameObjects, so the objects follow the fields.
 */
using UnityEngine;

/// <summary>
/// Needs a CarControl on the same GameObject, cached in Awake, and a direkss object carrying both
/// Direksiyon and buton components, because Start and OnGUI use them without null checks.
/// </summary>
[System.Serializable]
public class CarManager : MonoBehaviour {

    /// <summary>
    /// Cached once in Awake from the same GameObject. OnGUI writes its direksiyons flag on every
    /// call, so a missing CarControl throws there.
    /// </summary>
    protected CarControl m_CarControl;
    /// <summary>
    /// Style passed to the GUI.Box of each of the three panels (main, air suspension and camber),
    /// which all share the same rectangle.
    /// </summary>
    public GUIStyle kutu;
    /// <summary>
    /// Style used for every GUI.Button in this script, including the pause button and all image
    /// buttons in the panels.
    /// </summary>
    public GUIStyle pausestil;
    /// <summary>
    /// Shows or hides the sagarkat and solarkat buttons in the main panel. When false, the sagarka
    /// and solarka fields are still applied to their objects at the end of each OnGUI call.
    /// </summary>
    public bool Arkalar;
    /// <summary>
    /// Main panel visibility. The pause button and every toggle button inside the panel flip it,
    /// and each sub-panel choice sets it true so the user lands back on the main panel.
    /// </summary>
    public bool showControls = false;//Variables
    /// <summary>
    /// Air-suspension sub-panel visibility. The yayt button in the main panel flips it and clears
    /// showControls; any suspension choice clears it again.
    /// </summary>
    public bool showYay = false;//Variables
    /// <summary>
    /// Camber sub-panel visibility. The kambert button flips it and hides the main panel; each
    /// camber choice clears it and reopens the main panel.
    /// </summary>
    public bool showKamber;//Variables
    /// <summary>
    /// The boolean toggles from here through direka are flipped by main-panel buttons and pushed
    /// onto their GameObjects at the end of every OnGUI call. sinyal and far each switch a single
    /// object on or off.
    /// </summary>
    public bool sinyal;
    public bool far;
    /// <summary>
    /// kaput and the four door flags each swap a pair of objects: true hides the first object of
    /// the pair and shows the second.
    /// </summary>
    public bool kaput; 
    /// <summary>
    /// bagaj does not swap objects. It writes the x component of bagajg's local rotation
    /// quaternion.
    /// </summary>
    public bool bagaj; 
    public bool sagon;
    public bool solon;
    public bool sagarka;
    public bool solarka;
    /// <summary>
    /// When true, selects the button steering setup: sagb and solb are shown, buton is enabled,
    /// Direksiyon is disabled and CarControl.direksiyons is cleared. When false, all four are
    /// reversed.
    /// </summary>
    public bool direka;
    /// <summary>
    /// Only controls whether the pause button is drawn; Start sets it true.
    /// </summary>
    public bool pause;
    /// <summary>
    /// Plays for the hood, trunk and door toggles. click plays for the other main-panel buttons and
    /// the pause button, and air plays for every suspension and camber choice.
    /// </summary>
    public AudioSource kapiac;
	public AudioSource click;
    public AudioSource air;
    /// <summary>
    /// Button faces: each texture below is the image of one button in the pause control or a panel.
    /// </summary>
    public Texture2D PauseTexture;
    public Texture2D sinyalt;
    public Texture2D fart;
    public Texture2D kaputt;
    public Texture2D bagajt;
    public Texture2D sagont;
    public Texture2D sagarkat;
    public Texture2D solont;
    public Texture2D solarkat;
    public Texture2D direk;
    public Texture2D yayt;
    public Texture2D onbas;
    public Texture2D onkalk;
    public Texture2D arkabas;
    public Texture2D arkakalk;
    public Texture2D fulbas;
    public Texture2D fulkalk;
    public Texture2D normal;
    public Texture2D kambert;
    public Texture2D konler;
    public Texture2D karkalar;
    public Texture2D knormal;
    public Texture2D kfull;

    /// <summary>
    /// Targets of the toggle fields. For names ending in g and g2, exactly one of the pair is
    /// active after each OnGUI call.
    /// </summary>
    public GameObject sinyalg;
    public GameObject farg;
    public GameObject kaputg;
    public GameObject kaputg2;
    public GameObject bagajg;
    public GameObject sagong;
    public GameObject sagong2;
    public GameObject solong;
    public GameObject solong2;
    public GameObject sagarkag;
    public GameObject sagarkag2;
    public GameObject solarkag;
    public GameObject solarkag2;
    public GameObject sagb;
    public GameObject solb;
    /// <summary>
    /// The four objects that the air-suspension panel moves (local y) and the camber panel tilts
    /// (euler z). In camber, the sag objects get +15 and the sol objects -15.
    /// </summary>
    public GameObject solonair;
    public GameObject sagonair;
    public GameObject solarkaair;
    public GameObject sagarkaair;
    /// <summary>
    /// Must carry both Direksiyon and buton components; Start and the steering block in OnGUI fetch
    /// them by type each time.
    /// </summary>
    public GameObject direkss;
    
    /// <summary>
    /// Nine spoiler objects, selected by the PlayerPrefs keys spoiler1 through spoiler9 in Update.
    /// After a matching key, only one of them is left active.
    /// </summary>
    public GameObject spoiler1t;
    public GameObject spoiler2t;
    public GameObject spoiler3t;
    public GameObject spoiler4t;
    public GameObject spoiler5t;
    public GameObject spoiler6t;
    public GameObject spoiler7t;
    public GameObject spoiler8t;
    public GameObject spoiler9t;
    /// <summary>
    /// Nine wheel sets, matched to the keys wheel0 through wheel8. Update touches indices 0 to 3 of
    /// every array whenever any wheel key is 1, so each array needs at least four entries; entries
    /// past index 3 are left untouched.
    /// </summary>
    public GameObject[] wheel0;
    public GameObject[] wheel1;
    public GameObject[] wheel2;
    public GameObject[] wheel3;
    public GameObject[] wheel4;
    public GameObject[] wheel5;
    public GameObject[] wheel6;
    public GameObject[] wheel7;
    public GameObject[] wheel8;
 

    /// <summary>
    /// Runs before Start and before any OnGUI call, so m_CarControl is set by the time the steering
    /// block writes to it.
    /// </summary>
    public virtual void Awake() {
        m_CarControl = GetComponent(typeof(CarControl)) as CarControl;
    }

    /// <summary>
    /// Begins with the pause button available and Direksiyon steering enabled. OnGUI then sets
    /// Direksiyon's enabled state from direka on every call, and direka starts false, so both agree
    /// until the steering button is pressed.
    /// </summary>
    public virtual void Start() {
        pause = true;
        
        (direkss.GetComponent(typeof(Direksiyon)) as Direksiyon).enabled = true;
    }
    /// <summary>
    /// Re-applies the saved spoiler and wheel choices every frame, so a PlayerPrefs change takes
    /// effect on the next frame. GetInt returns 0 for a missing key, so when no key is 1 every
    /// object keeps its current active state.
    /// </summary>
    public virtual void Update() {
           // The nine checks are separate ifs run in order, so if several keys are 1 the last one
           // wins. For example, with spoiler2 and spoiler7 both 1, spoiler2t is turned on and then
           // off again, and only spoiler7t stays active.
           if (PlayerPrefs.GetInt("spoiler1") == 1)
    {
        spoiler1t.SetActive(true);
        spoiler2t.SetActive(false);
        spoiler3t.SetActive(false);
        spoiler4t.SetActive(false);
        spoiler5t.SetActive(false);
        spoiler6t.SetActive(false);
        spoiler7t.SetActive(false);
        spoiler8t.SetActive(false);
        spoiler9t.SetActive(false);
    }
           if (PlayerPrefs.GetInt("spoiler2") == 1)
    {
        spoiler1t.SetActive(false);
        spoiler2t.SetActive(true);
        spoiler3t.SetActive(false);
        spoiler4t.SetActive(false);
        spoiler5t.SetActive(false);
        spoiler6t.SetActive(false);
        spoiler7t.SetActive(false);
        spoiler8t.SetActive(false);
        spoiler9t.SetActive(false);
    }
           if (PlayerPrefs.GetInt("spoiler3") == 1)
    {
        spoiler1t.SetActive(false);
        spoiler2t.SetActive(false);
        spoiler3t.SetActive(true);
        spoiler4t.SetActive(false);
        spoiler5t.SetActive(false);
        spoiler6t.SetActive(false);
        spoiler7t.SetActive(false);
        spoiler8t.SetActive(false);
        spoiler9t.SetActive(false);
    }
           if (PlayerPrefs.GetInt("spoiler4") == 1)
    {
        spoiler1t.SetActive(false);
        spoiler2t.SetActive(false);
        spoiler3t.SetActive(false);
        spoiler4t.SetActive(true);
        spoiler5t.SetActive(false);
        spoiler6t.SetActive(false);
        spoiler7t.SetActive(false);
        spoiler8t.SetActive(false);
        spoiler9t.SetActive(false);
    }
       if (PlayerPrefs.GetInt("spoiler5") == 1)
    {
        spoiler1t.SetActive(false);
        spoiler2t.SetActive(false);
        spoiler3t.SetActive(false);
        spoiler4t.SetActive(false);
        spoiler5t.SetActive(true);
        spoiler6t.SetActive(false);
        spoiler7t.SetActive(false);
        spoiler8t.SetActive(false);
        spoiler9t.SetActive(false);
    }
       if (PlayerPrefs.GetInt("spoiler6") == 1)
    {
        spoiler1t.SetActive(false);
        spoiler2t.SetActive(false);
        spoiler3t.SetActive(false);
        spoiler4t.SetActive(false);
        spoiler5t.SetActive(false);
        spoiler6t.SetActive(true);
        spoiler7t.SetActive(false);
        spoiler8t.SetActive(false);
        spoiler9t.SetActive(false);
    }
           if (PlayerPrefs.GetInt("spoiler7") == 1)
    {
        spoiler1t.SetActive(false);
        spoiler2t.SetActive(false);
        spoiler3t.SetActive(false);
        spoiler4t.SetActive(false);
        spoiler5t.SetActive(false);
        spoiler6t.SetActive(false);
        spoiler7t.SetActive(true);
        spoiler8t.SetActive(false);
        spoiler9t.SetActive(false);
    }
           if (PlayerPrefs.GetInt("spoiler8") == 1)
    {
        spoiler1t.SetActive(false);
        spoiler2t.SetActive(false);
        spoiler3t.SetActive(false);
        spoiler4t.SetActive(false);
        spoiler5t.SetActive(false);
        spoiler6t.SetActive(false);
        spoiler7t.SetActive(false);
        spoiler8t.SetActive(true);
        spoiler9t.SetActive(false);
    }
           // This is the last spoiler check, so spoiler9 overrides any other spoiler key that is
           // also 1.
           if (PlayerPrefs.GetInt("spoiler9") == 1)
    {
        spoiler1t.SetActive(false);
        spoiler2t.SetActive(false);
        spoiler3t.SetActive(false);
        spoiler4t.SetActive(false);
        spoiler5t.SetActive(false);
        spoiler6t.SetActive(false);
        spoiler7t.SetActive(false);
        spoiler8t.SetActive(false);
        spoiler9t.SetActive(true);
    }
      // Wheels follow the same scheme: each block turns on all four objects of its own set and
      // turns off the four objects of every other set.
      if (PlayerPrefs.GetInt("wheel0") == 1)
    {
      wheel0[0].SetActive(true);
      wheel0[1].SetActive(true);
      wheel0[2].SetActive(true);
      wheel0[3].SetActive(true);
      wheel1[0].SetActive(false);
      wheel1[1].SetActive(false);
      wheel1[2].SetActive(false);
      wheel1[3].SetActive(false);
      wheel2[0].SetActive(false);
      wheel2[1].SetActive(false);
      wheel2[2].SetActive(false);
      wheel2[3].SetActive(false);
      wheel3[0].SetActive(false);
      wheel3[1].SetActive(false);
      wheel3[2].SetActive(false);
      wheel3[3].SetActive(false);
      wheel4[0].SetActive(false);
      wheel4[1].SetActive(false);
      wheel4[2].SetActive(false);
      wheel4[3].SetActive(false);
       wheel5[0].SetActive(false);
      wheel5[1].SetActive(false);
      wheel5[2].SetActive(false);
      wheel5[3].SetActive(false);
       wheel6[0].SetActive(false);
      wheel6[1].SetActive(false);
      wheel6[2].SetActive(false);
      wheel6[3].SetActive(false);
       wheel7[0].SetActive(false);
      wheel7[1].SetActive(false);
      wheel7[2].SetActive(false);
      wheel7[3].SetActive(false);
       wheel8[0].SetActive(false);
      wheel8[1].SetActive(false);
      wheel8[2].SetActive(false);
      wheel8[3].SetActive(false);
    }
       // As with spoilers, any later wheel key that is also 1 overrides this block in the same
       // frame.
       if (PlayerPrefs.GetInt("wheel1") == 1) {
      wheel0[0].SetActive(false);
      wheel0[1].SetActive(false);
      wheel0[2].SetActive(false);
      wheel0[3].SetActive(false);
      wheel1[0].SetActive(true);
      wheel1[1].SetActive(true);
      wheel1[2].SetActive(true);
      wheel1[3].SetActive(true);
      wheel2[0].SetActive(false);
      wheel2[1].SetActive(false);
      wheel2[2].SetActive(false);
      wheel2[3].SetActive(false);
      wheel3[0].SetActive(false);
      wheel3[1].SetActive(false);
      wheel3[2].SetActive(false);
      wheel3[3].SetActive(false);
      wheel4[0].SetActive(false);
      wheel4[1].SetActive(false);
      wheel4[2].SetActive(false);
      wheel4[3].SetActive(false);
       wheel5[0].SetActive(false);
      wheel5[1].SetActive(false);
      wheel5[2].SetActive(false);
      wheel5[3].SetActive(false);
       wheel6[0].SetActive(false);
      wheel6[1].SetActive(false);
      wheel6[2].SetActive(false);
      wheel6[3].SetActive(false);
       wheel7[0].SetActive(false);
      wheel7[1].SetActive(false);
      wheel7[2].SetActive(false);
      wheel7[3].SetActive(false);
       wheel8[0].SetActive(false);
      wheel8[1].SetActive(false);
      wheel8[2].SetActive(false);
      wheel8[3].SetActive(false);
    }
      if (PlayerPrefs.GetInt("wheel2") == 1)
    {
      wheel0[0].SetActive(false);
      wheel0[1].SetActive(false);
      wheel0[2].SetActive(false);
      wheel0[3].SetActive(false);
      wheel1[0].SetActive(false);
      wheel1[1].SetActive(false);
      wheel1[2].SetActive(false);
      wheel1[3].SetActive(false);
      wheel2[0].SetActive(true);
      wheel2[1].SetActive(true);
      wheel2[2].SetActive(true);
      wheel2[3].SetActive(true);
      wheel3[0].SetActive(false);
      wheel3[1].SetActive(false);
      wheel3[2].SetActive(false);
      wheel3[3].SetActive(false);
      wheel4[0].SetActive(false);
      wheel4[1].SetActive(false);
      wheel4[2].SetActive(false);
      wheel4[3].SetActive(false);
       wheel5[0].SetActive(false);
      wheel5[1].SetActive(false);
      wheel5[2].SetActive(false);
      wheel5[3].SetActive(false);
       wheel6[0].SetActive(false);
      wheel6[1].SetActive(false);
      wheel6[2].SetActive(false);
      wheel6[3].SetActive(false);
       wheel7[0].SetActive(false);
      wheel7[1].SetActive(false);
      wheel7[2].SetActive(false);
      wheel7[3].SetActive(false);
       wheel8[0].SetActive(false);
      wheel8[1].SetActive(false);
      wheel8[2].SetActive(false);
      wheel8[3].SetActive(false);
    }
          if (PlayerPrefs.GetInt("wheel3") == 1)
    {
      wheel0[0].SetActive(false);
      wheel0[1].SetActive(false);
      wheel0[2].SetActive(false);
      wheel0[3].SetActive(false);
      wheel1[0].SetActive(false);
      wheel1[1].SetActive(false);
      wheel1[2].SetActive(false);
      wheel1[3].SetActive(false);
      wheel2[0].SetActive(false);
      wheel2[1].SetActive(false);
      wheel2[2].SetActive(false);
      wheel2[3].SetActive(false);
      wheel3[0].SetActive(true);
      wheel3[1].SetActive(true);
      wheel3[2].SetActive(true);
      wheel3[3].SetActive(true);
      wheel4[0].SetActive(false);
      wheel4[1].SetActive(false);
      wheel4[2].SetActive(false);
      wheel4[3].SetActive(false);
       wheel5[0].SetActive(false);
      wheel5[1].SetActive(false);
      wheel5[2].SetActive(false);
      wheel5[3].SetActive(false);
       wheel6[0].SetActive(false);
      wheel6[1].SetActive(false);
      wheel6[2].SetActive(false);
      wheel6[3].SetActive(false);
       wheel7[0].SetActive(false);
      wheel7[1].SetActive(false);
      wheel7[2].SetActive(false);
      wheel7[3].SetActive(false);
       wheel8[0].SetActive(false);
      wheel8[1].SetActive(false);
      wheel8[2].SetActive(false);
      wheel8[3].SetActive(false);
    }
           if (PlayerPrefs.GetInt("wheel4") == 1)
    {
      wheel0[0].SetActive(false);
      wheel0[1].SetActive(false);
      wheel0[2].SetActive(false);
      wheel0[3].SetActive(false);
      wheel1[0].SetActive(false);
      wheel1[1].SetActive(false);
      wheel1[2].SetActive(false);
      wheel1[3].SetActive(false);
      wheel2[0].SetActive(false);
      wheel2[1].SetActive(false);
      wheel2[2].SetActive(false);
      wheel2[3].SetActive(false);
      wheel3[0].SetActive(false);
      wheel3[1].SetActive(false);
      wheel3[2].SetActive(false);
      wheel3[3].SetActive(false);
        wheel4[0].SetActive(true);
      wheel4[1].SetActive(true);
      wheel4[2].SetActive(true);
      wheel4[3].SetActive(true);
       wheel5[0].SetActive(false);
      wheel5[1].SetActive(false);
      wheel5[2].SetActive(false);
      wheel5[3].SetActive(false);
       wheel6[0].SetActive(false);
      wheel6[1].SetActive(false);
      wheel6[2].SetActive(false);
      wheel6[3].SetActive(false);
       wheel7[0].SetActive(false);
      wheel7[1].SetActive(false);
      wheel7[2].SetActive(false);
      wheel7[3].SetActive(false);
       wheel8[0].SetActive(false);
      wheel8[1].SetActive(false);
      wheel8[2].SetActive(false);
      wheel8[3].SetActive(false);
    }
           if (PlayerPrefs.GetInt("wheel5") == 1)
    {
      wheel0[0].SetActive(false);
      wheel0[1].SetActive(false);
      wheel0[2].SetActive(false);
      wheel0[3].SetActive(false);
      wheel1[0].SetActive(false);
      wheel1[1].SetActive(false);
      wheel1[2].SetActive(false);
      wheel1[3].SetActive(false);
      wheel2[0].SetActive(false);
      wheel2[1].SetActive(false);
      wheel2[2].SetActive(false);
      wheel2[3].SetActive(false);
      wheel3[0].SetActive(false);
      wheel3[1].SetActive(false);
      wheel3[2].SetActive(false);
      wheel3[3].SetActive(false);
        wheel4[0].SetActive(false);
      wheel4[1].SetActive(false);
      wheel4[2].SetActive(false);
      wheel4[3].SetActive(false);
       wheel5[0].SetActive(true);
      wheel5[1].SetActive(true);
      wheel5[2].SetActive(true);
      wheel5[3].SetActive(true);
       wheel6[0].SetActive(false);
      wheel6[1].SetActive(false);
      wheel6[2].SetActive(false);
      wheel6[3].SetActive(false);
       wheel7[0].SetActive(false);
      wheel7[1].SetActive(false);
      wheel7[2].SetActive(false);
      wheel7[3].SetActive(false);
       wheel8[0].SetActive(false);
      wheel8[1].SetActive(false);
      wheel8[2].SetActive(false);
      wheel8[3].SetActive(false);
    }
          if (PlayerPrefs.GetInt("wheel6") == 1)
    {
      wheel0[0].SetActive(false);
      wheel0[1].SetActive(false);
      wheel0[2].SetActive(false);
      wheel0[3].SetActive(false);
      wheel1[0].SetActive(false);
      wheel1[1].SetActive(false);
      wheel1[2].SetActive(false);
      wheel1[3].SetActive(false);
      wheel2[0].SetActive(false);
      wheel2[1].SetActive(false);
      wheel2[2].SetActive(false);
      wheel2[3].SetActive(false);
      wheel3[0].SetActive(false);
      wheel3[1].SetActive(false);
      wheel3[2].SetActive(false);
      wheel3[3].SetActive(false);
        wheel4[0].SetActive(false);
      wheel4[1].SetActive(false);
      wheel4[2].SetActive(false);
      wheel4[3].SetActive(false);
       wheel5[0].SetActive(false);
      wheel5[1].SetActive(false);
      wheel5[2].SetActive(false);
      wheel5[3].SetActive(false);
       wheel6[0].SetActive(true);
      wheel6[1].SetActive(true);
      wheel6[2].SetActive(true);
      wheel6[3].SetActive(true);
       wheel7[0].SetActive(false);
      wheel7[1].SetActive(false);
      wheel7[2].SetActive(false);
      wheel7[3].SetActive(false);
       wheel8[0].SetActive(false);
      wheel8[1].SetActive(false);
      wheel8[2].SetActive(false);
      wheel8[3].SetActive(false);
    }
          if (PlayerPrefs.GetInt("wheel7") == 1)
    {
      wheel0[0].SetActive(false);
      wheel0[1].SetActive(false);
      wheel0[2].SetActive(false);
      wheel0[3].SetActive(false);
      wheel1[0].SetActive(false);
      wheel1[1].SetActive(false);
      wheel1[2].SetActive(false);
      wheel1[3].SetActive(false);
      wheel2[0].SetActive(false);
      wheel2[1].SetActive(false);
      wheel2[2].SetActive(false);
      wheel2[3].SetActive(false);
      wheel3[0].SetActive(false);
      wheel3[1].SetActive(false);
      wheel3[2].SetActive(false);
      wheel3[3].SetActive(false);
        wheel4[0].SetActive(false);
      wheel4[1].SetActive(false);
      wheel4[2].SetActive(false);
      wheel4[3].SetActive(false);
       wheel5[0].SetActive(false);
      wheel5[1].SetActive(false);
      wheel5[2].SetActive(false);
      wheel5[3].SetActive(false);
       wheel6[0].SetActive(false);
      wheel6[1].SetActive(false);
      wheel6[2].SetActive(false);
      wheel6[3].SetActive(false);
       wheel7[0].SetActive(true);
      wheel7[1].SetActive(true);
      wheel7[2].SetActive(true);
      wheel7[3].SetActive(true);
       wheel8[0].SetActive(false);
      wheel8[1].SetActive(false);
      wheel8[2].SetActive(false);
      wheel8[3].SetActive(false);
    }
           // This is the last wheel check, so with wheel0 and wheel8 both 1, only the wheel8 set
           // ends up active.
           if (PlayerPrefs.GetInt("wheel8") == 1)
    {
      wheel0[0].SetActive(false);
      wheel0[1].SetActive(false);
      wheel0[2].SetActive(false);
      wheel0[3].SetActive(false);
      wheel1[0].SetActive(false);
      wheel1[1].SetActive(false);
      wheel1[2].SetActive(false);
      wheel1[3].SetActive(false);
      wheel2[0].SetActive(false);
      wheel2[1].SetActive(false);
      wheel2[2].SetActive(false);
      wheel2[3].SetActive(false);
      wheel3[0].SetActive(false);
      wheel3[1].SetActive(false);
      wheel3[2].SetActive(false);
      wheel3[3].SetActive(false);
        wheel4[0].SetActive(false);
      wheel4[1].SetActive(false);
      wheel4[2].SetActive(false);
      wheel4[3].SetActive(false);
       wheel5[0].SetActive(false);
      wheel5[1].SetActive(false);
      wheel5[2].SetActive(false);
      wheel5[3].SetActive(false);
       wheel6[0].SetActive(false);
      wheel6[1].SetActive(false);
      wheel6[2].SetActive(false);
      wheel6[3].SetActive(false);
       wheel7[0].SetActive(false);
      wheel7[1].SetActive(false);
      wheel7[2].SetActive(false);
      wheel7[3].SetActive(false);
       wheel8[0].SetActive(true);
      wheel8[1].SetActive(true);
      wheel8[2].SetActive(true);
      wheel8[3].SetActive(true);
    }
    }
    /// <summary>
    /// Unity calls this once per GUI event, which can be several times a frame. A click is handled
    /// in the call where GUI.Button returns true, while the state block at the end runs on every
    /// call. Panels are checked in the order camber, air suspension, main, so a sub-panel choice
    /// that sets showControls true has the main panel drawn in that same call.
    /// </summary>
    public virtual void OnGUI() {
    // Depth 1 places this GUI behind any OnGUI script with a lower depth value.
    GUI.depth = 1;
    // pause only controls whether the button exists. A click flips the main panel and closes both
    // sub-panels, so afterwards at most the main panel is open.
    if (pause){
    // Rects scale from half the screen size, and Screen.width/2 is integer division done before
    // the float multiply. On 1920x1080 this button sits at x 960*1.35 = 1296, y 540*1.7 = 918, and
    // is 240 by 135 pixels.
    if (GUI.Button(new Rect(Screen.width/2*1.35f,Screen.height/2*1.7f,Screen.width/2*(0.25f),Screen.height/2*(0.25f)),PauseTexture,pausestil))
     {showControls =! showControls;showYay =false;showKamber =false;click.Play();}
    }
    // Camber sub-panel: every choice rewrites only the z euler angle, keeping x and y, plays air
    // and returns to the main panel.
    if (showKamber )
    {
           // These lines change the current skin's box style, which any later default-styled box
           // also uses; the panel box here draws with kutu.
           GUI.skin.box.fontSize = 15;
        GUI.skin.box.fontStyle = FontStyle.Bold; 
         // All three panels use this rectangle. On 1920x1080 it is x 576, y 108, 960 wide and 810
         // high.
         GUI.Box(new Rect (Screen.width/2*0.6f,Screen.height/2*0.2f,Screen.width/2*1f,Screen.height/2*1.5f), "Car Camber",kutu);
         // Panel buttons use Screen.height for both width and height so they stay square: 540*0.5
         // = 270 pixels on a 1080-high screen. The kfull choice tilts all four objects.
         if(GUI.Button(new Rect(Screen.width/2*1.1f,Screen.height/2*0.45f,Screen.height/2*0.5f,Screen.height/2*0.5f),kfull,pausestil))
         {
                 // eulerAngles returns a Vector3 copy, so each rotation is read, rebuilt with a
                 // new z and assigned back. This sets the world rotation, not the local one.
                 Vector3 sagonairAngles = sagonair.transform.eulerAngles;
                 sagonair.transform.eulerAngles = new Vector3(sagonairAngles.x, sagonairAngles.y, 15);  
                 Vector3 sagarkaairAngles = sagarkaair.transform.eulerAngles;
                 sagarkaair.transform.eulerAngles = new Vector3(sagarkaairAngles.x, sagarkaairAngles.y, 15);  
                 Vector3 solonairAngles = solonair.transform.eulerAngles;
                 // The sol objects get the opposite sign (-15) of the sag objects (+15).
                 solonair.transform.eulerAngles = new Vector3(solonairAngles.x, solonairAngles.y, -15);  
                 Vector3 solarkaairAngles = solarkaair.transform.eulerAngles;
                 solarkaair.transform.eulerAngles = new Vector3(solarkaairAngles.x, solarkaairAngles.y, -15);
              air.Play(); 
              showControls = true;showKamber = false;
         }
         // The knormal choice resets z to 0 on all four objects, keeping their x and y.
         if(GUI.Button(new Rect(Screen.width/2*1.1f,Screen.height/2*1.05f,Screen.height/2*0.5f,Screen.height/2*0.5f),knormal,pausestil))
         {
                 Vector3 sagonairAngles = sagonair.transform.eulerAngles;
                 sagonair.transform.eulerAngles = new Vector3(sagonairAngles.x, sagonairAngles.y, 0);  
                 Vector3 sagarkaairAngles = sagarkaair.transform.eulerAngles;
                 sagarkaair.transform.eulerAngles = new Vector3(sagarkaairAngles.x, sagarkaairAngles.y, 0);  
                 Vector3 solonairAngles = solonair.transform.eulerAngles;
                 solonair.transform.eulerAngles = new Vector3(solonairAngles.x, solonairAngles.y, 0);  
                 Vector3 solarkaairAngles = solarkaair.transform.eulerAngles;
                 solarkaair.transform.eulerAngles = new Vector3(solarkaairAngles.x, solarkaairAngles.y, 0);
              air.Play(); 
              showControls = true;showKamber = false;
         }
         // Partial choices touch only one pair. konler tilts sagonair and solonair, and karkalar
         // below tilts sagarkaair and solarkaair; the other pair keeps its current angle.
         if(GUI.Button(new Rect(Screen.width/2*0.85f,Screen.height/2*0.45f,Screen.height/2*0.5f,Screen.height/2*0.5f),konler,pausestil))
         {
                 Vector3 sagonairAngles = sagonair.transform.eulerAngles;
                 sagonair.transform.eulerAngles = new Vector3(sagonairAngles.x, sagonairAngles.y, 15);  
                 Vector3 solonairAngles = solonair.transform.eulerAngles;
                 solonair.transform.eulerAngles = new Vector3(solonairAngles.x, solonairAngles.y, -15);  
              air.Play(); 
              showControls = true;showKamber = false;
         }
         if(GUI.Button(new Rect(Screen.width/2*0.85f,Screen.height/2*1.05f,Screen.height/2*0.5f,Screen.height/2*0.5f),karkalar,pausestil))
         {
                 Vector3 sagarkaairAngles = sagarkaair.transform.eulerAngles;
                 sagarkaair.transform.eulerAngles = new Vector3(sagarkaairAngles.x, sagarkaairAngles.y, 15);  
                 Vector3 solarkaairAngles = solarkaair.transform.eulerAngles;
                 solarkaair.transform.eulerAngles = new Vector3(solarkaairAngles.x, solarkaairAngles.y, -15);
               air.Play();
               showControls = true;showKamber = false;
         }
    }
    // Air-suspension sub-panel: every choice sets only the local y of some of the four objects to
    // 0.35, 0.55 or 0.75, plays air and returns to the main panel.
    if (showYay)
    {
         GUI.skin.box.fontSize = 15;
        GUI.skin.box.fontStyle = FontStyle.Bold; 
         GUI.Box(new Rect (Screen.width/2*0.6f,Screen.height/2*0.2f,Screen.width/2*1f,Screen.height/2*1.5f), "Air Suspension",kutu);
         // fulkalk sets all four objects to 0.35, fulbas below sets all four to 0.75, and normal
         // sets all four to 0.55.
         if(GUI.Button(new Rect(Screen.width/2*1.3f,Screen.height/2*0.5f,Screen.height/2*0.5f,Screen.height/2*0.5f),fulkalk,pausestil))
        {
             // localPosition is returned as a struct copy, so the changed y only takes effect once
             // the vector is assigned back through the property.
             Vector3 sagonairPosition = sagonair.transform.localPosition;
            sagonairPosition.y = 0.35f;
            sagonair.transform.localPosition = sagonairPosition;
             Vector3 sagarkaairPosition = sagarkaair.transform.localPosition;
            sagarkaairPosition.y = 0.35f;
            sagarkaair.transform.localPosition = sagarkaairPosition;
             Vector3 solonairPosition = solonair.transform.localPosition;
            solonairPosition.y = 0.35f;
            solonair.transform.localPosition = solonairPosition;
             Vector3 solarkaairPosition = solarkaair.transform.localPosition;
            solarkaairPosition.y = 0.35f;
            solarkaair.transform.localPosition = solarkaairPosition;
          air.Play();  showControls = true;showYay = false;
        }
          if(GUI.Button(new Rect(Screen.width/2*1.3f,Screen.height/2*1f,Screen.height/2*0.5f,Screen.height/2*0.5f),fulbas,pausestil))
        {
             Vector3 sagonairPosition = sagonair.transform.localPosition;
            sagonairPosition.y = 0.75f;
            sagonair.transform.localPosition = sagonairPosition;
             Vector3 sagarkaairPosition = sagarkaair.transform.localPosition;
            sagarkaairPosition.y = 0.75f;
            sagarkaair.transform.localPosition = sagarkaairPosition;
             Vector3 solonairPosition = solonair.transform.localPosition;
            solonairPosition.y = 0.75f;
            solonair.transform.localPosition = solonairPosition;
             Vector3 solarkaairPosition = solarkaair.transform.localPosition;
            solarkaairPosition.y = 0.75f;
            solarkaair.transform.localPosition = solarkaairPosition;
          air.Play();  showControls = true;showYay = false;
        }
        if(GUI.Button(new Rect(Screen.width/2*1f,Screen.height/2*1.4f,Screen.height/2*0.5f,Screen.height/2*0.5f),normal,pausestil))
        {
             Vector3 sagonairPosition = sagonair.transform.localPosition;
            sagonairPosition.y = 0.55f;
            sagonair.transform.localPosition = sagonairPosition;
             Vector3 sagarkaairPosition = sagarkaair.transform.localPosition;
            sagarkaairPosition.y = 0.55f;
            sagarkaair.transform.localPosition = sagarkaairPosition;
             Vector3 solonairPosition = solonair.transform.localPosition;
            solonairPosition.y = 0.55f;
            solonair.transform.localPosition = solonairPosition;
             Vector3 solarkaairPosition = solarkaair.transform.localPosition;
            solarkaairPosition.y = 0.55f;
            solarkaair.transform.localPosition = solarkaairPosition;
          air.Play();  showControls = true;showYay = false;
        }
         // From here each button moves a single pair. onkalk and onbas set sagonair and solonair
         // to 0.35 and 0.75; arkakalk and arkabas set sagarkaair and solarkaair to 0.35 and 0.75.
         if(GUI.Button(new Rect(Screen.width/2*1f,Screen.height/2*0.5f,Screen.height/2*0.5f,Screen.height/2*0.5f),onkalk,pausestil))
        {
             Vector3 sagonairPosition = sagonair.transform.localPosition;
            sagonairPosition.y = 0.35f;
            sagonair.transform.localPosition = sagonairPosition;
             Vector3 solonairPosition = solonair.transform.localPosition;
            solonairPosition.y = 0.35f;
            solonair.transform.localPosition = solonairPosition;
          air.Play();  showControls = true;showYay = false; 
        }
         if(GUI.Button(new Rect(Screen.width/2*1f,Screen.height/2*1f,Screen.height/2*0.5f,Screen.height/2*0.5f),arkakalk,pausestil))
        {
             Vector3 sagarkaairPosition = sagarkaair.transform.localPosition;
            sagarkaairPosition.y = 0.35f;
            sagarkaair.transform.localPosition = sagarkaairPosition;
             Vector3 solarkaairPosition = solarkaair.transform.localPosition;
            solarkaairPosition.y = 0.35f;
            solarkaair.transform.localPosition = solarkaairPosition;
          air.Play();  showControls = true;showYay = false;
        }
          if(GUI.Button(new Rect(Screen.width/2*0.7f,Screen.height/2*0.5f,Screen.height/2*0.5f,Screen.height/2*0.5f),onbas,pausestil))
        {
             Vector3 sagonairPosition = sagonair.transform.localPosition;
            sagonairPosition.y = 0.75f;
            sagonair.transform.localPosition = sagonairPosition;
             Vector3 solonairPosition = solonair.transform.localPosition;
            solonairPosition.y = 0.75f;
            solonair.transform.localPosition = solonairPosition;
          air.Play();  showControls = true;showYay = false;
        }
        if(GUI.Button(new Rect(Screen.width/2*0.7f,Screen.height/2*1f,Screen.height/2*0.5f,Screen.height/2*0.5f),arkabas,pausestil))
        {
             Vector3 sagarkaairPosition = sagarkaair.transform.localPosition;
            sagarkaairPosition.y = 0.75f;
            sagarkaair.transform.localPosition = sagarkaairPosition;
             Vector3 solarkaairPosition = solarkaair.transform.localPosition;
            solarkaairPosition.y = 0.75f;
            solarkaair.transform.localPosition = solarkaairPosition;
          air.Play();  showControls = true;showYay =false;
        }
        
    }
    // Main panel: each toggle button flips its field, plays a sound and flips showControls, which
    // closes the panel because it was true. The yayt and kambert buttons open a sub-panel and
    // clear showControls instead.
    if(showControls ) { 
     GUI.skin.box.fontSize = 15;
     GUI.skin.box.fontStyle = FontStyle.Bold; 
     GUI.Box(new Rect (Screen.width/2*0.6f,Screen.height/2*0.2f,Screen.width/2*1f,Screen.height/2*1.5f), "Car Manager",kutu);
     // On 1920x1080 this button is at x 960*1.2 = 1152, y 540*0.4 = 216, and is 216 pixels square.
     if(GUI.Button(new Rect(Screen.width/2*1.2f,Screen.height/2*0.4f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),sinyalt,pausestil))
        {sinyal =!sinyal;click.Play();showControls =! showControls; 
       }
        if(GUI.Button(new Rect(Screen.width/2*1f,Screen.height/2*0.5f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),fart,pausestil))
        {far =!far;click.Play();showControls =! showControls; 
       }
        if(GUI.Button(new Rect(Screen.width/2*1f,Screen.height/2*0.9f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),kaputt,pausestil))
       {kaput = !kaput;this.kapiac.Play();showControls =! showControls; 
       }
        if(GUI.Button(new Rect(Screen.width/2*1f,Screen.height/2*1.3f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),bagajt,pausestil))
       {bagaj = !bagaj;this.kapiac.Play();showControls =! showControls; 
       }
        if(GUI.Button(new Rect(Screen.width/2*1.2f,Screen.height/2*0.8f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),sagont,pausestil))
       {sagon = !sagon;this.kapiac.Play();showControls =! showControls; 
       }
       if(GUI.Button(new Rect(Screen.width/2*0.8f,Screen.height/2*0.8f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),solont,pausestil))
       {solon = !solon;this.kapiac.Play();showControls =! showControls;
       }
       if(GUI.Button(new Rect(Screen.width/2*0.8f,Screen.height/2*0.4f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),direk,pausestil))
       {direka =!direka;click.Play();showControls =! showControls;
      }
       // A sub-panel opened here first appears on the next OnGUI call, because the sub-panel
       // blocks above have already run in this one.
       if(GUI.Button(new Rect(Screen.width/2*1.4f,Screen.height/2*1.2f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),yayt,pausestil))
       {click.Play();showYay =!showYay;showControls =false;
      }
       if(GUI.Button(new Rect(Screen.width/2*0.58f,Screen.height/2*1.2f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),kambert,pausestil))
       {click.Play();showKamber =!showKamber;showControls =false;
      }
       // Arkalar only hides these two buttons; the sagarka and solarka fields are still applied to
       // their objects below.
       if(Arkalar){
        if(GUI.Button(new Rect(Screen.width/2*1.2f,Screen.height/2*1.2f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),sagarkat,pausestil)){
        sagarka =!sagarka;this.kapiac.Play();showControls =! showControls;
       }
       if(GUI.Button(new Rect(Screen.width/2*0.8f,Screen.height/2*1.2f,Screen.height/2*(0.4f),Screen.height/2*(0.4f)),solarkat,pausestil))
       {
           solarka =!solarka;this.kapiac.Play();showControls =! showControls;
       }
       }
   
   
    }
    // Applies every toggle to the scene on each OnGUI call, whether or not a panel is open, so the
    // public fields drive the objects even when set without the GUI.
    if(this.sinyal){sinyalg.SetActive(true);}
        if(!this.sinyal  ){sinyalg.SetActive(false);}
        if(far){farg.SetActive(true);}
        if(!far){farg.SetActive(false);}
        if(kaput){kaputg.SetActive(false);kaputg2.SetActive(true);}
        if(!kaput){kaputg.SetActive(true);kaputg2.SetActive(false);}
        // Writes the x component of the local rotation quaternion directly (0.35 when bagaj is
        // true, 0 when false) while keeping y, z and w, instead of setting an angle.
        if(bagaj){
        Quaternion bagajgRotation = bagajg.transform.localRotation;
        bagajg.transform.localRotation = new Quaternion(0.35f, bagajgRotation.y, bagajgRotation.z, bagajgRotation.w);
          }
        if(!bagaj){
        Quaternion bagajgRotation = bagajg.transform.localRotation;
        bagajg.transform.localRotation = new Quaternion(0, bagajgRotation.y, bagajgRotation.z, bagajgRotation.w);
        }
        // Each door flag keeps exactly one object of its pair active: true shows the g2 object,
        // false shows the g object.
        if(sagon){sagong.SetActive(false);sagong2.SetActive(true);}
        if(!sagon){sagong.SetActive(true);sagong2.SetActive(false);}
        if(sagarka){sagarkag.SetActive(false);sagarkag2.SetActive(true);}
        if(!sagarka){sagarkag.SetActive(true);sagarkag2.SetActive(false);}
        if(solon){solong.SetActive(false);solong2.SetActive(true);}
        if(!solon){solong.SetActive(true);solong2.SetActive(false);}
        if(solarka){solarkag.SetActive(false);solarkag2.SetActive(true);}
        if(!solarka){solarkag.SetActive(true);solarkag2.SetActive(false);}
        // Both steering branches set all four pieces, so after this block buton and Direksiyon are
        // never enabled together. GetComponent returns null if direkss lacks either component, and
        // the cast call would then throw.
        if(direka){sagb.SetActive(true);
                         solb.SetActive(true);
                         (direkss.GetComponent(typeof(buton)) as buton).enabled = true;
                        // Tells CarControl which steering source is active; this relies on
                        // m_CarControl having been found in Awake.
                        m_CarControl.direksiyons = false;
                        (direkss.GetComponent(typeof(Direksiyon)) as Direksiyon).enabled = false;
                        
                       }
        // Default branch, since direka starts false: side buttons hidden, buton disabled,
        // Direksiyon enabled and direksiyons true, matching the setup from Start.
        if (!direka){sagb.SetActive(false);
                     solb.SetActive(false);
                     (direkss.GetComponent(typeof(buton)) as buton).enabled = false;
                     m_CarControl.direksiyons = true;
                     (direkss.GetComponent(typeof(Direksiyon)) as Direksiyon).enabled = true;
                    }
    }
}
