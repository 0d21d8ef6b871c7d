/*
 * Sets up one gameplay scene from the static MainMenuScript.levelSelected: it activates the
 * matching level and player pair out of ten, deactivates the rest, then each frame watches the
 * player's hit points and the Escape key. Pausing and failing swap the on-screen controls and
 * joystick for a dialog panel and set the global Time.timeScale to zero, while Update keeps
 * running to read input. Button handlers play a click sound found by object name, then load a
 * build index, reload this scene, or raise levelSelected and reload so Awake selects the next
 * pair. Interstitial ads are requested on pause and on failure.
 */
using UnityEngine;

public class GameUi : MonoBehaviour {

	// Class to control all user interface interaction in game

	public GameObject levelCompleteDialogue ;
	public GameObject pauseDialogue ;
	private bool pause;
    /// <summary>
    /// Shown by ShowLevelFail when the player's hit points reach zero. While it is active, Update
    /// skips all Escape handling.
    /// </summary>
    public GameObject levelFailDialogue;
    /// <summary>
    /// Hidden in Start and whenever the fail or pause panel opens, and GameWinNext hides it too.
    /// Nothing in this class shows it.
    /// </summary>
    public GameObject winDialogue;
	
	/// <summary>
	/// Ten level roots with matching player objects. Awake and Start each activate exactly one pair
	/// chosen by MainMenuScript.levelSelected and deactivate the other eighteen objects. Every
	/// branch calls SetActive on all twenty references, so each of them must be assigned in the
	/// Inspector.
	/// </summary>
	public GameObject Level1;
	public GameObject Level1Player;	
	public GameObject Level2;
	public GameObject Level2Player; 
	public GameObject Level3;
	public GameObject Level3Player; 
	public GameObject Level4;
	public GameObject Level4Player; 
	public GameObject Level5;
	public GameObject Level5Player; 
	public GameObject Level6;
	public GameObject Level6Player; 
	public GameObject Level7;
	public GameObject Level7Player; 
	public GameObject Level8;
	public GameObject Level8Player; 
	public GameObject Level9;
	public GameObject Level9Player; 
	public GameObject Level10;
	public GameObject Level10Player; 
	
	/// <summary>
	/// The Inspector value is replaced in Start by the FPSPlayer on the object tagged Player.
	/// Update reads its hitPoints every frame to decide when to open the fail dialog.
	/// </summary>
	public FPSPlayer toShowLevelFailDialogue;

    /// <summary>
    /// On-screen joystick, hidden while paused or failed and by most of the scene-leaving handlers.
    /// Only ResumeGame shows it again.
    /// </summary>
    public GameObject joyStick;
	
	/// <summary>
	/// Holds the click-sound component only between calls. Every button handler that uses it first
	/// looks it up again through the object named ButtonSound, so in a scene without that object
	/// those handlers throw before doing anything else.
	/// </summary>
	private ButtonClickSound bcs;
	
	/// <summary>
	/// True between PauseGame and ResumeGame. Update uses it to make the Escape key toggle between
	/// those two methods.
	/// </summary>
	public bool IsPause;

    /// <summary>
    /// Hidden on pause and on failure, and shown again only by ResumeGame, together with joyStick.
    /// </summary>
    public GameObject Controls;

