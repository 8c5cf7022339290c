/*
 * Runs the game's main menu as a Unity immediate-mode GUI. Start sizes every element from a
 * 480×800 reference layout and restores saved settings. Update runs the slide animations, the
 * frame-counted scene load and Escape navigation, and OnGUI draws whichever screen the shared
 * flags select. Screens are not separate objects: the same buttons stay drawn and appear or vanish
 * as drawanimation moves their coordinates on or off the screen edges. Menu choices set isInMode,
 * isZen, survivalclick or rowsno. Once a transition reaches screenno 5, the music screen or
 * loading follows. Feedback and password requests run in WWW coroutines and report back through
 * the message note window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.Text.RegularExpressions;

/// <summary>
/// One MonoBehaviour holds all main-menu state. Its public statics are the values other scenes or
/// components can read or preset; for example, isMode is read once in Start and then cleared. The
/// instance fields drive the per-frame drawing and animation.
/// </summary>
public class mainmenujay : MonoBehaviour
{
    /// <summary>
    /// Records the last entry point chosen: 1 after the tutorial button, 2 after the zen button, 3
    /// after the survival button. Start resets it to 0 each time the menu loads.
    /// </summary>
    public static int tutscreen;
    public bool showmusic = false;
    Texture taptostart;
    public static AudioClip gamesound;
    LoadImages loadImages;
    /// <summary>
    /// Position and size of each menu button, by slot: 0 about, 3 tutorial, 4 music, 5 settings, 6
    /// mode, 7 an element that moves with the mode button, 8 survival, 9 zen, 10 to 12 the three
    /// rows choices, 13 the zen header. The GUI and animation code index these slots by constant.
    /// </summary>
    float[] x, y, imagewidth, imageHeight;
    /// <summary>
    /// Position and size of the glowing panels behind the buttons. Indices 0 to 7 are set, and each
    /// panel's moves are kept in step with the button slot it frames.
    /// </summary>
    float[] xglow, yglow, imagewidthglow, imageheightglow;
    /// <summary>
    /// Vertical positions of the animated divider lines. line1 and line2 start together and are
    /// pulled apart to open a screen or brought back to close it; line3 and line4 belong to the zen
    /// screen.
    /// </summary>
    float line1, line2, line3, line4;
    /// <summary>
    /// Frame index into loadImages.line, cycled 0, 1, 2 by the GUI methods, so that texture array
    /// needs at least three entries.
    /// </summary>
    byte counter = 0;
    public static byte sfxon;
    /// <summary>
    /// Public, so Unity can set it from the Inspector. Its customStyles are picked by fixed indices
    /// up to 47 throughout this class, so reordering the skin's custom styles changes which image
    /// each button shows.
    /// </summary>
    public GUISkin menuSkin;

    /// <summary>
    /// exitprompt disables every control drawn before the prompt while it is set. isInMode,
    /// isbackActive and isquick_play each select a branch of drawanimation.
    /// </summary>
    bool isquick_play, isrows, isbackActive, isInMode, settingscreen, aboutscreen, exitprompt;
    /// <summary>
    /// Shared flags: which of survivalclick, isZen and rowsno is set decides both the animation
    /// branch and the scene that Update loads.
    /// </summary>
    public static bool survivalclick, isInZenMode, isMode, isZen, musicscreen;
    /// <summary>
    /// rowsno stays 0 until a rows button stores 3, 4 or 5, and any value above 2 sends loading to
    /// the selection scene. singletouchdetection mirrors the TouchState preference as 0 or 1.
    /// </summary>
    public static byte rowsno, singletouchdetection, buttonscreen;
    /// <summary>
    /// screenno tags the animation stage: 1 back from the mode list, 2 mode list reached or back
    /// from zen, 3 zen list entering, 5 transition finished, and 6 (set by Escape) makes the zen
    /// branch snap to its final layout. screenno1 is normally 5; 8 snaps the mode list into place.
    /// </summary>
    byte screenno;
    /// <summary>
    /// Horizontal offsets of the zen-only lines; -Screen.width keeps them fully off the left edge
    /// until the zen branch sets them to 0.
    /// </summary>
    float line3x, line4x;
    /// <summary>
    /// tapcounter paces the blinking tap text. loadingcounter delays the scene load by about 30
    /// frames after loading is set.
    /// </summary>
    byte count, tapcounter, loadingcounter;
    /// <summary>
    /// loading shows the loading image and lets Update pick a scene. musicscreenfalse latches once
    /// a transition has opened the music screen, so the screen is not reopened every frame after
    /// the player closes it.
    /// </summary>
    bool loading, getmousedown, musicscreenfalse, aboutcompany, aboutproduct;
    Font myfont, myfont1, myfont2;
    /// <summary>
    /// musicrect is the music panel's area: a release outside it starts loading. fullscreenrect
    /// covers the whole screen.
    /// </summary>
    Rect musicrect, fullscreenrect;
    /// <summary>
    /// Index of the loading image. Start alternates it between 0 and 1 on successive launches
    /// through the loadingindex preference.
    /// </summary>
    int lindex;
    /// <summary>
    /// musicseen holds the chosen track row, 1 to 4, and Start sets 7 so no row starts highlighted.
    /// tutorialseen makes Update load the tutorial scene once the loading delay ends.
    /// </summary>
    bool tutorialseen; public static byte musicseen, musicseen1;
    float headery, footery;
    Font policyFont, policyPromptFont;

    GUISkin customskin;
    GUIStyle buttonStyle;
    public Texture Full_bg1;
    GUIStyle boxStyle;
    Font myFont4;
    /// <summary>
    /// Blocks a second Escape handling within one Update; it is set when Escape is handled and
    /// cleared at the end of the same Update.
    /// </summary>
    byte screenno1, escapecounter;
    /// <summary>
    /// Set by the exit prompt's confirm button. From then on Update counts frames, and past a
    /// threshold it hands control to the BlankPage component.
    /// </summary>
    bool IsCounter;
    int counter2;
    Texture2D buttonTexture, boxTexture;
    Font myFont, myFont1, myFont2;
    /// <summary>
    /// Label rectangles for the four track names on the music screen; checkresolution overrides
    /// journeyrect.x after Start builds it.
    /// </summary>
    Rect florredrect, alignrect, journeyrect, Theoryrect;
    int counter1; Color color;
    bool iszenheader = true;
    bool isMainMenu = true;

    public Texture img, prompt, email, TextBox, cancel, suggest;
    Texture smallbutton, header;
    Rect promptrect, emailrect, textboxrect, cancelrect, submitrect, suggestrect, cancellabel, submitlabel, giveurfeedbacklabel;
    int soundStatus, vibStatus;
    public static int modes, clickvalue;
    Font myFont3;
    Texture Cancel, Submit, GiveyourfeedbackHeader, Email;
    /// <summary>
    /// Copy of the dropdown's displayed text, sent as the subject field of the feedback form.
    /// </summary>
    string DropDown_sub = string.Empty;
    /// <summary>
    /// While true, mainmenugui draws the password dialog at the end of each pass.
    /// </summary>
    bool ispassPromp;
    bool showList = false;
    private int Isfreeappenable = 1;
    /// <summary>
    /// Fixed hint passed to GetControlID so the dropdown gets the same control id on every GUI
    /// pass, as long as the order of GUI calls does not change.
    /// </summary>
    private int dropdownListHash = "DropdownList".GetHashCode();
    /// <summary>
    /// The highlighted dropdown row, which also indexes listColours, so it must stay below 3.
    /// defaultEntryNumber is the last committed row and is used to detect a new choice.
    /// </summary>
    static int listEntrySelected;
    static int listEntry = 2;
    static int defaultEntryNumber;
    string FeedbackEmail = string.Empty;
    string FeedbackMsg = string.Empty;
    string PassText = string.Empty;
    /// <summary>
    /// The three dropdown entries; the header shows the one at listEntrySelected.
    /// </summary>
    GUIContent[] listColours = new GUIContent[3];
    GUIContent Feedbackcontent;
    /// <summary>
    /// Any non-empty text here makes OnGUI show only the note window; clearing it returns to the
    /// menu.
    /// </summary>
    string message = string.Empty;
    GUIStyle generalListStyle = new GUIStyle();
    GUIStyle TextfieldStyle;
    /// <summary>
    /// While false, Update empties the feedback email and message fields every frame.
    /// </summary>
    bool feedbackclick;
    public static byte musicon;
    Texture2D TextfieldTexture;
    /// <summary>
    /// Written as the firstsurvivallaunch value; later code only checks whether that key exists.
    /// </summary>
    int firstsurvival;
    /// <summary>
    /// Holds 1 while a feedback request is in flight. Submit is ignored until the response
    /// coroutine sets it back to 0.
    /// </summary>
    int count_feedback;

    /// <summary>
    /// Builds every rectangle and array from the 480×800 reference layout, then loads textures and
    /// saved settings. Example on a 720×1280 screen: x[3] = 720 × 300 / 480 = 450 and y[3] = 1280 ×
    /// 20 / 800 = 32. Unity runs Start before this component's first Update and OnGUI, which
    /// matters because those methods index these arrays directly.
    /// </summary>
    void Start()
    {
        // First-launch defaults; musicon and sfxon are replaced below by the saved preferences
        // when they exist.
        musicon = 1; sfxon = 1; tutscreen = 0;
        smallbutton = Resources.Load("Prompts/Button_S") as Texture;
        //email popup

        prompt = Resources.Load("Feedback/Prompt") as Texture;
        email = Resources.Load("Feedback/Textbox_1") as Texture;
        TextBox = Resources.Load("Feedback/Textbox_2") as Texture;
        img = Resources.Load("Feedback/Textbox_2") as Texture;

        // Every rectangle maps reference coordinates by multiplying by Screen.width/480 and
        // Screen.height/800, so the layout stretches with the screen instead of keeping its aspect
        // ratio.
        florredrect = new Rect(Screen.width * 203f / 480f, Screen.height * 375f / 800f, Screen.width * 348f / 480f, Screen.height * 71.875f / 800f);
        alignrect = new Rect(Screen.width * 208f / 480f, Screen.height * 515f / 800f, Screen.width * 348f / 480f, Screen.height * 71.875f / 800f);
        journeyrect = new Rect(Screen.width * 160f / 480f, Screen.height * 445f / 800f, Screen.width * 300f / 480f, Screen.height * 71.875f / 800f);
        Theoryrect = new Rect(Screen.width * 203f / 480f, Screen.height * 585f / 800f, Screen.width * 300f / 480f, Screen.height * 71.875f / 800f);

        Submit = Resources.Load("Feedback/Submit") as Texture;
        Cancel = Resources.Load("Prompts/Cancel") as Texture;
        Email = Resources.Load("Feedback/E-mail") as Texture;
        GiveyourfeedbackHeader = Resources.Load("Feedback/Give-your-feedback-Header") as Texture;

        // The sizes come from the textures' pixel sizes treated as reference units, so prompt,
        // email and TextBox must be loaded above before these lines read their width and height.
        promptrect = new Rect(Screen.width * 25f / 480f, Screen.height * 75f / 800f, Screen.width * prompt.width / 480f, Screen.height * prompt.height / 800f);
        emailrect = new Rect(Screen.width * 55f / 480f, Screen.height * 225f / 800f, Screen.width * email.width / 480f, Screen.height * email.height / 800f);
        textboxrect = new Rect(Screen.width * 55f / 480f, Screen.height * 375f / 800f, Screen.width * TextBox.width / 480f, Screen.height * TextBox.height / 800f);

        cancelrect = new Rect(Screen.width * 55f / 480f, Screen.height * 610f / 800f, Screen.width * smallbutton.width / 480f, Screen.height * smallbutton.height / 800f);
        submitrect = new Rect(Screen.width * 240f / 480f, Screen.height * 610f / 800f, Screen.width * smallbutton.width / 480f, Screen.height * smallbutton.height / 800f);
        suggestrect = new Rect(Screen.width * 55f / 480f, Screen.height * 295f / 800f, Screen.width * email.width / 480f, Screen.height * email.height / 800f);
        buttonscreen = 0;
        // 7 matches none of the four track rows, so no row is drawn as selected when the music
        // screen first opens.
        musicseen = 7;

        // Restores normal time: with timeScale 0, deltaTime would be 0 and the deltaTime-scaled
        // transitions in drawanimation would never advance.
        Time.timeScale = 1;

        checkresolution();

        // Alternates the loading image between launches. The first launch stores 0 and uses it.
        // After that, a stored 0 becomes 1 and a stored 1 becomes 0, and the new value is saved
        // for the next launch.
        if (!PlayerPrefs.HasKey("loadingindex"))
        {
            PlayerPrefs.SetInt("loadingindex", lindex);
        }
        else
        {
            lindex = PlayerPrefs.GetInt("loadingindex");
            if (lindex < 1)
                lindex = lindex + 1;
            else
                lindex = 0;

            PlayerPrefs.SetInt("loadingindex", lindex);
        }
        //--------------------- ----------------------------------------
        musicrect = new Rect(Screen.width * 30f / 480f, Screen.height * 135f / 800f, Screen.width * 423f / 480f, Screen.height * 565f / 800f);
        fullscreenrect = new Rect(0, 0, Screen.width, Screen.height);
        taptostart = Resources.Load("tapanywhere_text") as Texture;
        bolt1.Level = 1;
        survivalclick = false;
        isInZenMode = false;
        musicscreen = false;
        isrows = false;
        // Reads isMode once: if it was true when this scene started, the menu opens directly on
        // the mode list, and clearing it stops the next menu load from doing the same.
        isInMode = isMode;
        isMode = false;
        isbackActive = false;
        rowsno = 0;
        // The zen-only lines start one full screen width to the left, hidden.
        line3x = -Screen.width;
        line4x = -Screen.width;


        // 14 button slots and 13 glow slots; the GUI and animation code index them by constant, so
        // shrinking either array would cause out-of-range errors there.
        x = new float[14];
        y = new float[14];
        imagewidth = new float[14];
        imageHeight = new float[14];

        xglow = new float[13];
        yglow = new float[13];
        imagewidthglow = new float[13];
        imageheightglow = new float[13];
        loadImages = new LoadImages();

        // Must run before OnGUI reads loadImages fields such as splash, line and loadingimages.
        loadImages.loadmainmenuimages();
        //------------------------------------------------------------------

        imagewidth[0] = Screen.width * 72f / 480f;
        imageHeight[0] = Screen.width * 72f / 480f;
        x[0] = Screen.width * 20f / 480f; y[0] = Screen.height * 20f / 800f;

        imagewidth[1] = Screen.width * 183.6f / 480f;
        imageHeight[1] = Screen.height * 61.25f / 800f;
        x[1] = Screen.width * 30f / 480f;
        y[1] = Screen.height * 700f / 800f;

        imagewidth[2] = Screen.width * 73.2f / 480f;
        imageHeight[2] = Screen.height * 76.25f / 800f;
        x[2] = Screen.width * 100f / 480f; y[2] = Screen.height * 20f / 800f;

        imagewidth[3] = Screen.width * 67.8f / 480f;
        imageHeight[3] = Screen.height * 70.625f / 800f;
        x[3] = Screen.width * 300f / 480f; y[3] = Screen.height * 20f / 800f;

        imagewidth[4] = Screen.width * 76.8f / 480f;
        imageHeight[4] = Screen.height * 80f / 800f;
        x[4] = Screen.width * 385f / 480f; y[4] = Screen.height * 20f / 800f;

        imagewidth[5] = Screen.width * 73.2f / 480f;
        imageHeight[5] = Screen.height * 75f / 800f;
        x[5] = Screen.width * 200f / 480f; y[5] = Screen.height * 700f / 800f;

        imagewidth[6] = Screen.width * 222f / 480f;
        imageHeight[6] = Screen.height * 91f / 800f;
        x[6] = Screen.width * 130f / 480f; y[6] = Screen.height * 343f / 800f;

        imagewidth[7] = Screen.width * 193.5f / 480f;
        imageHeight[7] = Screen.height * 83f / 800f;
        x[7] = Screen.width * 145f / 480f; y[7] = Screen.height * 513f / 800f;

        //--------------------------------------------------
        imagewidthglow[0] = Screen.width * 351f / 480f;
        imageheightglow[0] = Screen.height * 217f / 800f;
        xglow[0] = Screen.width * 65f / 480f; yglow[0] = Screen.height * 280f / 800f;

        imagewidthglow[1] = Screen.width * 289.5f / 480f;
        imageheightglow[1] = Screen.height * 177f / 800f;
        xglow[1] = Screen.width * 95f / 480f; yglow[1] = Screen.height * 465f / 800f;

        imagewidthglow[2] = Screen.width * 289.5f / 480f;
        imageheightglow[2] = Screen.height * 17.7f / 800f;
        // Adding Screen.width puts these panels one full screen to the right, hidden until a
        // transition slides them in.
        xglow[2] = Screen.width + Screen.width * 95f / 480f;
        yglow[2] = Screen.height * 320f / 800f;

        imagewidthglow[3] = Screen.width * 325f / 480f;
        imageheightglow[3] = Screen.height * 17.7f / 800f;
        xglow[3] = Screen.width + Screen.width * 65f / 480f; yglow[3] = Screen.height * 535f / 800f;

        imagewidthglow[4] = Screen.width * 275.5f / 480f;
        imageheightglow[4] = Screen.height * 20f / 800f;
        xglow[4] = Screen.width + Screen.width * 105f / 480f; yglow[4] = Screen.height * 200f / 800f;

        imagewidthglow[5] = Screen.width * 275.5f / 480f;
        imageheightglow[5] = Screen.height * 20f / 800f;
        xglow[5] = Screen.width + Screen.width * 105f / 480f; yglow[5] = Screen.height * 300f / 800f;

        imagewidthglow[6] = Screen.width * 275.5f / 480f;
        imageheightglow[6] = Screen.height * 20f / 800f;
        xglow[6] = Screen.width + Screen.width * 105f / 480f; yglow[6] = Screen.height * 400f / 800f;

        imagewidthglow[7] = Screen.width * 351f / 480f;
        imageheightglow[7] = Screen.height * 21.7f / 800f;
        xglow[7] = Screen.width + Screen.width * 70f / 480f; yglow[7] = Screen.height * 75f / 800f;

        //---------------------------------------------------
        imagewidth[8] = Screen.width * 222f / 480f;
        imageHeight[8] = Screen.height * 45.5f / 800f;
        x[8] = Screen.width + Screen.width * 130f / 480f; y[8] = Screen.height * 543f / 800f;

        imagewidth[9] = Screen.width * 193.5f / 480f;
        imageHeight[9] = Screen.height * 42.5f / 800f;
        x[9] = Screen.width + Screen.width * 145f / 480f; y[9] = Screen.height * 343f / 800f;

        //---------------------------------------------------

        imagewidth[10] = Screen.width * 198.6f / 480f;
        imageHeight[10] = Screen.height * 89.375f / 800f;
        x[10] = Screen.width + Screen.width * 145f / 480f;
        y[10] = Screen.height * 343f / 800f;

        imagewidth[11] = Screen.width * 198.6f / 480f;
        imageHeight[11] = Screen.height * 89.375f / 800f;
        x[11] = Screen.width + Screen.width * 145f / 480f;
        y[11] = Screen.height * 443f / 800f;

        imagewidth[12] = Screen.width * 198.6f / 480f;
        imageHeight[12] = Screen.height * 89.375f / 800f;
        x[12] = Screen.width + Screen.width * 145f / 480f;
        y[12] = Screen.height * 543f / 800f;

        // The zen header starts off the right edge, nearly flat at 11.2 reference units, and grows
        // to 112 when the zen list opens.
        imagewidth[13] = Screen.width * 230f / 480f;
        imageHeight[13] = Screen.height * 11.2f / 800f;
        x[13] = Screen.width + Screen.width * 130f / 480f;
        y[13] = Screen.height * 145f / 800f;
        //-----------------------------------------------------

        line1 = Screen.height * 333f / 800f;
        line2 = Screen.height * 333f / 800f;
        line3 = Screen.height * 100f / 800f;
        line4 = Screen.height * 403f / 800f;
        //---------------------------------------------------
        // Sound & music----------------

        if (!PlayerPrefs.HasKey("SoundPrefab"))
        {
            PlayerPrefs.SetInt("SoundPrefab", musicon);
        }
        else
        {
            musicon = (byte)PlayerPrefs.GetInt("SoundPrefab");
        }//------------------
        if (!PlayerPrefs.HasKey("SfxPrefab"))
        {
            PlayerPrefs.SetInt("SfxPrefab", sfxon);
        }
        else
        {
            sfxon = (byte)PlayerPrefs.GetInt("SfxPrefab");
        }
        //-----------------
        if (!PlayerPrefs.HasKey("TouchState"))
        {
            PlayerPrefs.SetInt("TouchState", singletouchdetection);
        }
        else
        {
            singletouchdetection = (byte)PlayerPrefs.GetInt("TouchState");
        }
    }

    /// <summary>
    /// Picks the label font and the journey label's x from the screen width, in ranges 200–320,
    /// 321–599, 600–800 and above 800. Below 200 no branch matches, so myfont stays unset and
    /// journeyrect.x keeps its Start value. Example: a width of 480 takes the 321–599 branch,
    /// giving x = 480 × 168 / 480 = 168.
    /// </summary>
    void checkresolution()

      {
          if (Screen.width >= 600 && Screen.width <= 800)
          {
              myfont = Resources.Load("Bauer 9") as Font; journeyrect.x = Screen.width * 155f / 480f;
          }
          else if (Screen.width >= 200 && Screen.width <= 320)
          {
              myfont = Resources.Load("Bauer 1") as Font; journeyrect.x = Screen.width * 165f / 480f;

          }
          else if (Screen.width > 320 && Screen.width < 600)
          {
              myfont = Resources.Load("Bauer 10") as Font;
              journeyrect.x = Screen.width * 168f / 480f;
          }
          else if (Screen.width > 800)
          {
              journeyrect.x = Screen.width * 155f / 480f;
              myfont = Resources.Load("Bauer 5") as Font;

          }
    }





      /// <summary>
      /// Per-frame driver, in this order: the exit hand-off, any pending scene load, drawanimation,
      /// then Escape. Escape therefore sees the flags the animation may just have changed.
      /// </summary>
      void Update()
      {
          if (!feedbackclick)
          {
              FeedbackEmail = string.Empty;
              FeedbackMsg = string.Empty;
          }

          // After the exit prompt is confirmed, counter1 counts up from 0 and reaches 21 on the
          // 21st frame. At that point this component is disabled and BlankPage enabled, and
          // disabling stops further Update calls here.
          if (IsCounter)
              counter1++;

          if (counter1 > 20 && IsCounter)
          {
              mainmenujay script1 = (mainmenujay)GetComponent("mainmenujay");
              script1.enabled = false;

              BlankPage script2 = (BlankPage)GetComponent("BlankPage");
              script2.enabled = true;
              Debug.Log("1");
          }

          // loadingcounter passes 30 on the 31st frame of loading. The first matching rule wins: a
          // rows choice, then survival, then the tutorial. If none matches, the counter resets and
          // the check repeats every 31 frames.
          if (loading == true)
          {
              loadingcounter++;
              if (loadingcounter > 30)
              {
                  if (rowsno > 2)
                      Application.LoadLevel("selectionscene");
                  else if (survivalclick == true)
                  {

                      // The first survival start goes to the tutorial scene and records the key,
                      // so later survival starts go straight to the game scene.
                      if (!PlayerPrefs.HasKey("firstsurvivallaunch"))
                      {
                          PlayerPrefs.SetInt("firstsurvivallaunch", firstsurvival);
                          Application.LoadLevel("tu");
                      }
                      else
                      {
                          Application.LoadLevel("Line 2");
                      }
                  }
                  else if (tutorialseen == true)
                      Application.LoadLevel("tu");

                  loadingcounter = 0;
              }
          }
          // Runs every frame whatever screen is open. It only changes coordinates and flags, which
          // the GUI reads on its next pass.
          drawanimation();


          // Escape steps back one level, checking the overlays first (about, settings, the two
          // about pages, feedback) and only then the main flow.
          if (Input.GetKeyDown(KeyCode.Escape) && escapecounter == 0)
          {
              SoundController.SoundChange = false;
              escapecounter++;
              if (aboutscreen == true)
              {
                  aboutscreen = false;
              }
              else if (settingscreen == true)
              {
                  settingscreen = false;
              }
              else if (aboutcompany == true)
              {
                  aboutcompany = false;
                  aboutscreen = true;
              }
              else if (aboutproduct == true)
              {
                  aboutproduct = false;
                  aboutscreen = true;
              }

              else if (feedbackclick == true)
              {
                  feedbackclick = false;
                  aboutscreen = true;
              }
              else if (musicscreen == false)
              {
                  // On the main flow: in the mode list it starts the reverse slide to the main
                  // screen (screenno 1), in the zen list the slide back to the mode list (screenno
                  // 2), and on the main screen with no rows choice it opens the exit prompt.
                  musicscreenfalse = false;
                  if (isInMode == true)
                  {
                      isbackActive = true;
                      isInMode = false;
                      screenno = 1;
                      screenno1 = 5;

                  }
                  else if (isZen == true)
                  {
                      isbackActive = true;
                      screenno = 2;
                      screenno1 = 5;
                  }
                  else if (rowsno < 3)
                  {
                      exitprompt = true;
                      screenno1 = 5;


                  }
              }

              else if (musicscreen == true)
              {
                  // After a rows choice, it returns to the zen list with screenno 6 so the zen
                  // branch snaps to its final layout without animating.
                  if (rowsno >= 3)
                  {
                      isInMode = false;
                      screenno = 6;
                      survivalclick = false;
                      rowsno = 0;

                      musicscreen = false;
                      iszenheader = true;
                      isZen = true;
                      screenno1 = 5;
                      musicscreenfalse = false;
                  }
                  else
                      if (survivalclick == true)
                      {
                          // After survival, it returns to the mode list with screenno1 8, which
                          // makes the isInMode branch place the list instantly.
                          screenno1 = 8;
                          screenno = 6;
                          survivalclick = false;
                          isInMode = true;
                          musicscreen = false;
                          musicscreenfalse = false;
                      }
                      else
                      {
                          // Reached when the music screen was opened from the main screen; it just
                          // closes it.
                          screenno1 = 5;
                          buttonscreen = 0;
                          musicscreen = false;


                      }
              }

          }


          // Second hand-off check with a 31-frame threshold; it makes the same component switch as
          // the counter1 check above.
          if (IsCounter)
              counter2++;

          if (counter2 > 30 && IsCounter)
          {
              mainmenujay script1 = (mainmenujay)GetComponent("mainmenujay");
              script1.enabled = false;

              BlankPage script2 = (BlankPage)GetComponent("BlankPage");
              script2.enabled = true;
              Debug.Log("2");
          }
          // Clearing here limits the Escape guard to a single Update.
          if (escapecounter > 0)
              escapecounter = 0;


      }

      /// <summary>
      /// Drawn after the rest of the menu so it sits on top. mainmenugui disables the GUI while
      /// exitprompt is set, and re-enabling it here keeps only these two buttons clickable. Confirm
      /// starts the IsCounter hand-off in Update; Cancel only closes the prompt.
      /// </summary>
      void exitpromptgui()
      {

          GUI.enabled = true;
           GUI.DrawTexture(new Rect(7f / 480f * Screen.width, 250f / 800f * Screen.height, 465.6f / 480f * Screen.width, 281.25f / 800f * Screen.height), loadImages.exitprompt);
           if (GUI.Button(new Rect(40f / 480f * Screen.width, 480f / 800f * Screen.height, 154.2f / 480f * Screen.width, 81.25f / 800f * Screen.height), "", menuSkin.customStyles[42]))
          {
              SoundController.SoundChange = false;
              exitprompt = false;
              IsCounter = true;
              // Restarts the line-animation frame index at 0.
              counter = 0;
          }
           if (GUI.Button(new Rect(285f / 480f * Screen.width, 480f / 800f * Screen.height, 154.2f / 480f * Screen.width, 81.25f / 800f * Screen.height), "", menuSkin.customStyles[43]))//----Cancel
          {
              SoundController.SoundChange = false;
              exitprompt = false;
          }

      }

      /// <summary>
      /// Three setting rows (music, sound effects, touch mode) over animated line strips. Each
      /// press writes to PlayerPrefs at once, so the choice survives restarts and Start reads it
      /// back next launch.
      /// </summary>
      void settingscreengui()
      {


          GUI.Box(new Rect(60f / 480f * Screen.width, 130f / 800f * Screen.height, 370f / 480f * Screen.width, 180f / 800f * Screen.height), "", menuSkin.customStyles[9]);
          GUI.Box(new Rect(60f / 480f * Screen.width, 280f / 800f * Screen.height, 370f / 480f * Screen.width, 180f / 800f * Screen.height), "", menuSkin.customStyles[9]);
          GUI.Box(new Rect(60f / 480f * Screen.width, 430f / 800f * Screen.height, 370f / 480f * Screen.width, 180f / 800f * Screen.height), "", menuSkin.customStyles[9]);

          GUI.DrawTexture(new Rect(0, 160f / 800f * Screen.height, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);
          GUI.DrawTexture(new Rect(0, 310f / 800f * Screen.height, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);
          GUI.DrawTexture(new Rect(0, 460f / 800f * Screen.height, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);
          GUI.DrawTexture(new Rect(0, 610f / 800f * Screen.height, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);

          // The style shows the current state, 23 for on and 24 for off. A press flips musicon and
          // saves it under SoundPrefab; the sound-effects row below works the same way with
          // SfxPrefab.
          if (musicon == 1)
          {
              if (GUI.Button(new Rect(120f / 480f * Screen.width, 160f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[23]))
              {
                  SoundController.SoundChange = false;
                  musicon = 0;
                  PlayerPrefs.SetInt("SoundPrefab", musicon);
              }
          }
          else
          {
              if (GUI.Button(new Rect(120f / 480f * Screen.width, 160f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[24]))
              {
                  SoundController.SoundChange = false;
                  musicon = 1;
                  PlayerPrefs.SetInt("SoundPrefab", musicon);
              }
          }

          if (sfxon == 1)
          {
              if (GUI.Button(new Rect(120f / 480f * Screen.width, 310f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[25]))
              {
                  SoundController.SoundChange = false;
                  sfxon = 0;
                  PlayerPrefs.SetInt("SfxPrefab", sfxon);
              }
          }
          else
          {
              if (GUI.Button(new Rect(120f / 480f * Screen.width, 310f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[26]))
              {
                  SoundController.SoundChange = false;
                  sfxon = 1;
                  PlayerPrefs.SetInt("SfxPrefab", sfxon);
              }
          }
          // Touch mode is a pair of exclusive options on rows 460 and 610. The active option is
          // drawn with its return value ignored, so only the inactive one reacts, and pressing it
          // saves the other value under TouchState.
          if (singletouchdetection == 0)
          {
              GUI.Button(new Rect(120f / 480f * Screen.width, 460f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[29]);
              if (GUI.Button(new Rect(120f / 480f * Screen.width, 610f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[28]))
              {
                  SoundController.SoundChange = false;
                  singletouchdetection = 1;
                  PlayerPrefs.SetInt("TouchState", singletouchdetection);
              }
          }
          else
          {
              if (GUI.Button(new Rect(120f / 480f * Screen.width, 460f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[27]))
              {
                  SoundController.SoundChange = false;
                  singletouchdetection = 0;
                  PlayerPrefs.SetInt("TouchState", singletouchdetection);
              }
              GUI.Button(new Rect(120f / 480f * Screen.width, 610f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[30]);
          }

          if (GUI.Button(new Rect(10f / 480f * Screen.width, 20f / 800f * Screen.height, 67.8f / 480f * Screen.width, 70f / 800f * Screen.height), "", menuSkin.customStyles[8]))
          {
              SoundController.SoundChange = false;
              settingscreen = false;
          }


          // Cycles 0, 1, 2. mainmenugui also advances counter in the same pass, so the lines
          // animate faster while this screen is open. OnGUI can run several times per frame, so
          // this steps once per GUI event rather than once per frame.
          if (counter < 2)
              counter++;
          else
              counter = 0;



      }

      /// <summary>
      /// Two entries over animated lines: one opens the about-product page by setting aboutproduct,
      /// the other opens an external store page with Application.OpenURL. The back button returns
      /// to the main menu.
      /// </summary>
      void aboutscreengui()
      {



          GUI.Box(new Rect(60f / 480f * Screen.width, 290f / 800f * Screen.height, 370f / 480f * Screen.width, 180f / 800f * Screen.height), "", menuSkin.customStyles[9]);
          GUI.Box(new Rect(60f / 480f * Screen.width, 440f / 800f * Screen.height, 370f / 480f * Screen.width, 180f / 800f * Screen.height), "", menuSkin.customStyles[9]);

          GUI.DrawTexture(new Rect(0f, 320f / 800f * Screen.height, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);
          GUI.DrawTexture(new Rect(0f, 470f / 800f * Screen.height, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);


          if (GUI.Button(new Rect(120f / 480f * Screen.width, 320f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[32]))
          {
              SoundController.SoundChange = false;
              aboutscreen = false;
              aboutproduct = true;
          }

          if (GUI.Button(new Rect(120f / 480f * Screen.width, 470f / 800f * Screen.height, 248f / 480f * Screen.width, 106.5f / 800f * Screen.height), "", menuSkin.customStyles[33]))
          {

              Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");

          }


          if (GUI.Button(new Rect(10f / 480f * Screen.width, 20f / 800f * Screen.height, 67.8f / 480f * Screen.width, 70f / 800f * Screen.height), "", menuSkin.customStyles[8]))
          {
              SoundController.SoundChange = false;
              aboutscreen = false;
          }
      }


      /// <summary>
      /// Draws the track picker over its panel: four rows 70 reference units apart at y 350, 420,
      /// 490 and 560, with the track names drawn on top using the label rects built in Start.
      /// </summary>
      void musicscreengui()
      {

          GUI.skin = menuSkin;

          menuSkin.label.font = myfont;
          GUI.DrawTexture(new Rect(0f, 390f / 800f * Screen.height, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);
          GUI.DrawTexture(new Rect(30f / 480f * Screen.width, 170f / 800f * Screen.height, 423f / 480f * Screen.width, 475.625f / 800f * Screen.height), loadImages.musicbox);

          // The back button is hidden when screenno is 5. A screen reached by a finished
          // transition can then only be left by tapping outside the panel or by Escape.
          if (screenno != 5)

              if (GUI.Button(new Rect(10f / 480f * Screen.width, 20f / 800f * Screen.height, 67.8f / 480f * Screen.width, 70f / 800f * Screen.height), "", menuSkin.customStyles[8]))
              {
                  buttonscreen = 0;
                  SoundController.SoundChange = false;
                  musicscreen = false;
                  showmusic = false;

              }

          // The selected row (musicseen equal to its number) uses style 41 and ignores clicks; any
          // other row uses style 40 and selects itself on a click. Rows 2 to 4 below follow the
          // same pattern.
          if (musicseen != 1)
          {

              if (GUI.Button(new Rect(70f / 480f * Screen.width, 350f / 800f * Screen.height, 348f / 480f * Screen.width, 71.875f / 800f * Screen.height), "", menuSkin.customStyles[40]))
              {
                  musicseen = 1;
                  SoundController.SoundChange = false;
              }

          }
          else
              if (GUI.Button(new Rect(70f / 480f * Screen.width, 350f / 800f * Screen.height, 348f / 480f * Screen.width, 71.875f / 800f * Screen.height), "", menuSkin.customStyles[41]))
              {

              }

          GUI.Label(florredrect, "Florred");


          if (musicseen != 2)
          {

              if (GUI.Button(new Rect(70f / 480f * Screen.width, 420f / 800f * Screen.height, 348f / 480f * Screen.width, 71.875f / 800f * Screen.height), "", menuSkin.customStyles[40]))
              {
                  musicseen = 2;
                  SoundController.SoundChange = false;
              }
          }
          else
              if (GUI.Button(new Rect(70f / 480f * Screen.width, 420f / 800f * Screen.height, 348f / 480f * Screen.width, 71.875f / 800f * Screen.height), "", menuSkin.customStyles[41]))
              {

              }

          GUI.Label(journeyrect, "Journey in stars");


          if (musicseen != 3)
          {

              if (GUI.Button(new Rect(70f / 480f * Screen.width, 490f / 800f * Screen.height, 348f / 480f * Screen.width, 71.875f / 800f * Screen.height), "", menuSkin.customStyles[40]))
              {
                  musicseen = 3;
                  SoundController.SoundChange = false;
              }
          }
          else
              if (GUI.Button(new Rect(70f / 480f * Screen.width, 490f / 800f * Screen.height, 348f / 480f * Screen.width, 71.875f / 800f * Screen.height), "", menuSkin.customStyles[41]))
              {

              }

          GUI.Label(alignrect, "Align");

          if (musicseen != 4)
          {

              if (GUI.Button(new Rect(70f / 480f * Screen.width, 560f / 800f * Screen.height, 348f / 480f * Screen.width, 71.875f / 800f * Screen.height), "", menuSkin.customStyles[40]))
              {
                  musicseen = 4;
                  SoundController.SoundChange = false;
              }
          }
          else
              if (GUI.Button(new Rect(70f / 480f * Screen.width, 560f / 800f * Screen.height, 348f / 480f * Screen.width, 71.875f / 800f * Screen.height), "", menuSkin.customStyles[41]))
              {

              }




          GUI.Label(Theoryrect, "Theory");

          // A release inside the screen but outside musicrect starts loading, only when screenno
          // is 5. Example on 480×800: a tap at y 750 is below the panel, which ends at 135 + 565 =
          // 700, so loading begins. Event.current.mousePosition uses GUI coordinates with the
          // origin at top-left, the same as these rects.
          if (Input.GetMouseButtonUp(0) && fullscreenrect.Contains(Event.current.mousePosition) && !musicrect.Contains(Event.current.mousePosition) && screenno == 5)
          {
              {

                  loading = true;
                  Debug.Log("gggggggggggg");
                  musicscreen = false;
                  buttonscreen = 0;
                  SoundController.SoundChange = false;
                  getmousedown = true;
              }
          }
          // The same release still reports true here, so getmousedown is cleared in the same pass
          // that set it.
          if (Input.GetMouseButtonUp(0) && getmousedown == true)
              getmousedown = false;



      }

      /// <summary>
      /// Body of the note window: it shows message and an OK button that clears it. The success
      /// text compared here must match the string set in WaitFor_getResponse exactly, because only
      /// that text loads the level-select scene on OK.
      /// </summary>
      public void MyWindow3(int id)
      {

          GUI.Label(new Rect(4f / 480f * Screen.width, 24f / 800f * Screen.height, 280f / 480f * Screen.width, 120f / 800f * Screen.height), message, customskin.customStyles[15]);
          GUI.SetNextControlName("MyPassField");
          if (GUI.Button(new Rect(100f / 480f * Screen.width, 150f / 800f * Screen.height, 100f / 480f * Screen.width, 38f / 800f * Screen.height), "OK", buttonStyle))
          {

              if (message == "Your Feedback has been Received")
              {
                  Application.LoadLevel("select_level");
              }

              message = string.Empty;
          }
      }

      /// <summary>
      /// Draws the splash background first. While message is non-empty it shows only the note
      /// window and returns, so no menu control is drawn or clickable until OK clears the message.
      /// </summary>
      void OnGUI()
      {
          GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadImages.splash);
          if (message != string.Empty)
          {
              // The note uses customskin, with myFont1 and buttonStyle set on each pass just
              // before the window is drawn.
              GUI.skin = customskin;
              customskin.customStyles[15].font = myFont1;
              buttonStyle.font = myFont1;
              GUI.Window(0, new Rect(100f / 480f * Screen.width, 300f / 800f * Screen.height, 300f / 480f * Screen.width, 200f / 800f * Screen.height), MyWindow3, "Note", boxStyle);
              GUI.skin = null;
              return;
          }

          mainmenugui();
      }

      /// <summary>
      /// Feedback form: an email field, a message area, a subject dropdown, and cancel and submit
      /// buttons. The buttons use skin style 17, and their caption images are drawn separately
      /// afterwards, so the images are only decoration over the click areas.
      /// </summary>
      void feedback_gui()
      {

          GUI.DrawTexture(promptrect, prompt);
          GUI.DrawTexture(emailrect, email);
          GUI.DrawTexture(textboxrect, TextBox);



          GUI.skin = customskin;
          customskin.customStyles[19].font = myFont2;
          customskin.customStyles[11].font = myFont3;
          if (GUI.Button(cancelrect, string.Empty, customskin.customStyles[17]))
          {
              feedbackclick = false;
              listEntrySelected = 0;
              ispassPromp = false;
          }

          // count_feedback is 1 while a request is in flight, so taps during that time send
          // nothing.
          if (GUI.Button(submitrect, string.Empty, customskin.customStyles[17]))
          {
              if (count_feedback == 0)
              {
                  SubmitFeedBack();
              }
          }



          // List runs before the button on the same rect so it sees the MouseDown first and can
          // toggle the list. It also sets Feedbackcontent, which the button then shows and
          // DropDown_sub copies.
          List(suggestrect, showList, listEntry,
     new GUIContent(listColours[listEntrySelected].text),
                        listColours, "button", "box", generalListStyle);

          GUI.Button(suggestrect, Feedbackcontent, customskin.customStyles[19]);
          DropDown_sub = Feedbackcontent.text;


          //Email Validation
          GUI.SetNextControlName("MyFeedbackField");
          // TextField caps the email at 35 characters; the area below caps the message at 300.
          FeedbackEmail = GUI.TextField(new Rect(62f / 480f * Screen.width, 232f / 800f * Screen.height, email.width / 480f * Screen.width, email.height / 800f * Screen.height), FeedbackEmail, 35, customskin.customStyles[11]);

          //Feedback msg validation
          FeedbackMsg = GUI.TextArea(new Rect(62f / 480f * Screen.width, 382f / 800f * Screen.height, TextBox.width / 480f * Screen.width, TextBox.height / 800f * Screen.height), FeedbackMsg, 300, customskin.customStyles[11]);

          //Only A-Z,a-z, 0-9, space, @ and . in email ID
          FeedbackEmail = Regex.Replace(FeedbackEmail, @"[^a-zA-Z0-9 @.]", string.Empty);
          // The filter above runs on every pass, so any typed character other than a letter,
          // digit, space, @ or dot disappears at once; for example a_b becomes ab. GUI.skin is
          // reset here before the plain texture draws that follow.
          GUI.skin = null;

          GUI.DrawTexture(new Rect(48f / 480f * Screen.width, 105f / 800f * Screen.height, GiveyourfeedbackHeader.width / 480f * Screen.width, GiveyourfeedbackHeader.height / 800f * Screen.height), GiveyourfeedbackHeader);
          GUI.DrawTexture(new Rect(100f / 480f * Screen.width, 635f / 800f * Screen.height, Cancel.width / 480f * Screen.width, Cancel.height / 800f * Screen.height), Cancel);
          GUI.DrawTexture(new Rect(285f / 480f * Screen.width, 635f / 800f * Screen.height, Submit.width / 480f * Screen.width, Submit.height / 800f * Screen.height), Submit);
          GUI.DrawTexture(new Rect(55f / 480f * Screen.width, 205f / 800f * Screen.height, Email.width / 480f * Screen.width, Email.height / 800f * Screen.height), Email);
          // Shows the email hint image inside the field only while the field is empty.
          if (FeedbackEmail == string.Empty)
              GUI.DrawTexture(new Rect(195f / 480f * Screen.width, 240f / 800f * Screen.height, Email.width / 480f * Screen.width, Email.height / 800f * Screen.height), Email);
      }


      /// <summary>
      /// Accepts a local part that is either quoted or starts and ends with a letter or digit with
      /// no two dots in a row, then @, then either a bracketed four-number IP literal or
      /// dot-separated labels ending in 2 to 6 letters. Each unbracketed domain label needs at
      /// least two characters, so a one-letter label fails. Input reaching here has already been
      /// filtered to letters, digits, space, @ and dot, and any space makes the match fail.
      /// </summary>
      public static bool IsValidEmail(string strId)
      {
          return Regex.IsMatch(strId,
              @"^(?("")("".+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");
      }

      /// <summary>
      /// Checks in order: email present, email valid, message non-empty. Each failure sets message,
      /// which OnGUI shows as a note. A message exactly equal to "123" opens the password dialog
      /// instead of sending, whether or not an email was given.
      /// </summary>
      void SubmitFeedBack()
      {
          if (FeedbackEmail != string.Empty)
          {
              if (IsValidEmail(FeedbackEmail))
              {

                  if (FeedbackMsg.Length >= 0)
                  {
                      //Feedback is not Null part enter the if condition
                      if (FeedbackMsg != string.Empty)
                      {

                          if (FeedbackMsg.Equals("123"))
                          {
                              ispassPromp = true;
                          }
                          else
                          {
                              // Set before sending so a second Submit during the request is
                              // ignored.
                              count_feedback = 1;
                              sendFeedback();
                          }

                      }
                      else
                      {
                          message = "Please write your feedback.";
                      }
                  }
              }
              else
              {
                  message = "please enter valid email id.";
              }
          }
          else
          {

              if (FeedbackMsg.Equals("123"))
              {
                  ispassPromp = true;
              }
              else
                  message = "please enter email id.";
          }

      }



      /// <summary>
      /// Yielding the WWW suspends the coroutine until the request finishes. A body of "1" reports
      /// success and resets the dropdown; "0" or a network error asks the user to retry; any other
      /// body leaves message unchanged, so no note appears. count_feedback is reset in every case,
      /// which re-enables Submit.
      /// </summary>
      public IEnumerator WaitFor_getResponse(WWW www)
      {

          yield return www;
          if (www.error == null)
          {

              if (www.text == "1")
              {
                  message = "Your Feedback has been Received";
                  listEntrySelected = 0;
              }
              else if (www.text == "0")
              {
                  message = "Please Try After Some Time";
              }
          }
          else
          {
              message = "Please Try After Some Time";
          }

          count_feedback = 0;

      }
      /// <summary>
      /// An empty password is rejected locally without a request. Otherwise the text is appended to
      /// the query string and waitPassResponse handles the reply.
      /// </summary>
      public void ConfigTesting()
      {

          if (PassText != string.Empty)
          {
              WWW www = new WWW("http://feedback.studio.example/engine/unity_android/TestPwd.php?pwd=" + PassText);
              StartCoroutine(waitPassResponse(www));
          }
          else
          {
              message = "Wrong Password";
          }
      }

      /// <summary>
      /// A body of "1" disables this component and enables TestingModule on the same GameObject.
      /// Any other body shows a wrong-password note, and a network error asks the user to retry.
      /// </summary>
      public IEnumerator waitPassResponse(WWW www)
      {

          yield return www;
          if (www.error == null)
          {

              if (www.text == "1")
              {

                  mainmenujay script1 = (mainmenujay)GetComponent("mainmenujay");
                  script1.enabled = false;

                  TestingModule script2 = (TestingModule)GetComponent("TestingModule");
                  script2.enabled = true;

                  Debug.Log("3");
              }
              else
              {
                  message = "Wrong Password";
              }

          }
          else
          {
              message = "Please Try After Some Time";
          }



      }

      /// <summary>
      /// Replaces each plain space with %20 and copies every other character unchanged, so tabs and
      /// other whitespace pass through as they are. Example: "ab cd" becomes "ab%20cd". A null
      /// input returns null.
      /// </summary>
      public string removeWhiteSpace(string s)
      {
          if (s != null)
          {
              char[] chars = s.ToCharArray();

              StringBuilder sb = new StringBuilder();

              for (int i = 0; i < s.Length; i++)
              {
                  if (chars[i] != ' ')
                  {
                      sb.Append(chars[i]);
                  }
                  else
                  {
                      sb.Append("%20");
                  }
              }
              return sb.ToString();
          }
          return null;
      }

      /// <summary>
      /// Sends the message, subject, device details and fixed app, country and version fields as
      /// form data, while the email goes in the query string. WaitFor_getResponse then sets message
      /// and clears count_feedback.
      /// </summary>
      public void sendFeedback()
      {
          WWWForm form = new WWWForm();

          string s = SystemInfo.deviceModel;
          // The device model passes through removeWhiteSpace, so any spaces in it arrive as %20.
          s = removeWhiteSpace(s);


          form.AddField("desc", FeedbackMsg);
          form.AddField("appname", "Electro Balls");
          form.AddField("os", SystemInfo.operatingSystem);
          form.AddField("pmodel", s);
          form.AddField("cname", "India");
          form.AddField("vn", "1");
          form.AddField("sub", DropDown_sub);// Adding field for subject
          WWW www = new WWW("http://feedback.studio.example/engine/unity_android/WriteFeedBack.php?duc=A700&offset=2426&email=" + FeedbackEmail + " ", form);
          StartCoroutine(WaitFor_getResponse(www));
      }
      /// <summary>
      /// Password box drawn over the menu by mainmenugui while ispassPromp is set. OK hides it and
      /// starts the server check; Cancel clears the text and moves focus back to the feedback email
      /// field.
      /// </summary>
      public void Showpassworddialog()
      {


          GUI.Box(new Rect(200f / 480f * Screen.width, 100f / 800f * Screen.height, 160f / 480f * Screen.width, 120f / 800f * Screen.height), string.Empty, boxStyle);
          GUI.Label(new Rect(202f / 480f * Screen.width, 102f / 800f * Screen.height, 100f / 480f * Screen.width, 30f / 800f * Screen.height), "Enter password");
          GUI.Label(new Rect(202f / 480f * Screen.width, 135f / 800f * Screen.height, 60f / 480f * Screen.width, 30f / 800f * Screen.height), "password");
          GUI.SetNextControlName("MyPassField");
          // Shows every character as '*' and accepts at most 25 characters.
          PassText = GUI.PasswordField(new Rect(264f / 480f * Screen.width, 125f / 800f * Screen.height, 85f / 480f * Screen.width, 40f / 800f * Screen.height), PassText, "*"[0], 25, TextfieldStyle);
          if (GUI.Button(new Rect(202f / 480f * Screen.width, Screen.height * 170 / 800f, 60f / 480f * Screen.width, 40f / 800f * Screen.height), "OK", buttonStyle))
          {

              ispassPromp = false;
              ConfigTesting();


          }
          if (GUI.Button(new Rect(270f / 480f * Screen.width, Screen.height * 170 / 800f, 80f / 480f * Screen.width, 40f / 800f * Screen.height), "Cancel", buttonStyle))
          {
              ispassPromp = false;
              PassText = string.Empty;
              GUI.FocusControl("MyFeedbackField");
          }
          // Runs after the buttons on every pass, so focus returns to the password field each time
          // the dialog is drawn.
          GUI.FocusControl("MyPassField");
      }

      /// <summary>
      /// A dropdown built from raw events: a MouseDown inside position toggles showList, and while
      /// the list is expanded a one-column SelectionGrid picks an entry. expandList is a copy of
      /// showList taken when List is called, so a toggle shows or hides the list on the next GUI
      /// pass.
      /// </summary>
      private void List(Rect position, bool expandList, int listEntry, GUIContent defaultListEntry, GUIContent[] listToUse, GUIStyle buttonStyle, GUIStyle boxStyle, GUIStyle listStyle)
      {
          // GetTypeForControl filters each event for this control id, and setting hotControl marks
          // the press as taken by the dropdown.
          int controlID = GUIUtility.GetControlID(dropdownListHash, FocusType.Passive);


          if (Event.current.GetTypeForControl(controlID) == EventType.MouseDown
              && position.Contains(Event.current.mousePosition))
          {
              GUIUtility.hotControl = controlID;
              showList = !showList;
          }

          if (Event.current.GetTypeForControl(controlID) == EventType.MouseDown
              && !position.Contains(Event.current.mousePosition))
          {
              GUIUtility.hotControl = controlID;
          }

          // The header shows the entry passed in, which feedback_gui builds from
          // listColours[listEntrySelected], so a new choice appears on the following pass.
          Feedbackcontent = defaultListEntry;

          if (expandList)
          {
              // While the list is open, the message text area is emptied on every call.
              FeedbackMsg = string.Empty;
              // The list sits 27 unscaled pixels below the header and is sized from the 480×800
              // reference.
              Rect listRect = new Rect(position.x, position.y + 27, 360 / 480f * Screen.width, 250 / 800f * Screen.height);

              GUI.DrawTexture(listRect, img);
              listEntrySelected = GUI.SelectionGrid(listRect, listEntrySelected, listToUse, 1, listStyle);
              listEntry = listEntrySelected;
              // A choice that differs from the last committed entry, made with the pointer outside
              // the header, closes the list and commits it. Example: the committed entry is 0 and
              // the player picks row 2, so defaultEntryNumber becomes 2 and the list closes;
              // picking row 2 again later leaves the list open.
              if (listEntrySelected != defaultEntryNumber && !position.Contains(Event.current.mousePosition))
              {
                  GUIUtility.hotControl = controlID;
                  showList = !showList;
                  defaultEntryNumber = listEntrySelected;
              }
          }

      }
      /// <summary>
      /// Draws one screen per pass, chosen by flags in priority order: the animated main flow when
      /// no overlay flag is set, otherwise settings, about, about company, about product or music.
      /// The tap text, exit prompt and password dialog are drawn after it, so they sit on top. In
      /// the main flow every button is always drawn; those not meant to be seen are simply placed
      /// off screen by drawanimation.
      /// </summary>
      void mainmenugui()
      {
          // Disables every control drawn before exitpromptgui turns GUI back on for its own two
          // buttons.
          if (exitprompt == true)
              GUI.enabled = false;

          if (loading == true)
          {
               // lindex is only ever 0 or 1, so loadingimages needs at least two entries. Drawn
               // before the menu controls, which render over it.
               GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), loadImages.loadingimages[lindex]);

          }




          GUI.skin = menuSkin;






          if (settingscreen == false && aboutscreen == false && musicscreen == false && tutorialseen == false && aboutproduct == false && aboutcompany == false && feedbackclick == false)
          {

              // The top-row buttons (about, tutorial, music, settings) appear only on the main
              // screen, with no mode, zen or survival flag set and no rows choice made.
              if (isquick_play == false && isInMode == false && survivalclick == false && isZen == false && rowsno <= 2)
              {
                  if (GUI.Button(new Rect(x[0], y[0], imagewidth[0], imageHeight[0]), "", menuSkin.customStyles[0]))
                  {
                      SoundController.SoundChange = false;
                      aboutscreen = true;

                      FullAds_NavigationCounter();
                  }
                  //----------- Tutorial button ------------------
                  if (GUI.Button(new Rect(x[3], y[3], imagewidth[3], imagewidth[3]), "", menuSkin.customStyles[34]))
                  {
                      // The tutorial and music buttons use imagewidth for both sides, so they are
                      // square. Setting loading and tutorialseen makes Update load the tutorial
                      // scene after its delay.
                      SoundController.SoundChange = false;
                      loading = true;
                      tutorialseen = true;
                      tutscreen = 1;
                  }

                  if (GUI.Button(new Rect(x[4], y[4], imagewidth[4], imagewidth[4]), "", menuSkin.customStyles[35]))
                  {
                      // showmusic records that the music screen was opened by this button, so the
                      // picker is drawn. A music screen reached by a transition without it skips
                      // the picker and starts loading.
                      showmusic = true;
                      SoundController.SoundChange = false;
                      musicscreen = true;
                  }
                  if (GUI.Button(new Rect(x[5], y[5], imagewidth[5], imageHeight[5]), "", menuSkin.customStyles[5]))
                  {
                      SoundController.SoundChange = false;
                      settingscreen = true;
                  }
              }
              if (isInMode == true || isZen == true)
              {
                  if (isInMode == true && loading == false)
                  {
                      if (!PlayerPrefs.HasKey("firstsurvivallaunch"))
                      {
                          // The hint shows only before the first survival launch, once the
                          // survival button has reached its exact final x. The equality can become
                          // true because Mathf.MoveTowards returns the target exactly when it
                          // arrives.
                          if (x[8].Equals(Screen.width * 135f / 480f))
                          {
                              GUI.DrawTexture(new Rect(140f / 480f * Screen.width, 440f / 800f * Screen.height, loadImages.trythisfirst.width / 480f * Screen.width, loadImages.trythisfirst.height / 800f * Screen.height), loadImages.trythisfirst);
                          }
                      }
                  }
                  //back button for Mode----------
                  if (GUI.Button(new Rect(10f / 480f * Screen.width, 20f / 800f * Screen.height, 67.8f / 480f * Screen.width, 70f / 800f * Screen.height), "", menuSkin.customStyles[8]))
                  {
                      // Back mirrors Escape: from the mode list it starts the reverse slide with
                      // screenno 1, and from the zen list with screenno 2.
                      musicscreenfalse = false;
                      SoundController.SoundChange = false;
                      if (isInMode == true)
                      {
                          isbackActive = true;
                          isInMode = false;
                          screenno = 1;
                          screenno1 = 5;
                      }
                      else
                      {
                          screenno1 = 5;
                          isbackActive = true;
                          screenno = 2;
                      }


                  }
              }

              //for top outer lines.........
              GUI.Box(new Rect(xglow[0], yglow[0], imagewidthglow[0], imageheightglow[0]), "", menuSkin.customStyles[9]);
              // The glow panels and lines are drawn before the buttons so the buttons render on
              // top of them.
              GUI.Box(new Rect(xglow[3], yglow[3], imagewidthglow[3], imageheightglow[3]), "", menuSkin.customStyles[10]);
              GUI.Box(new Rect(xglow[2], yglow[2], imagewidthglow[2], imageheightglow[2]), "", menuSkin.customStyles[9]);
              //----------zen-screen-----------
              if (iszenheader == true)
              {
                  GUI.Box(new Rect(xglow[7], yglow[7], imagewidthglow[7], imageheightglow[7]), "", menuSkin.customStyles[10]);
              }

              GUI.Box(new Rect(xglow[4], yglow[4], imagewidthglow[4], imageheightglow[4]), "", menuSkin.customStyles[10]);
              GUI.Box(new Rect(xglow[5], yglow[5], imagewidthglow[5], imageheightglow[5]), "", menuSkin.customStyles[10]);
              GUI.Box(new Rect(xglow[6], yglow[6], imagewidthglow[6], imageheightglow[6]), "", menuSkin.customStyles[10]);
              // for transition lines.....
              GUI.DrawTexture(new Rect(0, line1, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);
              GUI.DrawTexture(new Rect(0, line2, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);
              // line3 depends on iszenheader, so it disappears with the zen header once a rows
              // choice clears that flag; line4 stays and drifts off during the rows transition.
              if (iszenheader == true)
                  GUI.DrawTexture(new Rect(line3x, line3, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);
              GUI.DrawTexture(new Rect(line4x, line4, Screen.width, 108.5f / 800f * Screen.height), loadImages.line[counter]);

              //menu-select-buttons

              if (GUI.Button(new Rect(x[6], y[6], imagewidth[6], imageHeight[6]), "", menuSkin.customStyles[3]))
              {
                  // Sets isInMode, which drawanimation turns into the slide from the main screen
                  // to the mode list.
                  SoundController.SoundChange = false;

                  FullAds_NavigationCounter();
                  isInMode = true;
                  isbackActive = false;
                  survivalclick = false;
              }

              //--------zen----------------
              if (GUI.Button(new Rect(x[9], y[9], imagewidth[9], imageHeight[9]), "", menuSkin.customStyles[7]))
              {
                  // Sets screenno 3 so the zen branch animates the rows list in instead of
                  // snapping it into place.
                  SoundController.SoundChange = false;
                  isZen = true;
                  isInMode = false;
                  tutscreen = 2;
                  screenno = 3;
                  broadcast_counter();
                  FullAds_NavigationCounter();
              }
              //-------survival-------------
              if (GUI.Button(new Rect(x[8], y[8], imagewidth[8], imageHeight[8]), "", menuSkin.customStyles[6]))
              {
                  // Sets survivalclick. drawanimation then slides the mode list away and, once the
                  // lines have opened, sets musicscreen and screenno 5.
                  SoundController.SoundChange = false;
                  isInMode = false;
                  isbackActive = false;
                  tutscreen = 3;
                  survivalclick = true;
                  broadcast_counter();
                  FullAds_NavigationCounter();
              }



              //--------------Menu header--------------
              if (iszenheader)
              {
                  GUI.Box(new Rect(x[13], y[13], imagewidth[13], imageHeight[13]), "", menuSkin.customStyles[14]);
              }

              //--------------3Row-------------
              if (GUI.Button(new Rect(x[10], y[10], imagewidth[10], imageHeight[10]), "", menuSkin.customStyles[11]))
              {
                  // Each rows button clears isZen so drawanimation falls through to the rowsno
                  // branch. It stores 3, 4 or 5, which later sends loading to the selection scene.
                  showmusic = false;
                  SoundController.SoundChange = false;
                  isZen = false;
                  rowsno = 3;
                  broadcast_counter();
                  FullAds_NavigationCounter();
              }
              //-------4 row-------------
              if (GUI.Button(new Rect(x[11], y[11], imagewidth[11], imageHeight[11]), "", menuSkin.customStyles[12]))
              {
                  showmusic = false;
                  SoundController.SoundChange = false;
                  isZen = false;
                  rowsno = 4;
                  broadcast_counter();
                  FullAds_NavigationCounter();
              }
              //-------5 row-----------
              if (GUI.Button(new Rect(x[12], y[12], imagewidth[12], imageHeight[12]), "", menuSkin.customStyles[13]))
              {
                  showmusic = false;
                  SoundController.SoundChange = false;
                  isZen = false;
                  rowsno = 5;
                  broadcast_counter();
                  FullAds_NavigationCounter();
              }

          }
          else if (settingscreen == true)
          {
              settingscreengui();
          }
          else if (aboutscreen == true)
          {
              aboutscreengui();
          }
          else if (aboutcompany == true)
          {
              aboutcompanygui();
          }
          else if (aboutproduct == true)
          {
              aboutproductgui();
          }
          else if (musicscreen == true && loading == false)
          {
              // When showmusic is false (the screen was reached after a rows or survival
              // transition without the music button), loading starts at once and Update picks the
              // scene.
              if (showmusic == true)
                  musicscreengui();
              else
                  loading = true;
          }

          // Blinking tap text: hidden while tapcounter is 0 to 30, shown from 31 to 100, then
          // reset, a cycle of 101 GUI passes.
          if (screenno == 5 && loading == false)
          {
              tapcounter++;

              if (tapcounter > 30)
              {
                  GUI.DrawTexture(new Rect(94f / 480f * Screen.width, 705f / 800f * Screen.height, 300f / 480f * Screen.width, 35f / 800f * Screen.height), taptostart);
              }
              if (tapcounter > 100)
              {

                  tapcounter = 0;
              }

          }

          if (exitprompt == true)
          {
              exitpromptgui();
          }




          // Advances the shared line frame once per pass, whatever screen is showing.
          if (counter < 2)
              counter++;
          else
              counter = 0;


          // Reset before the password dialog so it draws with the default skin.
          GUI.skin = null;


          if (ispassPromp == true)
          {
              Showpassworddialog();
          }

      }

      /// <summary>
      /// Contact page over a background image. Blank buttons placed over areas of the image open
      /// mail or web links with Application.OpenURL, and back returns to the about screen. These
      /// link buttons are placed by fractions of the screen rather than by the 480×800 reference.
      /// </summary>
      void aboutcompanygui()
      {


          GUI.DrawTexture(new Rect(0f, 20f / 800f * Screen.height, Screen.width, Screen.height), loadImages.aboutcompanybg);


          GUI.skin = menuSkin;

          if (GUI.Button(new Rect(10f / 480f * Screen.width, 20f / 800f * Screen.height, 67.8f / 480f * Screen.width, 70f / 800f * Screen.height), "", menuSkin.customStyles[8]))
          {
              SoundController.SoundChange = false;
              aboutscreen = true;
              aboutcompany = false;
          }

          if (GUI.Button(new Rect(0.31f * Screen.width, 0.48f * Screen.height, 300f / 480f * Screen.width, 22f / 800f * Screen.height), ""))
          {
              SoundController.SoundChange = false;
              Application.OpenURL("mailto:info@studio.example?subject=Test%20Subject&body=Test%20Body");
          }
          if (GUI.Button(new Rect(0.31f * Screen.width, 0.50f * Screen.height, 300f / 480f * Screen.width, 30f / 800f * Screen.height), ""))
          {
              SoundController.SoundChange = false;
              Application.OpenURL("mailto:sales@studio.example?subject=Test%20Subject&body=Test%20Body");
          }
          if (GUI.Button(new Rect(0.31f * Screen.width, 0.55f * Screen.height, 320f / 480f * Screen.width, 40f / 800f * Screen.height), " "))
          {
              SoundController.SoundChange = false;
              Application.OpenURL("mailto:support@studio.example?subject=Test%20Subject&body=Test%20Body");
          }
          if (GUI.Button(new Rect(0.24f * Screen.width, 0.81f * Screen.height, 250f / 480f * Screen.width, 50f / 800f * Screen.height), ""))
          {
              SoundController.SoundChange = false;
              Application.OpenURL("http://www.studio.example");
          }

          if (GUI.Button(new Rect(0.24f * Screen.width, 0.88f * Screen.height, 40f / 480f * Screen.width, 40f / 800f * Screen.height), "", menuSkin.customStyles[45]))
          {
              SoundController.SoundChange = false;
              Application.OpenURL("https://plus.google.com/PROFILE_ID/posts");
          }
          if (GUI.Button(new Rect(0.44f * Screen.width, 0.88f * Screen.height, 40f / 480f * Screen.width, 40f / 800f * Screen.height), "", menuSkin.customStyles[46]))
          {
              SoundController.SoundChange = false;
              Application.OpenURL("http://www.facebook.com/examplestudio");
          }
          if (GUI.Button(new Rect(0.64f * Screen.width, 0.88f * Screen.height, 40f / 480f * Screen.width, 40f / 800f * Screen.height), "", menuSkin.customStyles[47]))
          {
              SoundController.SoundChange = false;
              Application.OpenURL("https://twitter.com/examplestudio");
          }




      }

      /// <summary>
      /// Product page: a full-screen image, a back button to the about screen, and one blank button
      /// over the image that opens a web page.
      /// </summary>
      void aboutproductgui()
      {
          GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadImages.aboutproductbg);

          if (GUI.Button(new Rect(10f / 480f * Screen.width, 20f / 800f * Screen.height, 67.8f / 480f * Screen.width, 70f / 800f * Screen.height), "", menuSkin.customStyles[8]))
          {
              SoundController.SoundChange = false;
              aboutscreen = true;
              aboutproduct = false;
          }

          if (GUI.Button(new Rect(0.24f * Screen.width, 0.87f * Screen.height, 250f / 480f * Screen.width, 50f / 800f * Screen.height), " "))
          {
              Application.OpenURL("http://www.studio.example");
          }
      }

      /// <summary>
      /// Moves menu elements toward per-state targets, choosing one branch by flag priority:
      /// isquick_play, isInMode, isbackActive, survivalclick, isZen, then rowsno 3 to 5. Most moves
      /// use Mathf.MoveTowards at 2500 pixels per second; at 60 frames per second that is about
      /// 41.7 pixels a frame, so crossing a 720-pixel-wide screen takes about 18 frames. The lines
      /// use Lerp, which eases without landing exactly, so line checks use thresholds short of the
      /// targets, while slide checks use exact equality because MoveTowards does land exactly.
      /// </summary>
      void drawanimation()
      {


          if (isquick_play == true)
          {

              // This branch moves a fixed 50 pixels per call instead of scaling by deltaTime, so
              // its speed depends on the frame rate.
              xglow[0] = Mathf.MoveTowards(xglow[0], -Screen.width + Screen.width * 65f / 480f, 50f);
              yglow[0] = Mathf.MoveTowards(yglow[0], Screen.height * 295f / 800f, 50f);
              imageheightglow[0] = Mathf.MoveTowards(imageheightglow[0], Screen.height * 128.5f / 800f, 50f);

              xglow[1] = Mathf.MoveTowards(xglow[1], -Screen.width + Screen.width * 95f / 480f, 50f);
              yglow[1] = Mathf.MoveTowards(yglow[1], Screen.height * 505f / 800f, 50f);
              imageheightglow[1] = Mathf.MoveTowards(imageheightglow[1], Screen.height * 108.5f / 800f, 50f);

              x[6] = Mathf.MoveTowards(x[6], -Screen.width + Screen.width * 130f / 480f, 50f);
              y[6] = Mathf.MoveTowards(y[6], Screen.height * 333f / 800f, 50f);
              imageHeight[6] = Mathf.MoveTowards(imageHeight[6], Screen.height * 60.5f / 800f, 50f);

              x[7] = Mathf.MoveTowards(x[7], -Screen.width + Screen.width * 145f / 480f, 50f);
              imageHeight[7] = Mathf.MoveTowards(imageHeight[7], Screen.height * 60.5f / 800f, 50f);
              y[7] = Mathf.MoveTowards(y[7], Screen.height * 533f / 800f, 50f);

              // The lines start opening only after the mode button is fully past the left edge.
              if (x[6] < -imagewidth[6])
              {
                  line1 = Mathf.Lerp(line1, -(300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                  line2 = Mathf.Lerp(line2, Screen.height + (300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
              }

              // Lerp toward 300/800 of the height beyond each edge crosses these thresholds
              // (100/800 above the top, and the bottom edge) in finite time, which marks the
              // transition as finished.
              if (line1 < -(100f * Screen.height) / 800f && line2 > Screen.height)
              {
                  musicscreen = true;
                  screenno = 5;

              }
          }
          else
              if (isInMode == true)
              {
                  // screenno1 8 places the mode list at once; Escape from the music screen after
                  // survival sets it. Any other value animates the list in stages.
                  if (screenno1 != 8)
                  {
                      xglow[0] = Mathf.MoveTowards(xglow[0], -Screen.width + Screen.width * 65f / 480f, 2500f * Time.deltaTime);
                      yglow[0] = Mathf.MoveTowards(yglow[0], Screen.height * 325f / 800f, 2500f * Time.deltaTime);
                      imageheightglow[0] = Mathf.MoveTowards(imageheightglow[0], Screen.height * 128.5f / 800f, 2500f * Time.deltaTime);

                      x[6] = Mathf.MoveTowards(x[6], -Screen.width + Screen.width * 130f / 480f, 2500f * Time.deltaTime);
                      y[6] = Mathf.MoveTowards(y[6], Screen.height * 363f / 800f, 2500f * Time.deltaTime);
                      imageHeight[6] = Mathf.MoveTowards(imageHeight[6], Screen.height * 60.5f / 800f, 2500f * Time.deltaTime);

                      // Once the mode button has left the screen, the lines move toward 304 and
                      // 502. When line2 passes 500, zen and survival slide in from the right and
                      // screenno becomes 2, which the back path uses.
                      if (x[6] < -imagewidth[6])
                      {

                          line1 = Mathf.MoveTowards(line1, Screen.height * 304f / 800f, 1250f * Time.deltaTime);
                          line2 = Mathf.MoveTowards(line2, 502f / 800f * Screen.height, 1250f * Time.deltaTime);
                      }

                      if (line2 >= 500f / 800f * Screen.height)
                      {
                          xglow[2] = Mathf.MoveTowards(xglow[2], Screen.width * 95f / 480f, 2500f * Time.deltaTime);
                          yglow[2] = Mathf.MoveTowards(yglow[2], Screen.height * 270f / 800f, 2500f * Time.deltaTime);
                          imageheightglow[2] = Mathf.MoveTowards(imageheightglow[2], Screen.height * 177f / 800f, 2500f * Time.deltaTime);


                          xglow[3] = Mathf.MoveTowards(xglow[3], Screen.width * 80f / 480f, 2500f * Time.deltaTime);
                          yglow[3] = Mathf.MoveTowards(yglow[3], Screen.height * 465f / 800f, 2500f * Time.deltaTime);
                          imageheightglow[3] = Mathf.MoveTowards(imageheightglow[3], Screen.height * 177f / 800f, 2500f * Time.deltaTime);


                          x[9] = Mathf.MoveTowards(x[9], Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                          y[9] = Mathf.MoveTowards(y[9], Screen.height * 313f / 800f, 2500f * Time.deltaTime);
                          imageHeight[9] = Mathf.MoveTowards(imageHeight[9], Screen.height * 83f / 800f, 2500f * Time.deltaTime);

                          x[8] = Mathf.MoveTowards(x[8], Screen.width * 135f / 480f, 2500f * Time.deltaTime);
                          y[8] = Mathf.MoveTowards(y[8], Screen.height * 513f / 800f, 2500f * Time.deltaTime);
                          imageHeight[8] = Mathf.MoveTowards(imageHeight[8], Screen.height * 91f / 800f, 2500f * Time.deltaTime);


                          screenno = 2;
                      }
                  }
                  else
                  {
                      // The same final values the animated stages reach, applied in one step.
                      line1 = Screen.height * 304f / 800f;
                      line2 = 502f / 800f * Screen.height;

                      xglow[2] = Screen.width * 95f / 480f;
                      yglow[2] = Screen.height * 270f / 800f;
                      imageheightglow[2] = Screen.height * 177f / 800f;


                      xglow[3] = Screen.width * 80f / 480f;
                      yglow[3] = Screen.height * 465f / 800f;
                      imageheightglow[3] = Screen.height * 177f / 800f;


                      x[9] = Screen.width * 145f / 480f;
                      y[9] = Screen.height * 313f / 800f;
                      imageHeight[9] = Screen.height * 83f / 800f;

                      x[8] = Screen.width * 135f / 480f;
                      y[8] = Screen.height * 513f / 800f;
                      imageHeight[8] = Screen.height * 91f / 800f;
                  }
              }
              else
                  if (isbackActive == true)
                  {


                      // Reverse of entering the mode list: zen and survival slide back off the
                      // right edge and shrink, the lines close toward 333, and once line2 is
                      // within 340/800 the mode button and its panel return.
                      if (screenno == 1)
                      {
                          xglow[2] = Mathf.MoveTowards(xglow[2], Screen.width + Screen.width * 95f / 480f, 2500f * Time.deltaTime);
                          yglow[2] = Mathf.MoveTowards(yglow[2], Screen.height * 340f / 800f, 2500f * Time.deltaTime);
                          imageheightglow[2] = Mathf.MoveTowards(imageheightglow[2], Screen.height * 17.7f / 800f, 2500f * Time.deltaTime);

                          xglow[3] = Mathf.MoveTowards(xglow[3], Screen.width + Screen.width * 65f / 480f, 2500f * Time.deltaTime);
                          yglow[3] = Mathf.MoveTowards(yglow[3], Screen.height * 555f / 800f, 2500f * Time.deltaTime);
                          imageheightglow[3] = Mathf.MoveTowards(imageheightglow[3], Screen.height * 21.7f / 800f, 2500f * Time.deltaTime);


                          x[9] = Mathf.MoveTowards(x[9], Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                          y[9] = Mathf.MoveTowards(y[9], Screen.height * 343f / 800f, 2500f * Time.deltaTime);
                          imageHeight[9] = Mathf.MoveTowards(imageHeight[9], Screen.height * 42.5f / 800f, 2500f * Time.deltaTime);

                          x[8] = Mathf.MoveTowards(x[8], Screen.width + Screen.width * 130f / 480f, 2500f * Time.deltaTime);
                          y[8] = Mathf.MoveTowards(y[8], Screen.height * 543f / 800f, 2500f * Time.deltaTime);
                          imageHeight[8] = Mathf.MoveTowards(imageHeight[8], Screen.height * 45.5f / 800f, 2500f * Time.deltaTime);

                          if (x[9] < Screen.width + imagewidth[9])
                          {

                              line1 = Mathf.MoveTowards(line1, Screen.height * 333f / 800f, 1250f * Time.deltaTime);
                              line2 = Mathf.MoveTowards(line2, Screen.height * 333f / 800f, 1250f * Time.deltaTime);
                          }

                          if (line2 <= Screen.height * 340f / 800f)
                          {
                              xglow[0] = Mathf.MoveTowards(xglow[0], Screen.width * 65f / 480f, 2500f * Time.deltaTime);
                              yglow[0] = Mathf.MoveTowards(yglow[0], Screen.height * 280f / 800f, 2500f * Time.deltaTime);
                              imageheightglow[0] = Mathf.MoveTowards(imageheightglow[0], Screen.height * 217f / 800f, 2500f * Time.deltaTime);

                              x[6] = Mathf.MoveTowards(x[6], Screen.width * 130f / 480f, 2500f * Time.deltaTime);
                              y[6] = Mathf.MoveTowards(y[6], Screen.height * 343f / 800f, 2500f * Time.deltaTime);
                              imageHeight[6] = Mathf.MoveTowards(imageHeight[6], Screen.height * 91f / 800f, 2500f * Time.deltaTime);

                          }


                      }
                      else
                          if (screenno == 2)
                          {


                              // Back from the zen list: the rows buttons, their panels and the
                              // header leave to the right, the zen lines are hidden, and the mode
                              // list returns. When x[10] and xglow[6] both land exactly on their
                              // targets, the state switches to isInMode, whose branch then holds
                              // the finished layout.
                              xglow[4] = Mathf.MoveTowards(xglow[4], Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                              yglow[4] = Mathf.MoveTowards(yglow[4], Screen.height * 290f / 800f, 2500f * Time.deltaTime);
                              imageheightglow[4] = Mathf.MoveTowards(imageheightglow[4], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                              xglow[5] = Mathf.MoveTowards(xglow[5], Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                              yglow[5] = Mathf.MoveTowards(yglow[5], Screen.height * 390f / 800f, 2500f * Time.deltaTime);
                              imageheightglow[5] = Mathf.MoveTowards(imageheightglow[5], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                              xglow[6] = Mathf.MoveTowards(xglow[6], Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                              yglow[6] = Mathf.MoveTowards(yglow[6], Screen.height * 495f / 800f, 2500f * Time.deltaTime);
                              imageheightglow[6] = Mathf.MoveTowards(imageheightglow[6], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                              x[10] = Mathf.MoveTowards(x[10], Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                              y[10] = Mathf.MoveTowards(y[10], Screen.height * 323f / 800f, 2500f * Time.deltaTime);
                              imageHeight[10] = Mathf.MoveTowards(imageHeight[10], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                              x[11] = Mathf.MoveTowards(x[11], Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                              y[11] = Mathf.MoveTowards(y[11], Screen.height * 423f / 800f, 2500f * Time.deltaTime);
                              imageHeight[11] = Mathf.MoveTowards(imageHeight[11], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                              x[12] = Mathf.MoveTowards(x[12], Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                              y[12] = Mathf.MoveTowards(y[12], Screen.height * 525f / 800f, 2500f * Time.deltaTime);
                              imageHeight[12] = Mathf.MoveTowards(imageHeight[12], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                              xglow[7] = Mathf.MoveTowards(xglow[7], Screen.width + Screen.width * 70f / 480f, 2500f * Time.deltaTime);
                              yglow[7] = Mathf.MoveTowards(yglow[7], Screen.height * 75f / 800f, 2500f * Time.deltaTime);
                              imageheightglow[7] = Mathf.MoveTowards(imageheightglow[7], Screen.height * 128.5f / 800f, 2500f * Time.deltaTime);

                              x[13] = Mathf.MoveTowards(x[13], Screen.width + Screen.width * 130f / 480f, 2500f * Time.deltaTime);
                              y[13] = Mathf.MoveTowards(y[13], Screen.height * 110f / 800f, 2500f * Time.deltaTime);
                              imageHeight[13] = Mathf.MoveTowards(imageHeight[13], Screen.height * 76f / 800f, 2500f * Time.deltaTime);

                              line3x = -Screen.width;
                              line4x = -Screen.width;


                              xglow[3] = Mathf.MoveTowards(xglow[3], Screen.width * 80f / 480f, 2500f * Time.deltaTime);
                              yglow[3] = Mathf.MoveTowards(yglow[3], Screen.height * 465f / 800f, 2500f * Time.deltaTime);
                              imageheightglow[3] = Mathf.MoveTowards(imageheightglow[3], Screen.height * 177f / 800f, 2500f * Time.deltaTime);


                              xglow[2] = Mathf.MoveTowards(xglow[2], Screen.width * 95f / 480f, 2500f * Time.deltaTime);
                              yglow[2] = Mathf.MoveTowards(yglow[2], Screen.height * 270f / 800f, 2500f * Time.deltaTime);
                              imageheightglow[2] = Mathf.MoveTowards(imageheightglow[2], Screen.height * 177f / 800f, 2500f * Time.deltaTime);




                              x[8] = Mathf.MoveTowards(x[8], Screen.width * 135f / 480f, 2500f * Time.deltaTime);
                              y[8] = Mathf.MoveTowards(y[8], Screen.height * 513f / 800f, 2500f * Time.deltaTime);
                              imageHeight[8] = Mathf.MoveTowards(imageHeight[8], Screen.height * 91f / 800f, 2500f * Time.deltaTime);

                              x[9] = Mathf.MoveTowards(x[9], Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                              imageHeight[9] = Mathf.MoveTowards(imageHeight[9], Screen.height * 83f / 800f, 2500f * Time.deltaTime);
                              y[9] = Mathf.MoveTowards(y[9], Screen.height * 313f / 800f, 2500f * Time.deltaTime);

                              if (x[10].Equals(Screen.width + Screen.width * 145f / 480f) && xglow[6].Equals(Screen.width + Screen.width * 105f / 480f))
                              {
                                  isbackActive = false;
                                  isInMode = true;
                                  isZen = false;
                              }
                          }

                  }
                  else
                      if (survivalclick == true)
                      {

                          // Survival: zen and survival slide off the left edge, then the lines
                          // ease open; once they are open, screenno 5 marks arrival.
                          xglow[3] = Mathf.MoveTowards(xglow[3], -Screen.width + Screen.width * 80f / 480f, 2500f * Time.deltaTime);
                          yglow[3] = Mathf.MoveTowards(yglow[3], Screen.height * 495f / 800f, 2500f * Time.deltaTime);
                          imageheightglow[3] = Mathf.MoveTowards(imageheightglow[3], Screen.height * 128.5f / 800f, 2500f * Time.deltaTime);

                          xglow[2] = Mathf.MoveTowards(xglow[2], -Screen.width + Screen.width * 65f / 480f, 2500f * Time.deltaTime);
                          yglow[2] = Mathf.MoveTowards(yglow[2], Screen.height * 285f / 800f, 2500f * Time.deltaTime);
                          imageheightglow[2] = Mathf.MoveTowards(imageheightglow[2], Screen.height * 108.5f / 800f, 2500f * Time.deltaTime);


                          x[8] = Mathf.MoveTowards(x[8], -Screen.width + Screen.width * 130f / 480f, 2500f * Time.deltaTime);
                          y[8] = Mathf.MoveTowards(y[8], Screen.height * 523f / 800f, 2500f * Time.deltaTime);
                          imageHeight[8] = Mathf.MoveTowards(imageHeight[8], Screen.height * 65.5f / 800f, 2500f * Time.deltaTime);

                          x[9] = Mathf.MoveTowards(x[9], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                          imageHeight[9] = Mathf.MoveTowards(imageHeight[9], Screen.height * 61.5f / 800f, 2500f * Time.deltaTime);
                          y[9] = Mathf.MoveTowards(y[9], Screen.height * 328f / 800f, 2500f * Time.deltaTime);

                          if (x[9] < -imagewidth[9])
                          {
                              line1 = Mathf.Lerp(line1, -(300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                              line2 = Mathf.Lerp(line2, Screen.height + (300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                          }

                          if (line1 < -(100f * Screen.height) / 800f && line2 > Screen.height)
                          {

                              // Without this latch, closing the music screen would be undone on
                              // the next frame, because the condition above stays true.
                              if (!musicscreenfalse)
                              {
                                  musicscreen = true;
                                  musicscreenfalse = true;
                              }
                              screenno = 5;


                          }

                      }
                      else
                          if (isZen == true)
                          {

                              // The zen lines are moved on screen for the whole zen state.
                              line3x = 0f;
                              line4x = 0f;
                              // screenno 3 animates the mode list out to the left and the rows
                              // list and header in. Any other value, such as 6 from Escape, places
                              // every element at its zen-list position at once.
                              if (screenno == 3)
                              {
                                  xglow[3] = Mathf.MoveTowards(xglow[3], -Screen.width + Screen.width * 80f / 480f, 2500f * Time.deltaTime);
                                  yglow[3] = Mathf.MoveTowards(yglow[3], Screen.height * 495f / 800f, 2500f * Time.deltaTime);
                                  imageheightglow[3] = Mathf.MoveTowards(imageheightglow[3], Screen.height * 128.5f / 800f, 2500f * Time.deltaTime);


                                  xglow[2] = Mathf.MoveTowards(xglow[2], -Screen.width + Screen.width * 65f / 480f, 2500f * Time.deltaTime);
                                  yglow[2] = Mathf.MoveTowards(yglow[2], Screen.height * 295f / 800f, 2500f * Time.deltaTime);
                                  imageheightglow[2] = Mathf.MoveTowards(imageheightglow[2], Screen.height * 108.5f / 800f, 2500f * Time.deltaTime);




                                  x[8] = Mathf.MoveTowards(x[8], -Screen.width + Screen.width * 130f / 480f, 2500f * Time.deltaTime);
                                  y[8] = Mathf.MoveTowards(y[8], Screen.height * 523f / 800f, 2500f * Time.deltaTime);
                                  imageHeight[8] = Mathf.MoveTowards(imageHeight[8], Screen.height * 65.5f / 800f, 2500f * Time.deltaTime);

                                  x[9] = Mathf.MoveTowards(x[9], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                  imageHeight[9] = Mathf.MoveTowards(imageHeight[9], Screen.height * 61.5f / 800f, 2500f * Time.deltaTime);
                                  y[9] = Mathf.MoveTowards(y[9], Screen.height * 328f / 800f, 2500f * Time.deltaTime);

                                  xglow[4] = Mathf.MoveTowards(xglow[4], Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                  yglow[4] = Mathf.MoveTowards(yglow[4], Screen.height * 260f / 800f, 2500f * Time.deltaTime);
                                  imageheightglow[4] = Mathf.MoveTowards(imageheightglow[4], Screen.height * 200f / 800f, 2500f * Time.deltaTime);

                                  xglow[5] = Mathf.MoveTowards(xglow[5], Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                  yglow[5] = Mathf.MoveTowards(yglow[5], Screen.height * 360f / 800f, 2500f * Time.deltaTime);
                                  imageheightglow[5] = Mathf.MoveTowards(imageheightglow[5], Screen.height * 200f / 800f, 2500f * Time.deltaTime);

                                  xglow[6] = Mathf.MoveTowards(xglow[6], Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                  yglow[6] = Mathf.MoveTowards(yglow[6], Screen.height * 460f / 800f, 2500f * Time.deltaTime);
                                  imageheightglow[6] = Mathf.MoveTowards(imageheightglow[6], Screen.height * 200f / 800f, 2500f * Time.deltaTime);

                                  x[10] = Mathf.MoveTowards(x[10], Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                  y[10] = Mathf.MoveTowards(y[10], Screen.height * 313f / 800f, 2500f * Time.deltaTime);
                                  imageHeight[10] = Mathf.MoveTowards(imageHeight[10], Screen.height * 89.375f / 800f, 2500f * Time.deltaTime);

                                  x[11] = Mathf.MoveTowards(x[11], Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                  y[11] = Mathf.MoveTowards(y[11], Screen.height * 413f / 800f, 2500f * Time.deltaTime);
                                  imageHeight[11] = Mathf.MoveTowards(imageHeight[11], Screen.height * 89.375f / 800f, 2500f * Time.deltaTime);

                                  x[12] = Mathf.MoveTowards(x[12], Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                  y[12] = Mathf.MoveTowards(y[12], Screen.height * 515f / 800f, 2500f * Time.deltaTime);
                                  imageHeight[12] = Mathf.MoveTowards(imageHeight[12], Screen.height * 89.375f / 800f, 2500f * Time.deltaTime);


                                  xglow[7] = Mathf.MoveTowards(xglow[7], Screen.width * 70f / 480f, 2500f * Time.deltaTime);
                                  yglow[7] = Mathf.MoveTowards(yglow[7], Screen.height * 45f / 800f, 2500f * Time.deltaTime);
                                  imageheightglow[7] = Mathf.MoveTowards(imageheightglow[7], Screen.height * 217f / 800f, 2500f * Time.deltaTime);

                                  x[13] = Mathf.MoveTowards(x[13], Screen.width * 130f / 480f, 2500f * Time.deltaTime);
                                  y[13] = Mathf.MoveTowards(y[13], Screen.height * 100f / 800f, 2500f * Time.deltaTime);
                                  imageHeight[13] = Mathf.MoveTowards(imageHeight[13], Screen.height * 112f / 800f, 2500f * Time.deltaTime);
                              }
                              else
                              {
                                  line3 = 100f / 800f * Screen.height;
                                  line4 = 403f / 800f * Screen.height;


                                  line1 = Screen.height * 304f / 800f;
                                  line2 = 502f / 800f * Screen.height;

                                  xglow[4] = Screen.width * 105f / 480f;
                                  yglow[4] = Screen.height * 260f / 800f;
                                  imageheightglow[4] = Screen.height * 200f / 800f;

                                  xglow[5] = Screen.width * 105f / 480f;
                                  yglow[5] = Screen.height * 360f / 800f;
                                  imageheightglow[5] = Screen.height * 200f / 800f;

                                  xglow[6] = Screen.width * 105f / 480f;
                                  yglow[6] = Screen.height * 460f / 800f;
                                  imageheightglow[6] = Screen.height * 200f / 800f;

                                  x[10] = Screen.width * 145f / 480f;
                                  y[10] = Screen.height * 313f / 800f;
                                  imageHeight[10] = Screen.height * 89.375f / 800f;

                                  x[11] = Screen.width * 145f / 480f;
                                  y[11] = Screen.height * 413f / 800f;
                                  imageHeight[11] = Screen.height * 89.375f / 800f;

                                  x[12] = Screen.width * 145f / 480f;
                                  y[12] = Screen.height * 515f / 800f;
                                  imageHeight[12] = Screen.height * 89.375f / 800f;

                                  x[13] = Screen.width * 130f / 480f;
                                  y[13] = Screen.height * 100f / 800f;
                                  imageHeight[13] = Screen.height * 112f / 800f;


                                  xglow[0] = -Screen.width + Screen.width * 65f / 480f;
                                  yglow[0] = Screen.height * 295f / 800f;
                                  imageheightglow[0] = Screen.height * 128.5f / 800f;

                                  xglow[1] = -Screen.width + Screen.width * 95f / 480f;
                                  yglow[1] = Screen.height * 505f / 800f;
                                  imageheightglow[1] = Screen.height * 108.5f / 800f;

                                  x[6] = -Screen.width + Screen.width * 130f / 480f;
                                  y[6] = Mathf.MoveTowards(y[6], Screen.height * 333f / 800f, 50f);
                                  imageHeight[6] = Screen.height * 60.5f / 800f;

                                  x[7] = -Screen.width + Screen.width * 145f / 480f;
                                  imageHeight[7] = Screen.height * 60.5f / 800f;
                                  y[7] = Screen.height * 533f / 800f;

                                  xglow[3] = -Screen.width + Screen.width * 80f / 480f;
                                  yglow[3] = Screen.height * 495f / 800f;
                                  imageheightglow[3] = Screen.height * 128.5f / 800f;


                                  xglow[2] = -Screen.width + Screen.width * 65f / 480f;
                                  yglow[2] = Screen.height * 285f / 800f;
                                  imageheightglow[2] = Screen.height * 108.5f / 800f;

                                  x[8] = -Screen.width + Screen.width * 130f / 480f;
                                  y[8] = Screen.height * 523f / 800f;
                                  imageHeight[8] = Screen.height * 65.5f / 800f;

                                  x[9] = -Screen.width + Screen.width * 145f / 480f;
                                  imageHeight[9] = Screen.height * 61.5f / 800f;
                                  y[9] = Screen.height * 328f / 800f;
                              }


                          }
                          else
                              if (rowsno == 3)
                              {
                                  xglow[4] = Mathf.MoveTowards(xglow[4], -Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                  yglow[4] = Mathf.MoveTowards(yglow[4], Screen.height * 290f / 800f, 2500f * Time.deltaTime);
                                  imageheightglow[4] = Mathf.MoveTowards(imageheightglow[4], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                                  xglow[5] = Mathf.MoveTowards(xglow[5], -Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                  yglow[5] = Mathf.MoveTowards(yglow[5], Screen.height * 390f / 800f, 2500f * Time.deltaTime);
                                  imageheightglow[5] = Mathf.MoveTowards(imageheightglow[5], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                                  xglow[6] = Mathf.MoveTowards(xglow[6], -Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                  yglow[6] = Mathf.MoveTowards(yglow[6], Screen.height * 490f / 800f, 2500f * Time.deltaTime);
                                  imageheightglow[6] = Mathf.MoveTowards(imageheightglow[6], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                                  x[10] = Mathf.MoveTowards(x[10], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                  y[10] = Mathf.MoveTowards(y[10], Screen.height * 323f / 800f, 2500f * Time.deltaTime);
                                  imageHeight[10] = Mathf.MoveTowards(imageHeight[10], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                                  x[11] = Mathf.MoveTowards(x[11], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                  y[11] = Mathf.MoveTowards(y[11], Screen.height * 423f / 800f, 2500f * Time.deltaTime);
                                  imageHeight[11] = Mathf.MoveTowards(imageHeight[11], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                                  x[12] = Mathf.MoveTowards(x[12], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                  y[12] = Mathf.MoveTowards(y[12], Screen.height * 525f / 800f, 2500f * Time.deltaTime);
                                  imageHeight[12] = Mathf.MoveTowards(imageHeight[12], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                                  if (x[10].Equals(-Screen.width + Screen.width * 145f / 480f) && xglow[6].Equals(-Screen.width + Screen.width * 105f / 480f))
                                  {
                                      line1 = Mathf.Lerp(line1, -(300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                                      line2 = Mathf.Lerp(line2, Screen.height + (300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                                      line4 = Mathf.Lerp(line4, Screen.height + (300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                                  }

                                  if (line1 < -(100f * Screen.height) / 800f && line2 > Screen.height)
                                  {
                                      if (!musicscreenfalse)
                                      {
                                          musicscreen = true;
                                          musicscreenfalse = true;
                                      }
                                      screenno = 5;

                                  }
                                  // Clearing iszenheader hides the zen header and line3 from now
                                  // on.
                                  iszenheader = false;
                              }
                              else
                                  if (rowsno == 4)
                                  {
                                      // Same sequence as rows choice 3; only the stored rowsno
                                      // differs, which matters later only for the scene chosen in
                                      // Update.
                                      xglow[4] = Mathf.MoveTowards(xglow[4], -Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                      yglow[4] = Mathf.MoveTowards(yglow[4], Screen.height * 290f / 800f, 2500f * Time.deltaTime);
                                      imageheightglow[4] = Mathf.MoveTowards(imageheightglow[4], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                                      xglow[5] = Mathf.MoveTowards(xglow[5], -Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                      yglow[5] = Mathf.MoveTowards(yglow[5], Screen.height * 390f / 800f, 2500f * Time.deltaTime);
                                      imageheightglow[5] = Mathf.MoveTowards(imageheightglow[5], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                                      xglow[6] = Mathf.MoveTowards(xglow[6], -Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                      yglow[6] = Mathf.MoveTowards(yglow[6], Screen.height * 490f / 800f, 2500f * Time.deltaTime);
                                      imageheightglow[6] = Mathf.MoveTowards(imageheightglow[6], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                                      x[10] = Mathf.MoveTowards(x[10], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                      y[10] = Mathf.MoveTowards(y[10], Screen.height * 323f / 800f, 2500f * Time.deltaTime);
                                      imageHeight[10] = Mathf.MoveTowards(imageHeight[10], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                                      x[11] = Mathf.MoveTowards(x[11], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                      y[11] = Mathf.MoveTowards(y[11], Screen.height * 423f / 800f, 2500f * Time.deltaTime);
                                      imageHeight[11] = Mathf.MoveTowards(imageHeight[11], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                                      x[12] = Mathf.MoveTowards(x[12], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                      y[12] = Mathf.MoveTowards(y[12], Screen.height * 525f / 800f, 2500f * Time.deltaTime);
                                      imageHeight[12] = Mathf.MoveTowards(imageHeight[12], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                                      if (x[10].Equals(-Screen.width + Screen.width * 145f / 480f) && xglow[6].Equals(-Screen.width + Screen.width * 105f / 480f))
                                      {
                                          line1 = Mathf.Lerp(line1, -(300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                                          line2 = Mathf.Lerp(line2, Screen.height + (300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                                          line4 = Mathf.Lerp(line4, Screen.height + (300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                                      }

                                      if (line1 < -(100f * Screen.height) / 800f && line2 > Screen.height)
                                      {
                                          if (!musicscreenfalse)
                                          {
                                              musicscreen = true;
                                              musicscreenfalse = true;
                                          }
                                          screenno = 5;

                                      }
                                      iszenheader = false;
                                  }
                                  else
                                      if (rowsno == 5)
                                      {
                                          // Same sequence again for rows choice 5.
                                          xglow[4] = Mathf.MoveTowards(xglow[4], -Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                          yglow[4] = Mathf.MoveTowards(yglow[4], Screen.height * 290f / 800f, 2500f * Time.deltaTime);
                                          imageheightglow[4] = Mathf.MoveTowards(imageheightglow[4], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                                          xglow[5] = Mathf.MoveTowards(xglow[5], -Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                          yglow[5] = Mathf.MoveTowards(yglow[5], Screen.height * 390f / 800f, 2500f * Time.deltaTime);
                                          imageheightglow[5] = Mathf.MoveTowards(imageheightglow[5], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                                          xglow[6] = Mathf.MoveTowards(xglow[6], -Screen.width + Screen.width * 105f / 480f, 2500f * Time.deltaTime);
                                          yglow[6] = Mathf.MoveTowards(yglow[6], Screen.height * 490f / 800f, 2500f * Time.deltaTime);
                                          imageheightglow[6] = Mathf.MoveTowards(imageheightglow[6], Screen.height * 120f / 800f, 2500f * Time.deltaTime);

                                          x[10] = Mathf.MoveTowards(x[10], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                          y[10] = Mathf.MoveTowards(y[10], Screen.height * 323f / 800f, 2500f * Time.deltaTime);
                                          imageHeight[10] = Mathf.MoveTowards(imageHeight[10], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                                          x[11] = Mathf.MoveTowards(x[11], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                          y[11] = Mathf.MoveTowards(y[11], Screen.height * 423f / 800f, 2500f * Time.deltaTime);
                                          imageHeight[11] = Mathf.MoveTowards(imageHeight[11], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                                          x[12] = Mathf.MoveTowards(x[12], -Screen.width + Screen.width * 145f / 480f, 2500f * Time.deltaTime);
                                          y[12] = Mathf.MoveTowards(y[12], Screen.height * 525f / 800f, 2500f * Time.deltaTime);
                                          imageHeight[12] = Mathf.MoveTowards(imageHeight[12], Screen.height * 64.5f / 800f, 2500f * Time.deltaTime);

                                          if (x[10].Equals(-Screen.width + Screen.width * 145f / 480f) && xglow[6].Equals(-Screen.width + Screen.width * 105f / 480f))
                                          {
                                              line1 = Mathf.Lerp(line1, -(300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                                              line2 = Mathf.Lerp(line2, Screen.height + (300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                                              line4 = Mathf.Lerp(line4, Screen.height + (300f * Screen.height) / 800f, 8.2f * Time.deltaTime);
                                          }

                                          if (line1 < -(100f * Screen.height) / 800f && line2 > Screen.height)
                                          {
                                              if (!musicscreenfalse)
                                              {
                                                  musicscreen = true;
                                                  musicscreenfalse = true;
                                              }
                                              screenno = 5;

                                          }
                                          iszenheader = false;
                                      }

      }

      void FullAds_NavigationCounter()
      {

      }
      void Display_NavigationFullAds()
      {

      }
      void display_broadcast()
      {

      }
      void broadcast_counter()
      {

      }
      /// <summary>
      /// Loads the feedback and dialog fonts by screen width: below 400, 400–499, 500–699,
      /// 700–1079, and 1080 or more. The ranges cover every width, and each assigns all six fonts,
      /// so no font is left unset.
      /// </summary>
      void checkResolution1()
      {
          if (Screen.width < 400)
          {
              myFont1 = Resources.Load("Arial 2") as Font;


              myFont2 = Resources.Load("Arial 2") as Font;
              myFont3 = Resources.Load("Arial 2") as Font;




              policyFont = Resources.Load("Arial 18") as Font;



              policyPromptFont = Resources.Load("Arial 2") as Font;



              myFont4 = Resources.Load("Arial 2") as Font;


          }
          else if (Screen.width >= 400 && Screen.width < 500)
          {

              myFont1 = Resources.Load("Arial 14") as Font;




              myFont2 = Resources.Load("Arial 15") as Font;
              myFont3 = Resources.Load("Arial 14") as Font;
              policyFont = Resources.Load("Arial 25") as Font;


              policyPromptFont = Resources.Load("Arial 14") as Font;



              myFont4 = Resources.Load("Arial 14") as Font;
          }

          else if (Screen.width >= 500 && Screen.width < 700)
          {


              myFont1 = Resources.Load("Arial 15") as Font;




              myFont2 = Resources.Load("Arial 16") as Font;
              myFont3 = Resources.Load("Arial 15") as Font;



              policyFont = Resources.Load("Arial 21") as Font;



              policyPromptFont = Resources.Load("Arial 15") as Font;



              myFont4 = Resources.Load("Arial 15") as Font;

          }

          else if (Screen.width >= 700 && Screen.width < 1080)
          {


              myFont1 = Resources.Load("Arial 16") as Font;




              myFont2 = Resources.Load("Arial 17") as Font;
              myFont3 = Resources.Load("Arial 16") as Font;



              policyFont = Resources.Load("Arial 22") as Font;



              policyPromptFont = Resources.Load("Arial 16") as Font;



              myFont4 = Resources.Load("Arial 16") as Font;


          }
          else if (Screen.width >= 1080)
          {
              myFont1 = Resources.Load("Arial 25") as Font;




              myFont2 = Resources.Load("Arial 21") as Font;
              myFont3 = Resources.Load("Arial 25") as Font;



              policyFont = Resources.Load("Arial 24") as Font;



              policyPromptFont = Resources.Load("Arial 25") as Font;



              myFont4 = Resources.Load("Arial 16") as Font;

          }
      }
      void Display_LevelFullAds()
      {

      }


      /// <summary>
      /// Runs when this component's GameObject is destroyed, for example on a scene change. It
      /// unloads assets that are no longer referenced and then forces a garbage collection.
      /// </summary>
      void OnDestroy()
      {
          Resources.UnloadUnusedAssets();
          System.GC.Collect();
      }
}
