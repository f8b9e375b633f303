/*
 * Runs a menu scene with Unity's immediate-mode GUI, where private bool flags decide which panel
 * OnGUI draws. Buttons flip those flags, switch which of five camera objects is active, and start
 * coroutines that either wait and then open a panel or wait and then load a scene. Choices for
 * body colour, window colour, wheels and spoiler are saved as one-hot groups of PlayerPrefs int
 * keys when a button is pressed. Update reads the spoiler and wheel keys every frame and shows the
 * matching models, so a saved spoiler or wheel choice comes back on the next run. Start runs as a
 * coroutine that shows an intro camera for 8 seconds before the main panel appears, and OnGUI
 * always ends by drawing a full-screen texture whose alpha moves in the direction given by
 * fadeDir.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// With this attribute Update and OnGUI also run in the editor outside play mode, so the
/// PlayerPrefs checks in Update can switch the spoiler and wheel objects on and off while the scene
/// is being edited.
/// </summary>
[ExecuteInEditMode]
public class MainMenu : MonoBehaviour
{
/// <summary>
/// Read only in Start; whichever branch runs there, mainmenu is cleared before the intro wait and
/// set true after it.
/// </summary>
public bool ismainmenu=true;
/// <summary>
/// cam1 is the intro view, cam2 the main-menu view, cam3 the view for the parking and free-driver
/// panels, cam4 the spoiler view and cam5 the wheel view; the code switches between them with
/// SetActive.
/// </summary>
public GameObject cam1;
public GameObject cam2;
public GameObject cam3;
public GameObject cam4;
public GameObject cam5;
/// <summary>
/// scrtx and texturemen are hidden whenever a camera move or panel change starts, and shown again
/// by the end of the intro and by every Back button.
/// </summary>
public GameObject scrtx;
public GameObject texturemen;
/// <summary>
/// Made active by OpenParking after its wait; the garage, colour, wheel, spoiler, window and
/// parking Back buttons hide it again.
/// </summary>
public GameObject parklevel;
public GameObject spoilerspot;
/// <summary>
/// spoiler1 to spoiler9 match the PlayerPrefs keys "spoiler1" to "spoiler9"; each block that
/// touches them turns at most one on.
/// </summary>
public GameObject spoiler1;
public GameObject spoiler2;
public GameObject spoiler3;
public GameObject spoiler4;
public GameObject spoiler5;
public GameObject spoiler6;
public GameObject spoiler7;
public GameObject spoiler8;
public GameObject spoiler9;
/// <summary>
/// push plays on wheel and spoiler picks, spray on body and window colour picks, and click on
/// navigation buttons.
/// </summary>
public AudioSource push;
public AudioSource spray;
public AudioSource click;
/// <summary>
/// Image for the bottom-right main-menu button that opens a web address.
/// </summary>
public Texture2D diger;

/// <summary>
/// wheel0 to wheel8 line up with the keys "wheel0" to "wheel8". Indices 0 to 3 are used directly,
/// so each array must hold at least four objects or SetActive calls throw. wheel0 is the set that
/// the wheel Reset button selects.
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
public string newgamelevelname;
private bool Audiob;
private string volume = "Ses";
private int opacity = 1;
/// <summary>
/// mainmenu, jobmenu, car1, car2, modifie, options, window, spoilera and wheelc each gate one block
/// in OnGUI. Nothing stops two of them from being true at once; in that case both blocks draw, in
/// source order.
/// </summary>
private bool mainmenu;
private bool jobmenu;
private bool car1;
private bool car2;
/// <summary>
/// Gates the stand-alone Back button near the end of OnGUI; only OpenParking sets it, after its
/// wait.
/// </summary>
private bool backbt;
private bool optons;
private bool options;
private bool modifie;
private bool window;
private bool spoilera;
private bool wheelc;
private bool start;
/// <summary>
/// Body material. Colour buttons set its color and its "_MainTex" texture. Because this is a
/// material reference, every renderer that uses the material changes, not only one object.
/// </summary>
public Material Player;
public Material PlayerCam;	// cam rengi
/// <summary>
/// Swatch images for the colour buttons, used by both the body-colour and window-colour panels in a
/// grid of three columns and two rows.
/// </summary>
public Texture2D beyaz;
public Texture2D siyah;
public Texture2D mavi;
public Texture2D yesil;
public Texture2D kirmizi;
public Texture2D sari;
/// <summary>
/// Images for the three texture buttons: renktex goes with cartex, renktex2 with cartex1 and
/// renktex3 with cartex3.
/// </summary>
public Texture2D renktex;
public Texture2D renktex2;
public Texture2D renktex3;
/// <summary>
/// Numbered button images: the wheel panel uses sayi1 to sayi8 and the spoiler panel uses sayi1 to
/// sayi9.
/// </summary>
public Texture2D sayi1;
public Texture2D sayi2;
public Texture2D sayi3;
public Texture2D sayi4;
public Texture2D sayi5;
public Texture2D sayi6;
public Texture2D sayi7;
public Texture2D sayi8;
public Texture2D sayi9;
/// <summary>
/// cartex2 is the texture placed under every solid-colour pick; cartex, cartex1 and cartex3 are
/// each set by one texture button.
/// </summary>
public Texture cartex;
public Texture cartex1;
public Texture cartex3;
public Texture cartex2;
private bool  parkinga;
private bool  loadss;
/// <summary>
/// Stretched over the whole screen at the end of every OnGUI call, with its alpha taken from the
/// alpha field.
/// </summary>
public Texture2D fadeOutTexture;
/// <summary>
/// car1t and car2t label the two jobmenu buttons; policetx and racetx label the two buttons of the
/// car1 and car2 panels.
/// </summary>
public Texture2D  car1t;
public Texture2D  car2t;
public Texture2D  policetx;
public Texture2D  racetx;
/// <summary>
/// Alpha change per second of Time.deltaTime. At 0.3, a full fade from 1 to 0 or from 0 to 1 takes
/// 1 / 0.3, about 3.3 seconds, counting one step per frame.
/// </summary>
public float fadeSpeed = 0.3f;
/// <summary>
/// Given to GUI.depth just before the fade texture is drawn; among scripts' OnGUI output, lower
/// depth values are drawn on top.
/// </summary>
public int drawDepth = -1000;
/// <summary>
/// 1 means the fade texture fully covers the screen and 0 means it is invisible; OnGUI clamps it to
/// that range.
/// </summary>
private float alpha = 1.0f;
/// <summary>
/// -1 makes the screen clear and +1 makes it cover; fadeIn and fadeOut are the only code that
/// changes it.
/// </summary>
private int fadeDir = -1;
/// <summary>
/// Buttonz styles the main and garage text buttons, Buttonbac the Back and Reset buttons, Buttons
/// the large image buttons, Buttonzs the swatch and number buttons, and Buttonrk the web-link
/// button.
/// </summary>
public GUIStyle Buttonrk;
public GUIStyle Buttonz;
public GUIStyle Buttonbac;
public GUIStyle Buttons;
public GUIStyle Buttonzs;
public GUISkin Slider;
public GUIStyle Textz;
/// <summary>
/// Unity runs an IEnumerator Start as a coroutine, so the yield below pauses this method while
/// frames, Update and OnGUI keep running.
/// </summary>
IEnumerator Start() {
  // Starting at full cover with fadeDir -1 makes the screen clear from the fade texture over about
  // 3.3 seconds while the intro camera plays.
  alpha = 1;
        fadeIn();
       // These branches write mainmenu, optons or start. A few steps below, mainmenu is cleared
       // whatever ismainmenu holds, so no main-panel buttons draw during the intro.
       if(ismainmenu)mainmenu=true;
      else optons=true;
      if(ismainmenu) mainmenu=true;
      else start=true;
	// The intro shows cam1 with cam2 off and texturemen hidden; only the fade texture is drawn in
	// OnGUI during the wait.
	cam1.SetActive(true);
	cam2.SetActive(false);
	mainmenu=false;
	texturemen.SetActive(false);
// WaitForSeconds counts scaled game time, so the intro lasts 8 seconds unless Time.timeScale is
// changed.
yield return new WaitForSeconds (8);
	// After the intro, cam1 and cam3 are turned off and cam2 on, so cam2 is the view when the main
	// panel first appears.
	cam1.SetActive(false);
    cam3.SetActive(false);
    cam2.SetActive(true);
    scrtx.SetActive(true);
    texturemen.SetActive(true);
    mainmenu=true;
	
		// spoilerspot is shown only while the spoiler panel is open; OpenSpoiler turns it on, and the
		// spoiler and wheel Back buttons turn it off.
		spoilerspot.SetActive(false);
}

/// <summary>
/// Each frame, re-applies the saved spoiler and wheel choices. The ifs have no else, so if several
/// keys hold 1, the last matching block wins; for example spoiler2 and spoiler7 both at 1 leave
/// spoiler7 shown. PlayerPrefs.GetInt returns 0 for a missing key, so on a first run, or after the
/// spoiler Reset, no block matches and the objects keep their current state.
/// </summary>
void Update()
{
	
		// Example: with "spoiler3" at 1 and all other spoiler keys at 0, only the third block
		// runs, so spoiler3 is on and the other eight are off.
		if(PlayerPrefs.GetInt("spoiler1") == 1)
{
spoiler1.SetActive(true);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
}

		if(PlayerPrefs.GetInt("spoiler2") == 1)
{
spoiler1.SetActive(false);
spoiler2.SetActive(true);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
}



				if(PlayerPrefs.GetInt("spoiler3") == 1)
{
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(true);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
}
	if(PlayerPrefs.GetInt("spoiler4") == 1)
{
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(true);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
}

	if(PlayerPrefs.GetInt("spoiler5") == 1)
{
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(true);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
}
	if(PlayerPrefs.GetInt("spoiler6") == 1)
{
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(true);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
}
	if(PlayerPrefs.GetInt("spoiler7") == 1)
{
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(true);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
}
	if(PlayerPrefs.GetInt("spoiler8") == 1)
{
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(true);
spoiler9.SetActive(false);
}
	if(PlayerPrefs.GetInt("spoiler9") == 1)
{
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(true);
}

		// Same pattern for the nine wheel sets: the set whose key is 1 is turned on and the other
		// eight are turned off. Before any wheel pick or Reset, no key is 1 and the sets stay as
		// they are in the scene.
		if(PlayerPrefs.GetInt("wheel0") == 1)
{
// If an array holds fewer than four objects, the index throws here, and the rest of this Update
// call, including the later wheel blocks, does not run that frame.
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

		if(PlayerPrefs.GetInt("wheel1") == 1)
{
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

		if(PlayerPrefs.GetInt("wheel2") == 1)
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

		if(PlayerPrefs.GetInt("wheel3") == 1)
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
	
		if(PlayerPrefs.GetInt("wheel4") == 1)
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
		if(PlayerPrefs.GetInt("wheel5") == 1)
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
	if(PlayerPrefs.GetInt("wheel6") == 1)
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
	if(PlayerPrefs.GetInt("wheel7") == 1)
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
	if(PlayerPrefs.GetInt("wheel8") == 1)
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
/// Only sets the direction; alpha itself moves in OnGUI on each call.
/// </summary>
void fadeIn(){
        fadeDir = -1; }
     
    /// <summary>
    /// Sets the fade direction to cover the screen; callers start a scene-load or quit coroutine
    /// right after this.
    /// </summary>
    void fadeOut(){
        fadeDir = 1;}

 /// <summary>
 /// Started by the Parking button. It hides the menu and switches from cam2 to cam3 at once, then
 /// after 1.3 seconds shows parklevel and turns on backbt. During the wait no panel flag is set, so
 /// OnGUI draws only the fade texture, and Parking can't be pressed twice because mainmenu is
 /// already false.
 /// </summary>
 IEnumerator OpenParking()
{
	    scrtx.SetActive(false);
    cam2.SetActive(false);
    cam3.SetActive(true);
    texturemen.SetActive(false);
    mainmenu=false;
	yield return new WaitForSeconds (1.3f);
	parklevel.SetActive(true);
    backbt=true;
}

/// <summary>
/// This follows the same steps as OpenParking, but after the wait it opens the car1 panel instead
/// of parklevel.
/// </summary>
IEnumerator OpenFreeDriver()
{
	    scrtx.SetActive(false);
    cam2.SetActive(false);
    cam3.SetActive(true);
    texturemen.SetActive(false);
    mainmenu=false;
	yield return new WaitForSeconds (1.3f);
  	car1=true;
}

/// <summary>
/// Waits 1.5 seconds so the fade that the caller started can show, then loads the scene named
/// "Drift". Application.LoadLevel needs that name to match a scene in the build's scene list.
/// Example: with fadeSpeed 0.3 and alpha at 0, one step per frame brings alpha to about 0.45 after
/// 1.5 seconds, so the load starts with the screen partly covered.
/// </summary>
IEnumerator LoadDrift()
{
yield return new WaitForSeconds (1.5f);
	Application.LoadLevel("Drift");
}
/// <summary>
/// The wait and the scene-list rule are the same as in LoadDrift, here for "raceonce".
/// </summary>
IEnumerator LoadRace()
{
yield return new WaitForSeconds (1.5f);
	Application.LoadLevel("raceonce");
}
/// <summary>
/// Same 1.5-second wait as the load coroutines; Application.Quit has no effect when running in the
/// editor.
/// </summary>
IEnumerator QuitGame()
{
yield return new WaitForSeconds (1.5f);
	Application.Quit();
}

/// <summary>
/// Waits 1.5 seconds, then loads the scene named "Menu" by name, with the same scene-list rule as
/// LoadDrift.
/// </summary>
IEnumerator LoadMenu()
{
yield return new WaitForSeconds (1.5f);
    Application.LoadLevel("Menu");
}

/// <summary>
/// Started by the left image button of the car1 and car2 panels after fadeOut; loads "free1".
/// </summary>
IEnumerator LoadFree1()
{
yield return new WaitForSeconds (1.5f);
    Application.LoadLevel("free1");
}
/// <summary>
/// Started by the right image button of the car1 and car2 panels after fadeOut; loads "free2".
/// </summary>
IEnumerator LoadFree2()
{
yield return new WaitForSeconds (1.5f);
    Application.LoadLevel("free2");
}
/// <summary>
/// Started by the right jobmenu button after fadeOut; loads "free3".
/// </summary>
IEnumerator LoadFree3()
{
yield return new WaitForSeconds (1.5f);
    Application.LoadLevel("free3");
}
/// <summary>
/// Opens the body-colour panel by setting options. Clearing modifie removes the garage buttons, so
/// only the colour panel draws.
/// </summary>
void OpenCarColor()
{
   options=true;
   mainmenu=false;
   modifie=false; 
}
/// <summary>
/// Opens the garage panel at once, with no camera change, so the cam2 view stays behind it.
/// </summary>
void OpenGarage()
{
   modifie=true;
   mainmenu=false; 
}
/// <summary>
/// This is a plain call like OpenCarColor, so the window panel opens at once with no camera move.
/// </summary>
void OpenWindowColor()
{
   window=true;
   modifie=false; 
   mainmenu=false; 
}
/// <summary>
/// Switches to cam4 at once, then after 1.3 seconds opens the spoiler panel and shows spoilerspot.
/// modifie stays true until the wait ends, so the garage buttons are still drawn and can be pressed
/// during the camera move.
/// </summary>
IEnumerator OpenSpoiler()
{
    scrtx.SetActive(false);
    cam2.SetActive(false);
    cam3.SetActive(false);
    cam4.SetActive(true);
yield return new WaitForSeconds (1.3f);
   spoilera=true;
      modifie=false; 
   mainmenu=false; 
   spoilerspot.SetActive(true);
}
/// <summary>
/// Switches to cam5 with cams 2 to 4 off, then after 1 second opens the wheel panel. It also clears
/// spoilera, so the spoiler panel is not drawn together with the wheel panel.
/// </summary>
IEnumerator OpenWheels()
{
    scrtx.SetActive(false);
    cam2.SetActive(false);
    cam3.SetActive(false);
    cam4.SetActive(false);
    cam5.SetActive(true);
yield return new WaitForSeconds (1.0f);
   wheelc=true;
   spoilera=false;      
   modifie=false; 
   mainmenu=false; 
}

/// <summary>
/// Unity calls OnGUI once or more per frame, once for each GUI event, and GUI.Button returns true
/// once, on the event that completes a click. Blocks draw in source order, so the fade texture
/// drawn last lies over every button. Each Rect is a fraction of half the screen size, using
/// integer division: for a width of 1281, Screen.width/2 gives 640.
/// </summary>
void OnGUI () {
	if(jobmenu)
{
	// At 1920x1080 the half sizes are 960 and 540, so this button sits at x 211.2, y 108 and is
	// 960 by 540.
	if (GUI.Button (new Rect (Screen.width/2 *0.22f,Screen.height/2 *0.2f,Screen.width/2 *1,Screen.height/2 *1),car1t,Buttons)) {
		click.Play();
		car1=true;
		jobmenu=false;
	}
		// At 1920 wide this button spans x 768 to 1728, and the one above spans 211.2 to 1171.2,
		// so the two overlap between 768 and 1171.2. In IMGUI the first button drawn takes the
		// mouse-down, so the left button gets clicks in that strip.
		if (GUI.Button (new Rect (Screen.width/2 *0.8f,Screen.height/2 *0.2f,Screen.width/2 *1,Screen.height/2 *1),car2t,Buttons)) {
			click.Play();
	fadeOut();
		StartCoroutine(LoadFree3());
	}
			// Returns to the main panel and restores the cam2 view that OpenParking and
			// OpenFreeDriver switched away from.
			if (GUI.Button (new Rect (Screen.width/2 *0.9f, Screen.height/2 *1.35f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Back",Buttonbac)) {
click.Play();
	mainmenu=true;
	jobmenu=false;
	texturemen.SetActive(true);
	cam3.SetActive(false);
	cam2.SetActive(true);
	scrtx.SetActive(true);
  }
}

// Garage panel. Setting mainmenu false on every call keeps the main panel hidden while this panel
// is open. The buttons move left as they go down (x factors 0.2, 0.1, 0.02, -0.04); at 960 half
// width, the Spoiler button starts at x -38.4, partly off the left edge.
if(modifie)
{
mainmenu=false;
			if (GUI.Button (new Rect (Screen.width / 2 * 0.2f, Screen.height / 2 * 0.7f, Screen.width / 2 * 0.6f, Screen.height / 2 * 0.2f), "Window Color", Buttonz)) {
				click.Play();
				OpenWindowColor();
			}
		if (GUI.Button (new Rect (Screen.width / 2 * 0.1f, Screen.height / 2 * 0.95f, Screen.width / 2 * 0.6f, Screen.height / 2 * 0.2f), "Car Color", Buttonz)) {
			click.Play();
			OpenCarColor();
		}
				if (GUI.Button (new Rect (Screen.width / 2 * 0.02f, Screen.height / 2 * 1.2f, Screen.width / 2 * 0.6f, Screen.height / 2 * 0.2f), "Wheels", Buttonz)) {
					click.Play();
					// OpenWheels leaves modifie true until its 1-second wait ends, so this panel
					// stays drawn during the camera move.
					StartCoroutine(OpenWheels());
				}
							if (GUI.Button (new Rect (Screen.width / 2 * -0.04f, Screen.height / 2 * 1.45f, Screen.width / 2 * 0.6f, Screen.height / 2 * 0.2f), "Spoiler", Buttonz)) {
								click.Play();
								StartCoroutine(OpenSpoiler());
							}
			// Besides returning to the main panel, this Back button hides parklevel in case it is
			// still active.
			if (GUI.Button (new Rect (Screen.width/2 *0.3f, Screen.height/2 *1.7f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Back",Buttonbac)) {
click.Play();
	mainmenu=true;
	modifie=false;
	texturemen.SetActive(true);
	cam3.SetActive(false);
	cam2.SetActive(true);
	parklevel.SetActive(false);
	scrtx.SetActive(true);
  }
}

// Body-colour panel. Each swatch writes all six colour keys so that exactly one is 1, then sets
// Player's colour and texture.
if(options)
{


mainmenu=false;
		if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f), beyaz,Buttonzs)) {
			// Example: after this button the key "beyaz" is 1 and the keys "siyah", "mavi",
			// "yesil", "kirmizi" and "sari" are 0.
			PlayerPrefs.SetInt("beyaz",1);
			PlayerPrefs.SetInt("siyah",0);
			PlayerPrefs.SetInt("mavi",0);
			PlayerPrefs.SetInt("yesil",0);
				PlayerPrefs.SetInt("kirmizi",0);
				PlayerPrefs.SetInt("sari",0);
			// Material.color sets the material's main colour property. cartex2 is put back on
			// every solid pick so that the colour replaces any texture chosen earlier with a
			// texture button.
			Player.color = new Color (0.8f, 0.8f, 0.8f, 1);
			Player.SetTexture("_MainTex", cartex2);
			spray.Play();				
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),siyah,Buttonzs)) {
					PlayerPrefs.SetInt("beyaz",0);
					PlayerPrefs.SetInt("siyah",1);
					PlayerPrefs.SetInt("mavi",0);
					PlayerPrefs.SetInt("yesil",0);
					PlayerPrefs.SetInt("kirmizi",0);
					PlayerPrefs.SetInt("sari",0);
					Player.color = new Color (0.05f, 0.05f, 0.05f, 1);
					Player.SetTexture("_MainTex", cartex2);
					spray.Play();
								}
				if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),mavi,Buttonzs)) {
					PlayerPrefs.SetInt("beyaz",0);
					PlayerPrefs.SetInt("siyah",0);
					PlayerPrefs.SetInt("mavi",1);
					PlayerPrefs.SetInt("yesil",0);
					PlayerPrefs.SetInt("kirmizi",0);
					PlayerPrefs.SetInt("sari",0);
				Player.color = new Color (0, 0.4f, 1, 1);
				Player.SetTexture("_MainTex", cartex2);
				spray.Play();
				}
		if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),yesil,Buttonzs)) {
			PlayerPrefs.SetInt("beyaz",0);
			PlayerPrefs.SetInt("siyah",0);
			PlayerPrefs.SetInt("mavi",0);
			PlayerPrefs.SetInt("yesil",1);
				PlayerPrefs.SetInt("kirmizi",0);
				PlayerPrefs.SetInt("sari",0);
			Player.color = new Color (0.25f, 0.9f, 0.1f, 0);
			Player.SetTexture("_MainTex", cartex2);
			spray.Play();				
		}
			if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),kirmizi,Buttonzs)) {
				PlayerPrefs.SetInt("beyaz",0);
				PlayerPrefs.SetInt("siyah",0);
				PlayerPrefs.SetInt("mavi",0);
				PlayerPrefs.SetInt("yesil",0);
				PlayerPrefs.SetInt("kirmizi",1);
				PlayerPrefs.SetInt("sari",0);	
				Player.color = new Color (0.9f, 0.1f, 0.1f, 0);
				Player.SetTexture("_MainTex", cartex2);
				spray.Play();
			}
				if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sari,Buttonzs)) {
					PlayerPrefs.SetInt("beyaz",0);
					PlayerPrefs.SetInt("siyah",0);
					PlayerPrefs.SetInt("mavi",0);
					PlayerPrefs.SetInt("yesil",0);
					PlayerPrefs.SetInt("kirmizi",0);
					PlayerPrefs.SetInt("sari",1);
				Player.color = new Color (1, 0.8f, 0, 1);
				Player.SetTexture("_MainTex", cartex2);
			spray.Play();				
		}


			// The texture buttons use a pure white colour, so only the texture differs between
			// them. They set all six colour keys to 0, which leaves no solid colour saved.
			if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *1.15f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),renktex3,Buttonzs)) {
				PlayerPrefs.SetInt("beyaz",0);
				PlayerPrefs.SetInt("siyah",0);
				PlayerPrefs.SetInt("mavi",0);
				PlayerPrefs.SetInt("yesil",0);
				PlayerPrefs.SetInt("kirmizi",0);
				PlayerPrefs.SetInt("sari",0);
					Player.color = new Color (1, 1, 1, 1);
					Player.SetTexture("_MainTex", cartex3);
					spray.Play();
				}
 			if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *1.15f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),renktex,Buttonzs)) {
				PlayerPrefs.SetInt("beyaz",0);
				PlayerPrefs.SetInt("siyah",0);
				PlayerPrefs.SetInt("mavi",0);
				PlayerPrefs.SetInt("yesil",0);
				PlayerPrefs.SetInt("kirmizi",0);
				PlayerPrefs.SetInt("sari",0);
 				Player.color = new Color (1, 1, 1, 1);
 				Player.SetTexture("_MainTex", cartex);
 				spray.Play();
				}
 			if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *1.15f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),renktex2,Buttonzs)) {
				PlayerPrefs.SetInt("beyaz",0);
				PlayerPrefs.SetInt("siyah",0);
				PlayerPrefs.SetInt("mavi",0);
				PlayerPrefs.SetInt("yesil",0);
				PlayerPrefs.SetInt("kirmizi",0);
				PlayerPrefs.SetInt("sari",0);
 				Player.color = new Color (1, 1, 1, 1);
 				Player.SetTexture("_MainTex", cartex1);
 				spray.Play();
			}
			// Returns to the main panel; no camera other than cam3 and cam2 is changed, because
			// OpenCarColor changes none.
			if (GUI.Button (new Rect(Screen.width/2 *0.3f, Screen.height/2 *1.7f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Back",Buttonbac)) {
				click.Play();
				mainmenu=true;
				options=false;
				texturemen.SetActive(true);
				cam3.SetActive(false);
				cam2.SetActive(true);
				parklevel.SetActive(false);
				scrtx.SetActive(true);
	}
}
	// Wheel panel. The buttons sit in three columns (0.2, 0.4, 0.6) by three rows (0.3, 0.74,
	// 1.15), and sayi1 to sayi8 fill eight of the nine places. Each pick writes the nine keys and
	// sets the objects at once, so the change shows without waiting for the next Update.
	if(wheelc)
{



mainmenu=false;
		// Numbers are off by one from the arrays: sayi1 selects wheel1 and sayi8 selects wheel8,
		// while wheel0 can only be reached with Reset.
		if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi1,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("wheel0",0);
			PlayerPrefs.SetInt("wheel1",1);
			PlayerPrefs.SetInt("wheel2",0);
			PlayerPrefs.SetInt("wheel3",0);
						PlayerPrefs.SetInt("wheel4",0);
						PlayerPrefs.SetInt("wheel5",0);
						PlayerPrefs.SetInt("wheel6",0);
						PlayerPrefs.SetInt("wheel7",0);
						PlayerPrefs.SetInt("wheel8",0);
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
				if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi2,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("wheel0",0);
			PlayerPrefs.SetInt("wheel1",0);
			PlayerPrefs.SetInt("wheel2",1);
			PlayerPrefs.SetInt("wheel3",0);
						PlayerPrefs.SetInt("wheel4",0);
						PlayerPrefs.SetInt("wheel5",0);
						PlayerPrefs.SetInt("wheel6",0);
						PlayerPrefs.SetInt("wheel7",0);
						PlayerPrefs.SetInt("wheel8",0);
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
				if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi3,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("wheel0",0);
			PlayerPrefs.SetInt("wheel1",0);
			PlayerPrefs.SetInt("wheel2",0);
			PlayerPrefs.SetInt("wheel3",1);
						PlayerPrefs.SetInt("wheel4",0);
						PlayerPrefs.SetInt("wheel5",0);
						PlayerPrefs.SetInt("wheel6",0);
						PlayerPrefs.SetInt("wheel7",0);
						PlayerPrefs.SetInt("wheel8",0);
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
				if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi4,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("wheel0",0);
			PlayerPrefs.SetInt("wheel1",0);
			PlayerPrefs.SetInt("wheel2",0);
			PlayerPrefs.SetInt("wheel3",0);
						PlayerPrefs.SetInt("wheel4",1);
						PlayerPrefs.SetInt("wheel5",0);
						PlayerPrefs.SetInt("wheel6",0);
						PlayerPrefs.SetInt("wheel7",0);
						PlayerPrefs.SetInt("wheel8",0);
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
				if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi5,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("wheel0",0);
			PlayerPrefs.SetInt("wheel1",0);
			PlayerPrefs.SetInt("wheel2",0);
			PlayerPrefs.SetInt("wheel3",0);
						PlayerPrefs.SetInt("wheel4",0);
						PlayerPrefs.SetInt("wheel5",1);
						PlayerPrefs.SetInt("wheel6",0);
						PlayerPrefs.SetInt("wheel7",0);
						PlayerPrefs.SetInt("wheel8",0);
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
				if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi6,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("wheel0",0);
			PlayerPrefs.SetInt("wheel1",0);
			PlayerPrefs.SetInt("wheel2",0);
			PlayerPrefs.SetInt("wheel3",0);
						PlayerPrefs.SetInt("wheel4",0);
						PlayerPrefs.SetInt("wheel5",0);
						PlayerPrefs.SetInt("wheel6",1);
						PlayerPrefs.SetInt("wheel7",0);
						PlayerPrefs.SetInt("wheel8",0);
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
				if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *1.15f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi7,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("wheel0",0);
			PlayerPrefs.SetInt("wheel1",0);
			PlayerPrefs.SetInt("wheel2",0);
			PlayerPrefs.SetInt("wheel3",0);
						PlayerPrefs.SetInt("wheel4",0);
						PlayerPrefs.SetInt("wheel5",0);
						PlayerPrefs.SetInt("wheel6",0);
						PlayerPrefs.SetInt("wheel7",1);
						PlayerPrefs.SetInt("wheel8",0);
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
				if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *1.15f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi8,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("wheel0",0);
			PlayerPrefs.SetInt("wheel1",0);
			PlayerPrefs.SetInt("wheel2",0);
			PlayerPrefs.SetInt("wheel3",0);
						PlayerPrefs.SetInt("wheel4",0);
						PlayerPrefs.SetInt("wheel5",0);
						PlayerPrefs.SetInt("wheel6",0);
						PlayerPrefs.SetInt("wheel7",0);
						PlayerPrefs.SetInt("wheel8",1);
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
				// Selects wheel0 and saves "wheel0" as 1. After this, one wheel key always holds
				// 1, so Update keeps showing a set.
				if (GUI.Button (new Rect(Screen.width/2 *0.15f, Screen.height/2 *1.7f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Reset",Buttonbac)) {
					push.Play();
					PlayerPrefs.SetInt("wheel0",1);
					PlayerPrefs.SetInt("wheel1",0);
					PlayerPrefs.SetInt("wheel2",0);
					PlayerPrefs.SetInt("wheel3",0);
						PlayerPrefs.SetInt("wheel4",0);
						PlayerPrefs.SetInt("wheel5",0);
						PlayerPrefs.SetInt("wheel6",0);
						PlayerPrefs.SetInt("wheel7",0);
						PlayerPrefs.SetInt("wheel8",0);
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
							// Because this panel was reached through OpenWheels, this Back button
							// also turns off cam5 and cam4 before turning cam2 back on.
							if (GUI.Button (new Rect(Screen.width/2 *0.45f, Screen.height/2 *1.7f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Back",Buttonbac)) {
				click.Play();
			mainmenu=true;
			wheelc=false;
			spoilerspot.SetActive(false);
			texturemen.SetActive(true);
			cam5.SetActive(false);
	cam4.SetActive(false);
	cam3.SetActive(false);
	cam2.SetActive(true);
	parklevel.SetActive(false);
	scrtx.SetActive(true);
	}
}
	// Spoiler panel: nine number buttons in the same 3x3 grid as the wheels, with sayi1 to sayi9
	// selecting spoiler1 to spoiler9, each written one-hot to PlayerPrefs and applied at once.
	if(spoilera)
{

mainmenu=false;
		if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi1,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("spoiler1",1);
			PlayerPrefs.SetInt("spoiler2",0);
			PlayerPrefs.SetInt("spoiler3",0);
			PlayerPrefs.SetInt("spoiler4",0);
			PlayerPrefs.SetInt("spoiler5",0);
			PlayerPrefs.SetInt("spoiler6",0);
			PlayerPrefs.SetInt("spoiler7",0);
			PlayerPrefs.SetInt("spoiler8",0);
			PlayerPrefs.SetInt("spoiler9",0);
spoiler1.SetActive(true);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi2,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("spoiler1",0);
			PlayerPrefs.SetInt("spoiler2",1);
			PlayerPrefs.SetInt("spoiler3",0);
			PlayerPrefs.SetInt("spoiler4",0);
			PlayerPrefs.SetInt("spoiler5",0);
			PlayerPrefs.SetInt("spoiler6",0);
			PlayerPrefs.SetInt("spoiler7",0);
			PlayerPrefs.SetInt("spoiler8",0);
			PlayerPrefs.SetInt("spoiler9",0);
spoiler1.SetActive(false);
spoiler2.SetActive(true);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi3,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("spoiler1",0);
			PlayerPrefs.SetInt("spoiler2",0);
			PlayerPrefs.SetInt("spoiler3",1);
			PlayerPrefs.SetInt("spoiler4",0);
			PlayerPrefs.SetInt("spoiler5",0);
			PlayerPrefs.SetInt("spoiler6",0);
			PlayerPrefs.SetInt("spoiler7",0);
			PlayerPrefs.SetInt("spoiler8",0);
			PlayerPrefs.SetInt("spoiler9",0);
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(true);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi4,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("spoiler1",0);
			PlayerPrefs.SetInt("spoiler2",0);
			PlayerPrefs.SetInt("spoiler3",0);
			PlayerPrefs.SetInt("spoiler4",1);
			PlayerPrefs.SetInt("spoiler5",0);
			PlayerPrefs.SetInt("spoiler6",0);
			PlayerPrefs.SetInt("spoiler7",0);
			PlayerPrefs.SetInt("spoiler8",0);
			PlayerPrefs.SetInt("spoiler9",0);
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(true);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi5,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("spoiler1",0);
			PlayerPrefs.SetInt("spoiler2",0);
			PlayerPrefs.SetInt("spoiler3",0);
			PlayerPrefs.SetInt("spoiler4",0);
			PlayerPrefs.SetInt("spoiler5",1);
			PlayerPrefs.SetInt("spoiler6",0);
			PlayerPrefs.SetInt("spoiler7",0);
			PlayerPrefs.SetInt("spoiler8",0);
			PlayerPrefs.SetInt("spoiler9",0);
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(true);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi6,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("spoiler1",0);
			PlayerPrefs.SetInt("spoiler2",0);
			PlayerPrefs.SetInt("spoiler3",0);
			PlayerPrefs.SetInt("spoiler4",0);
			PlayerPrefs.SetInt("spoiler5",0);
			PlayerPrefs.SetInt("spoiler6",1);
			PlayerPrefs.SetInt("spoiler7",0);
			PlayerPrefs.SetInt("spoiler8",0);
			PlayerPrefs.SetInt("spoiler9",0);
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(true);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *1.15f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi7,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("spoiler1",0);
			PlayerPrefs.SetInt("spoiler2",0);
			PlayerPrefs.SetInt("spoiler3",0);
			PlayerPrefs.SetInt("spoiler4",0);
			PlayerPrefs.SetInt("spoiler5",0);
			PlayerPrefs.SetInt("spoiler6",0);
			PlayerPrefs.SetInt("spoiler7",1);
			PlayerPrefs.SetInt("spoiler8",0);
			PlayerPrefs.SetInt("spoiler9",0);
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(true);
spoiler8.SetActive(false);
spoiler9.SetActive(false);
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *1.15f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi8,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("spoiler1",0);
			PlayerPrefs.SetInt("spoiler2",0);
			PlayerPrefs.SetInt("spoiler3",0);
			PlayerPrefs.SetInt("spoiler4",0);
			PlayerPrefs.SetInt("spoiler5",0);
			PlayerPrefs.SetInt("spoiler6",0);
			PlayerPrefs.SetInt("spoiler7",0);
			PlayerPrefs.SetInt("spoiler8",1);
			PlayerPrefs.SetInt("spoiler9",0);
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(true);
spoiler9.SetActive(false);
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *1.15f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sayi9,Buttonzs)) {
			push.Play();
			PlayerPrefs.SetInt("spoiler1",0);
			PlayerPrefs.SetInt("spoiler2",0);
			PlayerPrefs.SetInt("spoiler3",0);
			PlayerPrefs.SetInt("spoiler4",0);
			PlayerPrefs.SetInt("spoiler5",0);
			PlayerPrefs.SetInt("spoiler6",0);
			PlayerPrefs.SetInt("spoiler7",0);
			PlayerPrefs.SetInt("spoiler8",0);
			PlayerPrefs.SetInt("spoiler9",1);
spoiler1.SetActive(false);
spoiler2.SetActive(false);
spoiler3.SetActive(false);
spoiler4.SetActive(false);
spoiler5.SetActive(false);
spoiler6.SetActive(false);
spoiler7.SetActive(false);
spoiler8.SetActive(false);
spoiler9.SetActive(true);
		}
				// Sets every spoiler key to 0 and hides all nine spoilers. With no key at 1,
				// Update matches no block, so the spoilers stay hidden on later frames and runs.
				if (GUI.Button (new Rect(Screen.width/2 *0.15f, Screen.height/2 *1.7f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Reset",Buttonbac)) {
					push.Play();
					PlayerPrefs.SetInt("spoiler1",0);
					PlayerPrefs.SetInt("spoiler2",0);
					PlayerPrefs.SetInt("spoiler3",0);
					PlayerPrefs.SetInt("spoiler4",0);
					PlayerPrefs.SetInt("spoiler5",0);
					PlayerPrefs.SetInt("spoiler6",0);
					PlayerPrefs.SetInt("spoiler7",0);
					PlayerPrefs.SetInt("spoiler8",0);
					PlayerPrefs.SetInt("spoiler9",0);
					spoiler1.SetActive(false);
					spoiler2.SetActive(false);
					spoiler3.SetActive(false);
					spoiler4.SetActive(false);
					spoiler5.SetActive(false);
					spoiler6.SetActive(false);
					spoiler7.SetActive(false);
					spoiler8.SetActive(false);
					spoiler9.SetActive(false);
				}
							// Ends the spoiler view: clears spoilera, hides spoilerspot, turns
							// cam4 off and returns to cam2 with the main panel.
							if (GUI.Button (new Rect(Screen.width/2 *0.45f, Screen.height/2 *1.7f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Back",Buttonbac)) {
				click.Play();
	mainmenu=true;
	spoilera=false;
	spoilerspot.SetActive(false);
	texturemen.SetActive(true);
	cam4.SetActive(false);
	cam3.SetActive(false);
	cam2.SetActive(true);
	parklevel.SetActive(false);
	scrtx.SetActive(true);
  }
}

	// Window-colour panel. It mirrors the body swatches but writes keys with the "cam" suffix and
	// sets only PlayerCam's colour, with alpha 0.3, or 0.6 for the siyah swatch; it leaves the
	// texture as it is.
	if(window)
{

mainmenu=false;
		if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f), beyaz,Buttonzs)) {
			PlayerPrefs.SetInt("beyazcam",1);
			PlayerPrefs.SetInt("siyahcam",0);
			PlayerPrefs.SetInt("mavicam",0);
			PlayerPrefs.SetInt("yesilcam",0);
			PlayerPrefs.SetInt("kirmizicam",0);
			PlayerPrefs.SetInt("saricam",0);
			PlayerCam.color = new Color (0.8f, 0.8f, 0.8f, 0.3f);
			spray.Play();				
		}
				if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),siyah,Buttonzs)) {
					PlayerPrefs.SetInt("beyazcam",0);
					PlayerPrefs.SetInt("siyahcam",1);
					PlayerPrefs.SetInt("mavicam",0);
					PlayerPrefs.SetInt("yesilcam",0);
					PlayerPrefs.SetInt("kirmizicam",0);
					PlayerPrefs.SetInt("saricam",0);
					PlayerCam.color = new Color (0.05f, 0.05f, 0.05f, 0.6f);
					spray.Play();
								}
				if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *0.3f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),mavi,Buttonzs)) {
					PlayerPrefs.SetInt("beyazcam",0);
					PlayerPrefs.SetInt("siyahcam",0);
					PlayerPrefs.SetInt("mavicam",1);
					PlayerPrefs.SetInt("yesilcam",0);
					PlayerPrefs.SetInt("kirmizicam",0);
					PlayerPrefs.SetInt("saricam",0);
				PlayerCam.color = new Color (0, 0.4f, 1, 0.3f);
				spray.Play();
				}
		if (GUI.Button (new Rect(Screen.width/2 *0.2f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),yesil,Buttonzs)) {
			PlayerPrefs.SetInt("beyazcam",0);
			PlayerPrefs.SetInt("siyahcam",0);
			PlayerPrefs.SetInt("mavicam",0);
			PlayerPrefs.SetInt("yesilcam",1);
			PlayerPrefs.SetInt("kirmizicam",0);
			PlayerPrefs.SetInt("saricam",0);
			PlayerCam.color = new Color (0.25f, 0.9f, 0.1f, 0.3f);
			spray.Play();				
		}
			if (GUI.Button (new Rect(Screen.width/2 *0.4f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),kirmizi,Buttonzs)) {
				PlayerPrefs.SetInt("beyazcam",0);
				PlayerPrefs.SetInt("siyahcam",0);
				PlayerPrefs.SetInt("mavicam",0);
				PlayerPrefs.SetInt("yesilcam",0);
				PlayerPrefs.SetInt("kirmizicam",1);
				PlayerPrefs.SetInt("saricam",0);
				PlayerCam.color = new Color (0.9f, 0.1f, 0.1f, 0.3f);
				spray.Play();
			}
				if (GUI.Button (new Rect(Screen.width/2 *0.6f, Screen.height/2 *0.74f, Screen.width/2 *0.1f, Screen.height/2 *0.4f),sari,Buttonzs)) {
					PlayerPrefs.SetInt("beyazcam",0);
					PlayerPrefs.SetInt("siyahcam",0);
					PlayerPrefs.SetInt("mavicam",0);
					PlayerPrefs.SetInt("yesilcam",0);
					PlayerPrefs.SetInt("kirmizicam",0);
					PlayerPrefs.SetInt("saricam",1);
				PlayerCam.color = new Color (1, 0.8f, 0, 0.3f);
			spray.Play();				
		}


		// Returns to the main panel the same way as the body-colour Back button.
		if (GUI.Button (new Rect(Screen.width/2 *0.3f, Screen.height/2 *1.7f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Back",Buttonbac)) {
			click.Play();
	mainmenu=true;
	window=false;
	texturemen.SetActive(true);
	cam3.SetActive(false);
	cam2.SetActive(true);
	parklevel.SetActive(false);
	scrtx.SetActive(true);
	}
}
// Free-driver choice panel, opened by OpenFreeDriver or the left jobmenu button. Each image button
// starts the fade and a 1.5-second load; the panel stays drawn and clickable until the scene
// changes.
if(car1)
{
if (GUI.Button (new Rect(Screen.width/2 *0.22f,Screen.height/2 *0.2f,Screen.width/2 *1,Screen.height/2 *1),policetx,Buttons)) {
		click.Play();
	fadeOut();
	StartCoroutine(LoadFree1());
	}
		if (GUI.Button (new Rect(Screen.width/2 *0.8f,Screen.height/2 *0.2f,Screen.width/2 *1,Screen.height/2 *1),racetx,Buttons)) {
			click.Play();
	fadeOut();
	StartCoroutine(LoadFree2());
	}
			// Clears car1 and returns from the cam3 view to cam2 with the main panel.
			if (GUI.Button (new Rect(Screen.width/2 *0.9f, Screen.height/2 *1.35f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Back",Buttonbac)) {
				click.Play();
	mainmenu=true;
	car1=false;
	texturemen.SetActive(true);
	cam3.SetActive(false);
	cam2.SetActive(true);
	scrtx.SetActive(true);
  }
}

// Same buttons, positions and scenes as the car1 panel; its Back button clears car2 instead.
if(car2)
{
if (GUI.Button (new Rect(Screen.width/2 *0.22f,Screen.height/2 *0.2f,Screen.width/2 *1,Screen.height/2 *1),policetx,Buttons)) {
		click.Play();
	fadeOut();
	StartCoroutine(LoadFree1());
	}
		if (GUI.Button (new Rect(Screen.width/2 *0.8f,Screen.height/2 *0.2f,Screen.width/2 *1,Screen.height/2 *1),racetx,Buttons)) {
			click.Play();
	fadeOut();
	StartCoroutine(LoadFree2());
	}
			if (GUI.Button (new Rect(Screen.width/2 *0.9f, Screen.height/2 *1.35f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Back",Buttonbac)) {
				click.Play();
	mainmenu=true;
	car2=false;
	texturemen.SetActive(true);
	cam3.SetActive(false);
	cam2.SetActive(true);
	scrtx.SetActive(true);
  }
}

  // The && short-circuits, so this Back button is neither drawn nor hit-tested unless OpenParking
  // has set backbt.
  if (backbt && 
	  GUI.Button (new Rect(Screen.width/2 *0.9f, Screen.height/2 *1.35f, Screen.width/2 *0.25f, Screen.height/2 *0.15f),"Back",Buttonbac)) {
	  click.Play();
	  mainmenu=true;
	  backbt=false;
	  texturemen.SetActive(true);
	  cam3.SetActive(false);
	  cam2.SetActive(true);
	  parklevel.SetActive(false);
	  scrtx.SetActive(true);
  }

// Main panel. Parking and Free Driver start camera moves, Modified opens the garage at once, and
// Racing, Drift and Exit start the fade and a 1.5-second coroutine.
if(mainmenu)
{
	// At 1920x1080 this button sits at x 1632, y 918 and is 384 by 216, so it reaches x 2016 and y
	// 1134, past the right and bottom edges.
	if (GUI.Button (new Rect(Screen.width/2 *1.7f, Screen.height/2 *1.7f, Screen.width/2 *0.4f, Screen.height/2 *0.4f),diger,Buttonrk)) {
		click.Play();
		// Opens the address in the system browser or store; the menu state does not change.
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");

	}
		if (GUI.Button (new Rect(Screen.width/2 *0.1f, Screen.height/2 *0.55f, Screen.width/2 *0.6f, Screen.height/2 *0.2f), "Parking", Buttonz)) {
			click.Play();
	StartCoroutine(OpenParking());
	}
			if (GUI.Button (new Rect(Screen.width/2 *0.02f, Screen.height/2 *0.80f, Screen.width/2 *0.6f, Screen.height/2 *0.2f), "Free Driver", Buttonz)) {
				click.Play();
	StartCoroutine(OpenFreeDriver());
	}
				if (GUI.Button (new Rect(Screen.width/2 *-0.04f, Screen.height/2 *1.05f, Screen.width/2 *0.6f, Screen.height/2 *0.2f), "Racing", Buttonz)) {
					// mainmenu is not cleared here, so the main panel stays drawn and its buttons
					// stay clickable during the 1.5 seconds before the load.
					fadeOut();
	StartCoroutine(LoadRace());
	click.Play();
	}
					if (GUI.Button (new Rect(Screen.width/2 *-0.12f, Screen.height/2 *1.3f, Screen.width/2 *0.6f, Screen.height/2 *0.2f), "Modified", Buttonz)) {
						click.Play();
	OpenGarage();
	}
						if (GUI.Button (new Rect(Screen.width/2 *-0.18f, Screen.height/2 *1.55f, Screen.width/2 *0.6f, Screen.height/2 *0.2f), "Drift", Buttonz)) {
							fadeOut();
	StartCoroutine(LoadDrift());
	click.Play();
	}
						if (GUI.Button (new Rect(Screen.width/2 *-0.24f, Screen.height/2 *1.80f, Screen.width/2 *0.6f, Screen.height/2 *0.2f), "Exit", Buttonz)) {
							// Fades out first, then quits after the 1.5-second wait in QuitGame.
							fadeOut();
	StartCoroutine(QuitGame());
	click.Play();
	}
}
		// Moves alpha one step toward fadeDir on every OnGUI call. Example: fadeSpeed 0.3 with a
		// deltaTime of 0.016 gives a step of 0.0048. Because OnGUI can run for several events in
		// one frame, each adding a full deltaTime, the real fade time can be shorter than 1 /
		// fadeSpeed.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;	
       	// Keeps alpha within 0 to 1, so a fade that has finished stays at full cover or full clear
       	// instead of moving on.
       	alpha = Mathf.Clamp01(alpha);	

       	// The texture is drawn with the current GUI.color, so putting alpha into that colour makes
       	// the whole full-screen texture translucent.
       	Color guiColor = GUI.color;
       	guiColor.a = alpha;
       	GUI.color = guiColor;
       	// With the depth set and the texture drawn after every panel, the fade lies over all
       	// buttons drawn by this script.
       	GUI.depth = drawDepth;
       	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
 }
}
