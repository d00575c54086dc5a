/*
 * Animal and level selection menu built on Unity's immediate-mode GUI. Start copies eighteen
 * unlock flags from PlayerPrefs into fields, three per animal. Each OnGUI call draws back and
 * select buttons, plus a next button except on scene 7. Back and next step one scene down or up,
 * and select sets the animal flag matching the current scene index 2 to 7. While an animal flag is
 * set, a full-screen overlay offers four level buttons: the first always loads, and the other
 * three load only when their unlock flag is 1. Each live level button calls Load and then loads
 * one of scenes 8 to 31.
 */
using UnityEngine;
using System.Collections;

public class hunt_choice : MonoBehaviour {
	
	public Texture back;
	public Texture next;
	public Texture choice;

	public GUISkin guiSkin;

	public int counter;

	/// <summary>
	/// Open-overlay flags, one per animal. The select button sets the one matching the loaded
	/// scene, and that overlay's own back button clears it. If several are set, for example from
	/// the Inspector, all their overlays draw in order from fox to hippo, so the last one painted
	/// ends up on top.
	/// </summary>
	public bool fox;
	public bool stag;
	public bool wolf;
	public bool boar;
	public bool rhino;
	public bool hippo;

	/// <summary>
	/// Drawn across the whole screen as the backdrop of whichever animal overlay is open.
	/// </summary>
	public Texture selection_screen;

