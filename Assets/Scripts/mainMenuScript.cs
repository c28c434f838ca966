/*
 * Runs the title screen with immediate-mode GUI on a 480 by 320 grid scaled to the screen,
 * offering start, sound-toggle and rate buttons, and quits the app when Escape is released.
 * Because ses starts true, Start shows the sound icon and plays this object's AudioSource. Muting
 * stops every AudioSource gathered in Awake, while unmuting restarts only this object's source.
 */
using System;
using UnityEngine;

[Serializable]
public class mainMenuScript : MonoBehaviour
{
	public GUIStyle car;

	public GUIStyle hillclimbrace;

	public GUIStyle start;

	public GUIStyle soundStyle;

	public Texture sound;

	public Texture soundmute;

	public bool ses;

	private AudioSource[] allAudioSources;

	public AudioClip arkases;

	public AudioClip button;

	public GUIStyle rate;

	public mainMenuScript()
	{
		ses = true;
	}

	public virtual void Awake()
	{
		// Gathered once, so the mute button does not stop sources created after Awake.
		allAudioSources = (AudioSource[])FindObjectsOfType(typeof(AudioSource));
	}

	public virtual void Start()
	{
		if (ses)
		{
			soundStyle.normal.background = (Texture2D)sound;
			GetComponent<AudioSource>().Play();
		}
	}

	public virtual void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	public virtual void OnGUI()
	{
		// The scale factors map the fixed layout to any screen size. On a 960 by 640 screen both
		// factors are 2, so the start button at (210, 130, 140, 80) covers 420 to 700 across and
		// 260 to 420 down.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 480f, Screen.height / 320f, 1f));
		GUI.Box(new Rect(10, 100, 200, 200), string.Empty, car);
		GUI.Box(new Rect(100, 15, 300, 100), string.Empty, hillclimbrace);
		if (GUI.Button(new Rect(210, 130, 140, 80), string.Empty, start))
		{
			if (ses)
			{
				GetComponent<AudioSource>().PlayOneShot(button);
			}
			Application.LoadLevel("levelMenu");
		}
		if (GUI.Button(new Rect(310, 210, 140, 80), string.Empty, soundStyle))
		{
			if (ses)
			{
				ses = false;
				soundStyle.normal.background = (Texture2D)soundmute;
				foreach (AudioSource audioSource in allAudioSources)
				{
					audioSource.Stop();
				}
			}
			else
			{
				GetComponent<AudioSource>().Play();
				soundStyle.normal.background = (Texture2D)sound;
				ses = true;
			}
		}
		if (GUI.Button(new Rect(150, 230, 140, 80), string.Empty, rate))
		{
			if (ses)
			{
				GetComponent<AudioSource>().PlayOneShot(button);
			}
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.quameza.carclimbracing");
		}
	}

	public virtual void Main()
	{
	}
}