	/// <summary>
	/// Runs before any Start in the scene, so the chosen level and player objects are already
	/// active when Start looks up the tagged player.
	/// </summary>
	void Awake()
	{
        // Time.timeScale is global and survives scene loads. Without this reset, a scene reloaded
        // from the pause or fail dialog would start frozen at zero, because MenuButton and
        // RestartGame do not reset it themselves.
        Time.timeScale = 1;
        IsPause = false;
        // Each branch activates one LevelN and its LevelNPlayer and deactivates the others. For
        // example, levelSelected 3 leaves only Level3 and Level3Player active. A value outside 1
        // to 10 matches no branch, so every object keeps the active state it had in the scene.
        if (MainMenuScript.levelSelected == 1)
        {
            Level1Player.SetActive(true);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level1.SetActive(true);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level4.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }
        else if (MainMenuScript.levelSelected == 2)
        {

            Level2Player.SetActive(true);
            Level1Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level2.SetActive(true);
            Level1.SetActive(false);
            Level3.SetActive(false);
            Level4.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }
        else if (MainMenuScript.levelSelected == 3)
        {

            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(true);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level3.SetActive(true);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level4.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }
        else if (MainMenuScript.levelSelected == 4)
        {

            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(true);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(true);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }

        else if (MainMenuScript.levelSelected == 5)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(true);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(true);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }
        else if (MainMenuScript.levelSelected == 6)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(true);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(true);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);



        }
        else if (MainMenuScript.levelSelected == 7)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(true);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(true);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);

        }
        else if (MainMenuScript.levelSelected == 8)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(true);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(true);
            Level9.SetActive(false);
            Level10.SetActive(false);

        }
        else if (MainMenuScript.levelSelected == 9)
        {
			Level10.SetActive(false);
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(true);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(true);
            Level10.SetActive(false);
        }

		else if (MainMenuScript.levelSelected == 10)
        {
		    Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(true);
			
			
            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(true);	
        }

        // Hides the banner ad on entering gameplay. AdsManager.Instance must already exist when
        // this scene's Awake runs.
        AdsManager.Instance.HideBannner();
	}
	// Use this for initialization
	void Start () {
		
		
        
		// GameObject.FindWithTag only returns active objects, so after Awake's activation this
		// finds the Player-tagged object among the active ones. If no active object carries that
		// tag, GetComponent is called on null and Start stops here, before the dialogs are hidden.
		toShowLevelFailDialogue = GameObject.FindWithTag("Player").GetComponent<FPSPlayer>();
		pause = false;
		// The pause, fail and win panels start hidden. levelCompleteDialogue is not touched here,
		// so it keeps its scene state.
		pauseDialogue.SetActive(false);
        levelFailDialogue.SetActive(false);
        winDialogue.SetActive(false);

        // Applies the same one-pair selection as Awake, this time after every object's Awake has
        // run. Any change to the level mapping has to be made in both places for the two methods
        // to agree.
        if (MainMenuScript.levelSelected == 1)
        {
            Level1Player.SetActive(true);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level1.SetActive(true);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level4.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }
        else if (MainMenuScript.levelSelected == 2)
        {

            Level2Player.SetActive(true);
            Level1Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level2.SetActive(true);
            Level1.SetActive(false);
            Level3.SetActive(false);
            Level4.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }
        else if (MainMenuScript.levelSelected == 3)
        {

            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(true);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level3.SetActive(true);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level4.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }
        else if (MainMenuScript.levelSelected == 4)
        {

            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(true);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(true);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }

        else if (MainMenuScript.levelSelected == 5)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(true);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(true);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
        }
        else if (MainMenuScript.levelSelected == 6)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(true);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(true);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);


            
        }
        else if (MainMenuScript.levelSelected == 7)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(true);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(true);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(false);
            
        }
        else if (MainMenuScript.levelSelected == 8)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(true);
            Level9Player.SetActive(false);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(true);
            Level9.SetActive(false);
            Level10.SetActive(false);
            
        }
        else if (MainMenuScript.levelSelected == 9)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(true);
            Level10Player.SetActive(false);

            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(true);
            Level10.SetActive(false);
        }
        else if (MainMenuScript.levelSelected == 10)
        {
            Level1Player.SetActive(false);
            Level2Player.SetActive(false);
            Level3Player.SetActive(false);
            Level4Player.SetActive(false);
            Level5Player.SetActive(false);
            Level6Player.SetActive(false);
            Level7Player.SetActive(false);
            Level8Player.SetActive(false);
            Level9Player.SetActive(false);
            Level10Player.SetActive(true);


            Level4.SetActive(false);
            Level1.SetActive(false);
            Level2.SetActive(false);
            Level3.SetActive(false);
            Level5.SetActive(false);
            Level6.SetActive(false);
            Level7.SetActive(false);
            Level8.SetActive(false);
            Level9.SetActive(false);
            Level10.SetActive(true);
        }
	}
	
	// Update is called once per frame
	void Update () {
		
		// Checked every frame, including while paused, since Update runs regardless of timeScale.
		// ShowLevelFail guards itself, so repeated frames at zero or negative hit points open the
		// dialog only once.
		if(toShowLevelFailDialogue.hitPoints <= 0)
		{
			ShowLevelFail();
		}
		
		// Once the fail or complete dialog is up, the method returns here and Escape is ignored.
		// Those dialogs therefore cannot be paused over or dismissed with the key.
		if(levelFailDialogue.activeSelf)
		{
			return;
		}
		
		if(levelCompleteDialogue.activeSelf)
		{
			return ;
		}
		
		// Escape is chosen by IsPause: when IsPause is false the key pauses, and when it is true
		// the key resumes. Input.GetKeyDown still reports presses while timeScale is zero, which
		// is what lets the same key resume.
		if(Input.GetKeyDown(KeyCode.Escape) && !IsPause)
		{
			PauseGame();
		}
		
		else if(Input.GetKeyDown(KeyCode.Escape) && IsPause)
		{
			ResumeGame();
		}
	}
	
	/// <summary>
	/// Opens the fail dialog once. After the first call the activeSelf check turns later calls into
	/// no-ops, so the interstitial is requested a single time per failure rather than on every
	/// frame.
	/// </summary>
	void ShowLevelFail()
	{
		if(!levelFailDialogue.activeSelf)
		{
			AdsManager.Instance.ShowInterstitial();
		    Controls.SetActive(false); 
			// Freezing time stops time-scaled movement and physics behind the dialog. It stays at
			// zero until a scene load runs Awake or Nextbtn resets it.
			Time.timeScale = 0;
			levelFailDialogue.SetActive(true);
            winDialogue.SetActive(false);
			pauseDialogue.SetActive(false);
            joyStick.SetActive(false);
        }
	}

    /// <summary>
    /// Called from Update on Escape and public for a UI button. It sets IsPause, plays the click,
    /// and swaps the controls and joystick for the pause panel. It then requests an interstitial,
    /// freezes time and hides the other three panels, so only the pause panel remains.
    /// </summary>
    public void PauseGame()
	{
		Controls.SetActive(false);
		IsPause=true;
		bcs = GameObject.Find("ButtonSound").GetComponent<ButtonClickSound>();
		bcs.PlayButtonSound();
        joyStick.SetActive(false);
        pauseDialogue.SetActive(true);
		
		AdsManager.Instance.ShowInterstitial();
		Time.timeScale = 0;
        winDialogue.SetActive(false);
        levelFailDialogue.SetActive(false);
        levelCompleteDialogue.SetActive(false);
	}
	
	/// <summary>
	/// Reverses PauseGame: it restores the controls and joystick, clears IsPause and sets timeScale
	/// back to 1. It does not hide the fail or complete panels, since PauseGame already hid them.
	/// </summary>
	public void ResumeGame()
	{
		Controls.SetActive(true);
		bcs = GameObject.Find("ButtonSound").GetComponent<ButtonClickSound>();
		bcs.PlayButtonSound();
		IsPause=false;
		Time.timeScale = 1;
        pauseDialogue.SetActive(false);
        joyStick.SetActive(true);

	}
	
	/// <summary>
	/// Plays the click and then requests build index 0. timeScale is left as it is, so when this
	/// runs from the pause dialog it is still zero at the moment of the request.
	/// </summary>
	public void MenuButton()
	{
		
		bcs = GameObject.Find("ButtonSound").GetComponent<ButtonClickSound>();
		bcs.PlayButtonSound();
		Application.LoadLevel(0);
        // Runs after the load request, still acting on this scene's joystick, because the method
        // carries on past the call.
        joyStick.SetActive(false);
    }
	
	public void RestartGame()
	{
	
		bcs = GameObject.Find("ButtonSound").GetComponent<ButtonClickSound>();
		bcs.PlayButtonSound();
		// Reloads the current scene with MainMenuScript.levelSelected unchanged, so Awake selects
		// the same level again and resets timeScale to 1.
		Application.LoadLevel(Application.loadedLevel);
        joyStick.SetActive(false);
    }

    /// <summary>
    /// Requests build index 0 with no click sound and no timeScale reset, then hides every panel
    /// and the joystick in this scene.
    /// </summary>
    public void GameWinNext()
    {
        Application.LoadLevel(0);
        winDialogue.SetActive(false);
        pauseDialogue.SetActive(false);
        levelCompleteDialogue.SetActive(false);
        levelFailDialogue.SetActive(false);
        joyStick.SetActive(false);
    }
	

	/// <summary>
	/// Moves to the next level by reloading this same scene: the static levelSelected survives the
	/// load, so Awake activates the next pair. Starting from 4, the reload shows Level5 and
	/// Level5Player. Starting from 10, the value becomes 11, no branch matches, and the level
	/// objects keep their scene states.
	/// </summary>
	public void Nextbtn()
	{
		bcs = GameObject.Find("ButtonSound").GetComponent<ButtonClickSound>();
		bcs.PlayButtonSound();
		// Reset here because timeScale persists across the reload. Awake sets it to 1 again as
		// well.
		Time.timeScale = 1;
        joyStick.SetActive(false);
        // Incremented before the load call so that the reloaded scene's Awake and Start read the
        // new value.
        MainMenuScript.levelSelected ++;
		Application.LoadLevel(Application.loadedLevel);
	}
	

    /// <summary>
    /// Logs a message to the console, then loads build index 1. It plays no sound and changes
    /// neither timeScale nor levelSelected.
    /// </summary>
    public void NextButton()
    {
        print("yes");
        Application.LoadLevel(1);

    }
}
