using UnityEngine;

[RequireComponent (typeof(AudioSource))]
public class timerClass : MonoBehaviour 
{
	public GUISkin guiskin;
	
	public AudioClip tictic;
	/// <summary>
	/// Static, so all instances share one countdown, and each instance's Start overwrites it with
	/// its own timer value.
	/// </summary>
	public static float myTimer;
	public float timer;

	public Texture timerframe;
	
	public bool isGameOver;

	public float minDelay = 0.08f;
	public float maxDelay = 0.09f;

	public string textTime;
	
	private int minutes;
	private int seconds;
	private int fraction;
	private bool isInMyTimer;
	
	void Start ()
	{	
		minutes = 0;
		seconds = 0;
		fraction = 0;
	
		myTimer = timer;
	}
	
	void Update () 
	{
		myTimer -= Time.deltaTime;
		isInMyTimer = true;
		
		// The cast applies before the division, so whole seconds are split up: 125.7 becomes 125,
		// shown as 02:05.
		minutes = (int)myTimer / 60;
		seconds = (int)myTimer % 60;
		

	
		// A new tick starts only once the last one has played out.
		if(myTimer >= 0 && !GetComponent<AudioSource>().isPlaying)

		{
			GetComponent<AudioSource>().clip = tictic;
			GetComponent<AudioSource>().PlayDelayed(Random.Range(minDelay, maxDelay));
		}
		
		// Clamping keeps the display at 00:00. At exactly zero the tick branch above also runs
		// once more, if the last tick has played out.
		if(myTimer <= 0)
		{
			isGameOver = true;
			myTimer = 0;
		}
		
	}



			
	
	
	void OnGUI ()
	{
		textTime = minutes.ToString("00")
			+ ":" + seconds.ToString("00");
		
		// Until the first Update runs, the raw float is shown instead of mm:ss.
		if(isInMyTimer == false)
		{
			GUI.Label(new Rect(Screen.width * 0, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.06f), string.Empty, guiskin.customStyles[0]);
			GUI.Label(new Rect(Screen.width * 0.145f, Screen.height * 0.205f, Screen.width * 0.2f, Screen.height * 0.4f), string.Empty + myTimer, guiskin.customStyles[1]);
		}
		if(isInMyTimer)
			
		{
			GUI.Label(new Rect(Screen.width * 0, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.06f), string.Empty, guiskin.customStyles[0]);
			GUI.Label(new Rect(Screen.width * 0.135f, Screen.height * 0.205f, Screen.width * 0.2f, Screen.height * 0.4f), textTime, guiskin.customStyles[1]);
		}

	}
	

}