	/// <summary>
	/// Unlock flags for levels two to four of each animal. Start fills them from PlayerPrefs, so
	/// any Inspector value is overwritten. Only the exact value 1 makes a level button live; 0, 2
	/// or a negative value all leave it locked.
	/// </summary>
	[HideInInspector]
	public int Fox2;
	[HideInInspector]
	public int fox3;
	[HideInInspector]
	public int fox4;
	[HideInInspector]
	public int stag2;
	[HideInInspector]
	public int stag3;
	[HideInInspector]
	public int stag4;
	[HideInInspector]
	public int wolf2;
	[HideInInspector]
	public int wolf3;
	[HideInInspector]
	public int wolf4;
	[HideInInspector]
	public int boar2;
	[HideInInspector]
	public int boar3;
	[HideInInspector]
	public int boar4;
	[HideInInspector]
	public int rhino2;
	[HideInInspector]
	public int rhino3;
	[HideInInspector]
	public int rhino4;
	[HideInInspector]
	public int hipo2;
	[HideInInspector]
	public int hipo3;
	[HideInInspector]
	public int hipo4;
	// Use this for initialization
	void Start () 
	{
		counter = 0;
		
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a fresh install
		// levels two to four of every animal start locked. Keys are capitalised whatever the
		// field's casing: field fox3 reads key Fox3.
		Fox2 = PlayerPrefs.GetInt("Fox2");
		fox3 = PlayerPrefs.GetInt("Fox3");
		fox4 = PlayerPrefs.GetInt("Fox4");
		
		stag2 = PlayerPrefs.GetInt("Stag2");
		stag3 = PlayerPrefs.GetInt("Stag3");
		stag4 = PlayerPrefs.GetInt("Stag4");

		wolf2 = PlayerPrefs.GetInt("Wolf2");
		wolf3 = PlayerPrefs.GetInt("Wolf3");
		wolf4 = PlayerPrefs.GetInt("Wolf4");
		
		boar2 = PlayerPrefs.GetInt("Boar2");
		boar3 = PlayerPrefs.GetInt("Boar3");
		boar4 = PlayerPrefs.GetInt("Boar4");
		
		rhino2 = PlayerPrefs.GetInt("Rhino2");
		rhino3 = PlayerPrefs.GetInt("Rhino3");
		rhino4 = PlayerPrefs.GetInt("Rhino4");
		
		// The hipo fields read keys spelled Hippo2 to Hippo4.
		hipo2 = PlayerPrefs.GetInt("Hippo2");
		hipo3 = PlayerPrefs.GetInt("Hippo3");
		hipo4 = PlayerPrefs.GetInt("Hippo4");
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	/// <summary>
	/// Unity may call OnGUI several times per frame, once per GUI event, so every button is
	/// declared again on each call, and a click is acted on in the call where GUI.Button returns
	/// true. All rects are fractions of the screen size; on a 1920 by 1080 screen the back button
	/// below is Rect(0, 432, 288, 162).
	/// </summary>
	void OnGUI () 
	{
		// This method indexes guiSkin.customStyles from 0 to 9, so the skin needs at least ten
		// custom styles or the array access throws. Style 8 draws this textless header label.
		GUI.Label(new Rect(Screen.width * 0f, Screen.height * 0.175f, Screen.width * 0.5f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles[8]);
		
		// Back button, style 0, at the left edge halfway down. It is drawn on every scene that has
		// this component, including the fox scene.
		if (GUI.Button(new Rect(Screen.width*0, Screen.height*0.4f, Screen.width*0.15f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[0]))
		{
			// Steps back one build index, so from the fox scene (index 2) this loads scene 1.
			Application.LoadLevel(Application.loadedLevel - 1);
		}
		
		
		// No next button on scene 7. That is the hippo scene in the select mapping below and the
		// last animal scene here.
		if(Application.loadedLevel != 7)
		{
			if(GUI.Button (new Rect (Screen.width * 0.825f, Screen.height * 0.4f, Screen.width*0.15f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[1]))
			{
				// Steps forward one build index, for example from the stag scene (3) to the wolf
				// scene (4).
				Application.LoadLevel(Application.loadedLevel + 1);
			}
		}
		
		// Select button. It sets the flag of the animal whose scene is loaded: 2 fox, 3 stag, 4
		// wolf, 5 boar, 6 rhino, 7 hippo. On any other scene index the click changes nothing. The
		// overlay blocks below run later in this same call, so the overlay appears at once.
		if(GUI.Button(new Rect(Screen.width*0.6f, Screen.height*0.75f, Screen.width*0.2f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[6]))
		{
			if(Application.loadedLevel == 2)
			{
				fox = true;
			} 
			if(Application.loadedLevel == 3)
			{
				stag = true;
			} 
			if(Application.loadedLevel == 4)
			{
				wolf = true;
			} 
			if(Application.loadedLevel == 5)
			{
				boar = true;
			} 
			if(Application.loadedLevel == 6)
			{
				rhino = true;
			} 
			if(Application.loadedLevel == 7)
			{
				hippo = true;
			}
		}
		
		
		
		
		
		// Fox overlay. It is drawn after the scene's own buttons so its backdrop paints over them.
		// Every animal block shares this layout and loads scene 8 + 4 × (animal scene − 2) + slot,
		// with slot 0 to 3, so fox (scene 2) gets scenes 8 to 11.
		if(fox)
		{
			// Covers the full screen, so the header label and the scene buttons drawn above are
			// hidden beneath it.
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
			
			
			GUI.Label(new Rect(Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);

			// Clearing the flag closes the overlay from the next OnGUI call; the rest of this
			// block still draws in the current one.
			if (GUI.Button(new Rect(Screen.width*0, Screen.height*0.8f, Screen.width*0.15f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[0]))
			{
				fox = false;
			}
			
			// Level one has no unlock check and is always live.
			if (GUI.Button(new Rect(Screen.width*0.175f, Screen.height*0.25f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[2]))
			{
				// Load comes first so the activity indicator is already running while the scene
				// loads.
				Load();
				Application.LoadLevel(8);
			}
			
			// Level two is live only when Fox2 is exactly 1.
			if(Fox2 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[3]))
				{
					Load();
					Application.LoadLevel(9);
				}
			}
			else
			{
				// Locked placeholder: the GUI.Button result is ignored, so a click does nothing.
				// It uses style 7 and a smaller 0.065 by 0.135 rect. For this slot it moves right
				// to 0.285, while slots three and four keep the live button's x.
				GUI.Button (new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			// Level three, gated by fox3 in the same way.
			if(fox3 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[4]))
				{
					Load();
					Application.LoadLevel(10);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			// Level four, gated by fox4.
			if(fox4 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[5]))
				{
					Load();
					Application.LoadLevel(11);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
		}
		
		
		
		// Stag overlay for scene 3, so its slots load scenes 12 to 15: 8 + 4 × (3 − 2) = 12.
		if(stag)
		{
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
			
			
			GUI.Label(new Rect(Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			if (GUI.Button(new Rect(Screen.width*0, Screen.height*0.8f, Screen.width*0.15f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[0]))
			{
				stag = false;
			}
			
			if (GUI.Button(new Rect(Screen.width*0.175f, Screen.height*0.25f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[2]))
			{
				Load();
				Application.LoadLevel(12);
			}
			
			if(stag2 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[3]))
				{
					Load();
					Application.LoadLevel(13);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(stag3 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[4]))
				{
					Load();
					Application.LoadLevel(14);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(stag4 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[5]))
				{
					Load();
					Application.LoadLevel(15);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
		}
		
		
		
		
		// Wolf overlay for scene 4: its levels load scenes 16 to 19.
		if(wolf)
		{
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
			
			
			GUI.Label(new Rect(Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
			if (GUI.Button(new Rect(Screen.width*0, Screen.height*0.8f, Screen.width*0.15f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[0]))
			{
				wolf = false;
			}
			
			if (GUI.Button(new Rect(Screen.width*0.175f, Screen.height*0.25f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[2]))
			{
				Load();
				Application.LoadLevel(16);
			}
			
			if(wolf2 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[3]))
				{
					Load();
					Application.LoadLevel(17);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(wolf3 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[4]))
				{
					Load();
					Application.LoadLevel(18);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(wolf4 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[5]))
				{
					Load();
					Application.LoadLevel(19);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
		}
		
		
		// Boar overlay for scene 5, with scenes 20 to 23. The layout matches fox; only the flag
		// fields and scene numbers differ.
		if(boar)
		{
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
			GUI.Label(new Rect(Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
			if (GUI.Button(new Rect(Screen.width*0, Screen.height*0.8f, Screen.width*0.15f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[0]))
			{
				boar = false;
			}
			
			if (GUI.Button(new Rect(Screen.width*0.175f, Screen.height*0.25f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[2]))
			{
				Load();
				Application.LoadLevel(20);
			}
			
			if(boar2 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[3]))
				{
					Load();
					Application.LoadLevel(21);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(boar3 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[4]))
				{
					Load();
					Application.LoadLevel(22);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(boar4 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[5]))
				{
					Load();
					Application.LoadLevel(23);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
		}
		
		
		
		// Rhino overlay for scene 6: scenes 24 to 27.
		if(rhino)
		{
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
			
			GUI.Label(new Rect(Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
			if (GUI.Button(new Rect(Screen.width*0, Screen.height*0.8f, Screen.width*0.15f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[0]))
			{
				rhino = false;
			}
			
			if (GUI.Button(new Rect(Screen.width*0.175f, Screen.height*0.25f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[2]))
			{
				Load();
				Application.LoadLevel(24);
			}
			
			if(rhino2 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[3]))
				{
					Load();
					Application.LoadLevel(25);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(rhino3 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[4]))
				{
					Load();
					Application.LoadLevel(26);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(rhino4 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[5]))
				{
					Load();
					Application.LoadLevel(27);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
		}
		
		// Hippo overlay for scene 7: scenes 28 to 31, the highest scene index this menu loads.
		if(hippo)
		{
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
			
			
			GUI.Label(new Rect(Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
			
			if (GUI.Button(new Rect(Screen.width*0, Screen.height*0.8f, Screen.width*0.15f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[0]))
			{
				hippo = false;
			}
			
			if (GUI.Button(new Rect(Screen.width*0.175f, Screen.height*0.25f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[2]))
			{
				Load();
				Application.LoadLevel(28);
			}
			
			if(hipo2 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[3]))
				{
					Load();
					Application.LoadLevel(29);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(hipo3 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[4]))
				{
					Load();
					Application.LoadLevel(30);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
			
			if(hipo4 == 1)
			{
				if(GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.1f, Screen.height*0.15f), string.Empty, guiSkin.customStyles[5]))
				{
					Load();
					Application.LoadLevel(31);
				}
			}
			else
			{
				GUI.Button (new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width*0.065f, Screen.height*0.135f), string.Empty,
		            guiSkin.customStyles[7]);
			}
		}
	}
	
	
	/// <summary>
	/// Starts the handheld activity indicator in the InversedSmall style just before a level load.
	/// Nothing in this class stops the indicator.
	/// </summary>
	void Load()
	{		
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedSmall);
		Handheld.StartActivityIndicator();
	}
}
