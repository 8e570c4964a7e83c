/*
 * Toggles a pause state with Escape and draws the pause menu with the immediate-mode GUI. Pausing
 * sets Time.timeScale and AudioListener.volume to 0. Resuming, by Escape or the Fortsetzen button,
 * sets both back to 1 and hides the Readme texture, which starts hidden and is shown by the ReadMe
 * button. Update and OnGUI share pauseEnabled, which decides whether the menu is drawn, while
 * showGraphicsDropDown keeps the quality list open across frames.
 */
using UnityEngine;

public class PauseMenu : MonoBehaviour {

public GameObject Readme;
public string mainMenuSceneName;
// Define a font under the Unity inspector
public Font pauseMenuFont;

// Is the menu enabled? Has it been toggled?
private bool pauseEnabled;
/// <summary>
/// Resuming does not reset this, so a quality list left open reappears the next time the game is
/// paused.
/// </summary>
private bool showGraphicsDropDown;

// Use this for initialization
	public virtual void Start () {



// Readme needs a GUITexture; it stays hidden until the ReadMe button is pressed.
Readme.guiTexture.enabled = false;

pauseEnabled = false;
		Time.timeScale = 1.0f;
		AudioListener.volume = 1.0f; // from zero to one
		Screen.showCursor = true;
}

// Update is called once per frame
public virtual void Update ()
{
	if(Input.GetKeyDown("escape"))
		{
				// check if game is paused
				if(pauseEnabled == true)
				{
						pauseEnabled = false;

			Time.timeScale = 1.0f;
			AudioListener.volume = 1.0f; // from zero to one
			Screen.showCursor = true;
			Readme.guiTexture.enabled = false;
				}
				else if (pauseEnabled == false)
				{
			pauseEnabled = true;
			// timeScale 0 also freezes WaitForSeconds coroutines, such as the FrisbeeSchriftzug
			// sequence. Update and OnGUI keep running, so Escape and the buttons still respond.
			Time.timeScale = 0.0f;
			AudioListener.volume = 0.0f; // from zero to one
			Screen.showCursor = true;

				}
		}

}

// Renders the pause menu
public virtual void OnGUI () 
{
	GUI.skin.box.font = pauseMenuFont;
		GUI.skin.button.font = pauseMenuFont;
		if(pauseEnabled == true)
		{

		// The box is 250 wide and starts 100 px left of centre, so on an 800×600 screen it sits at
		// (300, 200). The buttons below share its x and width, placed at centre −50, 0, +50 and
		// +100.
		GUI.Box(new Rect(Screen.width/2 - 100,Screen.height/2 - 100,250,200), "Pause");
		if(GUI.Button(new Rect(Screen.width/2 - 100, Screen.height/2 - 50,250,50), "Fortsetzen"))
			{
				pauseEnabled = false;
			Time.timeScale = 1.0f;
			AudioListener.volume = 1.0f; // from zero to one
			Screen.showCursor = true;

			Readme.guiTexture.enabled = false;
			}
		if(GUI.Button(new Rect(Screen.width/2 - 100,Screen.height/2 + 100,250,50), "ReadMe"))
			{
				// Offsets the texture by width − 600 and height − 600 pixels with a 600×600 size;
				// on 1920×1080 the offset is (1320, 480).
				Readme.guiTexture.pixelInset = new Rect(Screen.width-600,Screen.height-600,600,600);
			
				Readme.guiTexture.enabled = true;
				
			}

		if(GUI.Button(new Rect(Screen.width/2 - 100,Screen.height/2,250,50), "Grafik"))
			{
				if(showGraphicsDropDown == false)
				{
						showGraphicsDropDown = true;
				}
				else
				{
						showGraphicsDropDown = false;
				}

			}
		if(showGraphicsDropDown == true)
		{
			// The quality list is drawn 150 px right of centre, one 50 px row per level, going
			// down from the centre.
			if(GUI.Button(new Rect(Screen.width/2 + 150,Screen.height/2 ,250,50), "Fastest"))
			{
				QualitySettings.currentLevel = QualityLevel.Fastest;
			}
			if(GUI.Button(new Rect(Screen.width/2 + 150,Screen.height/2 +50,250,50), "Fast"))
			{
				QualitySettings.currentLevel = QualityLevel.Fast;
	
			}
			if(GUI.Button(new Rect(Screen.width/2 + 150,Screen.height/2 +100, 250,50), "Simple"))
			{
				QualitySettings.currentLevel = QualityLevel.Simple;		
			}
			if(GUI.Button(new Rect(Screen.width/2 +150,Screen.height/2 +150,250,50), "Good"))
			{
				QualitySettings.currentLevel = QualityLevel.Good;		
			}
			if(GUI.Button(new Rect(Screen.width/2 + 150,Screen.height/2 +200,250,50), "Beautiful"))
			{
				QualitySettings.currentLevel = QualityLevel.Beautiful;		
			}
			if(GUI.Button(new Rect(Screen.width/2 + 150,Screen.height/2 +250,250,50), "Fantastic"))
			{
				QualitySettings.currentLevel = QualityLevel.Fantastic;		
			}

				// Update runs before OnGUI, so in an Escape frame this is reached only when that
				// press has just paused the game. It then closes a list left open from an earlier
				// pause.
				if(Input.GetKeyDown("escape"))
						{
					showGraphicsDropDown = false;
						}

		}

		if(GUI.Button(new Rect(Screen.width/2 -100, Screen.height/2 +50,250,50), "Beenden"))
		{
			// Application.Quit does nothing when running in the editor.
			Application.Quit();
		}
		}
}
}
