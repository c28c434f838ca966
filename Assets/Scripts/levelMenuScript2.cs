using System;
using UnityEngine;

/// <summary>
/// Picker for levels 16 to 30; each level has a button object, a lock overlay, a saved flag and a
/// scene, all tied by the shared number.
/// </summary>
[Serializable]
public class levelMenuScript2 : MonoBehaviour
{
	public RaycastHit hit;

	public GameObject level16object;

	public GameObject level17object;

	public GameObject level18object;

	public GameObject level19object;

	public GameObject level20object;

	public GameObject level21object;

	public GameObject level22object;

	public GameObject level23object;

	public GameObject level24object;

	public GameObject level25object;

	public GameObject level26object;

	public GameObject level27object;

	public GameObject level28object;

	public GameObject level29object;

	public GameObject level30object;

	public GameObject kilit16;

	public GameObject kilit17;

	public GameObject kilit18;

	public GameObject kilit19;

	public GameObject kilit20;

	public GameObject kilit21;

	public GameObject kilit22;

	public GameObject kilit23;

	public GameObject kilit24;

	public GameObject kilit25;

	public GameObject kilit26;

	public GameObject kilit27;

	public GameObject kilit28;

	public GameObject kilit29;

	public GameObject kilit30;

	public AudioClip click;

	public GameObject loadingCanvas;

	/// <summary>
	/// Resets time scale and global volume, so a level left paused or muted does not carry that
	/// state into this menu.
	/// </summary>
	public virtual void Start()
	{
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
	}

	/// <summary>
	/// Runs every frame, so unlock state from PlayerPrefs is reapplied continuously rather than
	/// only on entry.
	/// </summary>
	public virtual void Update()
	{
		// A missing key reads as 0, so a level never saved as unlocked shows as locked; only the
		// exact value 1 unlocks.
		int num = PlayerPrefs.GetInt("sahne16");
		int num2 = PlayerPrefs.GetInt("sahne17");
		int num3 = PlayerPrefs.GetInt("sahne18");
		int num4 = PlayerPrefs.GetInt("sahne19");
		int num5 = PlayerPrefs.GetInt("sahne20");
		int num6 = PlayerPrefs.GetInt("sahne21");
		int num7 = PlayerPrefs.GetInt("sahne22");
		int num8 = PlayerPrefs.GetInt("sahne23");
		int num9 = PlayerPrefs.GetInt("sahne24");
		int num10 = PlayerPrefs.GetInt("sahne25");
		int num11 = PlayerPrefs.GetInt("sahne26");
		int num12 = PlayerPrefs.GetInt("sahne27");
		int num13 = PlayerPrefs.GetInt("sahne28");
		int num14 = PlayerPrefs.GetInt("sahne29");
		int num15 = PlayerPrefs.GetInt("sahne30");
		// Unlocking shows the level button and hides the lock renderer; locking only hides the
		// button and never re-enables the lock renderer.
		if (num == 1)
		{
			level16object.active = true;
			kilit16.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level16object.active = false;
		}
		if (num2 == 1)
		{
			level17object.active = true;
			kilit17.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level17object.active = false;
		}
		if (num3 == 1)
		{
			level18object.active = true;
			kilit18.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level18object.active = false;
		}
		if (num4 == 1)
		{
			level19object.active = true;
			kilit19.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level19object.active = false;
		}
		if (num5 == 1)
		{
			level20object.active = true;
			kilit20.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level20object.active = false;
		}
		if (num6 == 1)
		{
			level21object.active = true;
			kilit21.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level21object.active = false;
		}
		if (num7 == 1)
		{
			level22object.active = true;
			kilit22.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level22object.active = false;
		}
		if (num8 == 1)
		{
			level23object.active = true;
			kilit23.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level23object.active = false;
		}
		if (num9 == 1)
		{
			level24object.active = true;
			kilit24.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level24object.active = false;
		}
		if (num10 == 1)
		{
			level25object.active = true;
			kilit25.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level25object.active = false;
		}
		if (num11 == 1)
		{
			level26object.active = true;
			kilit26.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level26object.active = false;
		}
		if (num12 == 1)
		{
			level27object.active = true;
			kilit27.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level27object.active = false;
		}
		if (num13 == 1)
		{
			level28object.active = true;
			kilit28.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level28object.active = false;
		}
		if (num14 == 1)
		{
			level29object.active = true;
			kilit29.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level29object.active = false;
		}
		if (num15 == 1)
		{
			level30object.active = true;
			kilit30.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level30object.active = false;
		}
		// Clicks are hit-tested with a 100-unit ray from the main camera, so level buttons need
		// colliders within that range.
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The ray stops at the first collider, so another collider in front of a button blocks
			// its tap.
			if (Physics.Raycast(ray, out hit, 100))
			{
				// Matching is by GameObject name, so renaming a button in the scene silently
				// breaks its tap.
				if (hit.collider.gameObject.name == "level16")
				{
					// Nothing blocks a second tap during the click delay, so repeated taps can
					// start more than one load coroutine.
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle16());
				}
				if (hit.collider.gameObject.name == "level17")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle17());
				}
				if (hit.collider.gameObject.name == "level18")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle18());
				}
				if (hit.collider.gameObject.name == "level19")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle19());
				}
				if (hit.collider.gameObject.name == "level20")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle20());
				}
				if (hit.collider.gameObject.name == "level21")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle21());
				}
				if (hit.collider.gameObject.name == "level22")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle22());
				}
				if (hit.collider.gameObject.name == "level23")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle23());
				}
				if (hit.collider.gameObject.name == "level24")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle24());
				}
				if (hit.collider.gameObject.name == "level25")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle25());
				}
				if (hit.collider.gameObject.name == "level26")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle26());
				}
				if (hit.collider.gameObject.name == "level27")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle27());
				}
				if (hit.collider.gameObject.name == "level28")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle28());
				}
				if (hit.collider.gameObject.name == "level29")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle29());
				}
				if (hit.collider.gameObject.name == "level30")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle30());
				}
			}
		}
	}

	/// <summary>
	/// Plays the click and waits its full length before loading, because loading at once would
	/// unload this scene and cut the sound short.
	/// </summary>
	public virtual System.Collections.IEnumerator calbekle16()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		// The wait uses scaled time, which is why Start forces the time scale to 1; at scale 0
		// this would never finish.
		yield return new WaitForSeconds(click.length);
		// The scene name must match a scene in the build settings with the same number.
		Application.LoadLevel("scene16");
	}

	public virtual System.Collections.IEnumerator calbekle17()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene17");
	}

	public virtual System.Collections.IEnumerator calbekle18()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene18");
	}

	public virtual System.Collections.IEnumerator calbekle19()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene19");
	}

	public virtual System.Collections.IEnumerator calbekle20()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene20");
	}

	public virtual System.Collections.IEnumerator calbekle21()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene21");
	}

	public virtual System.Collections.IEnumerator calbekle22()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene22");
	}

	public virtual System.Collections.IEnumerator calbekle23()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene23");
	}

	public virtual System.Collections.IEnumerator calbekle24()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene24");
	}

	public virtual System.Collections.IEnumerator calbekle25()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene25");
	}

	public virtual System.Collections.IEnumerator calbekle26()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene26");
	}

	public virtual System.Collections.IEnumerator calbekle27()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene27");
	}

	public virtual System.Collections.IEnumerator calbekle28()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene28");
	}

	public virtual System.Collections.IEnumerator calbekle29()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene29");
	}

	public virtual System.Collections.IEnumerator calbekle30()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene30");
	}

	public virtual void Main()
	{
	}
}
