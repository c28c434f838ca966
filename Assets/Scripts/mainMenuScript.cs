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
		// Captured once, so audio sources created later are not stopped by the mute button.
		allAudioSources = (AudioSource[])FindObjectsOfType(typeof(AudioSource));
	}

	public virtual void Start()
	{
		bool flag;
		flag = true;
		if (ses == flag)
		{
			soundStyle.normal.background = (Texture2D)sound;
			GetComponent<AudioSource>().Play();
		}
	}

	public virtual void Update()
	{
		bool flag;
		flag = true;
		if (Input.GetKeyUp(KeyCode.Escape) == flag)
		{
			Application.Quit();
		}
	}

	public virtual void OnGUI()
	{
		bool flag2;
		flag2 = true;
		// Layout is authored for 480x320 and stretched; on 960x640 every rect is doubled.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 480f, Screen.height / 320f, 1f));
		GUI.Box(new Rect((float)10, (float)100, (float)200, (float)200), string.Empty, car);
		GUI.Box(new Rect((float)100, (float)15, (float)300, (float)100), string.Empty, hillclimbrace);
		if (GUI.Button(new Rect((float)210, (float)130, (float)140, (float)80), string.Empty, start))
		{
			if (ses == flag2)
			{
				GetComponent<AudioSource>().PlayOneShot(button);
			}
			// Loading starts at once, so the click sound may be cut off by the scene change.
			Application.LoadLevel("levelMenu");
		}
		// Muting stops every captured source, but unmuting restarts only this object's source.
		if (GUI.Button(new Rect((float)310, (float)210, (float)140, (float)80), string.Empty, soundStyle))
		{
			if (ses == flag2)
			{
				ses = false;
				soundStyle.normal.background = (Texture2D)soundmute;
				int num = 0;
				AudioSource[] array = allAudioSources;
				int length = array.Length;
				while (num < length)
				{
					AudioSource audioSource = array[num];
					audioSource.Stop();
					num++;
				}
			}
			else
			{
				GetComponent<AudioSource>().Play();
				soundStyle.normal.background = (Texture2D)sound;
				ses = true;
			}
		}
		if (GUI.Button(new Rect((float)150, (float)230, (float)140, (float)80), string.Empty, rate))
		{
			if (ses == flag2)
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
