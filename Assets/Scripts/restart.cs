/*
 * Draws a restart button and a sound toggle on a 480 by 320 grid scaled to the screen, and keeps
 * the mute choice across a restart. Restarting stores !ses in the static muted flag, then reloads
 * the current scene. The new instance's Start folds that flag into ses, clears it, and sets the
 * icon and this object's looping AudioSource to match.
 */
using System;
using UnityEngine;

[Serializable]
public class restart : MonoBehaviour
{
	public GUIStyle restartstyle;

	public GUIStyle soundStyle;

	public Texture sound;

	public Texture soundmute;

	public bool ses;

	private AudioSource[] allAudioSources;

	public AudioClip arkases;

	public AudioClip motor;

	// A restart reloads the scene and this script with it; the mute is carried over here.
	private static bool muted;

	public restart()
	{
		ses = true;
	}

	public virtual void Awake()
	{
		allAudioSources = (AudioSource[])FindObjectsOfType(typeof(AudioSource));
	}

	public virtual void Start()
	{
		// Example: if the player mutes and then restarts, muted is true, so the new instance gets
		// ses = true && !true = false and shows the mute icon. Clearing muted straight away means
		// a later restart with sound on comes back audible.
		ses = ses && !muted;
		muted = false;
		if (ses)
		{
			soundStyle.normal.background = (Texture2D)sound;
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().Play();
		}
		else
		{
			soundStyle.normal.background = (Texture2D)soundmute;
			// Loop is set even while muted, so a later Play started by the unmute button also
			// loops.
			GetComponent<AudioSource>().loop = true;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 480f, Screen.height / 320f, 1f));
		if (GUI.Button(new Rect(10, 10, 50, 50), string.Empty, restartstyle))
		{
			muted = !ses;
			Application.LoadLevel(Application.loadedLevel);
		}
		if (GUI.Button(new Rect(350, 10, 110, 46), string.Empty, soundStyle))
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
				// Unmuting plays every source found in Awake, not only this object's.
				foreach (AudioSource audioSource in allAudioSources)
				{
					audioSource.Play();
				}
				soundStyle.normal.background = (Texture2D)sound;
				ses = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}
