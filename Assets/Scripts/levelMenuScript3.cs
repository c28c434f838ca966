/*
 * Runs the third level-select page, for levels 31 to 45. Every frame it reads the PlayerPrefs
 * flags sahne31 to sahne45; a flag of 1 activates that level object and switches off its lock
 * renderer, and any other value deactivates the level object. A left click casts a ray from the
 * main camera, and a collider named after one of these levels shows the loading canvas and starts
 * the coroutine with the same number. That coroutine plays the click, waits for the clip's length
 * and loads the matching scene.
 */
using System;
using UnityEngine;

[Serializable]
public class levelMenuScript3 : MonoBehaviour
{
	/// <summary>
	/// Overwritten by the raycast on each left click and read right after it within the same Update
	/// call.
	/// </summary>
	public RaycastHit hit;

	/// <summary>
	/// Level objects 31 to 45. A level object's number ties it to its sahne key, its kilit field
	/// and its calbekle coroutine.
	/// </summary>
	public GameObject level31object;

	public GameObject level32object;

	public GameObject level33object;

	public GameObject level34object;

	public GameObject level35object;

	public GameObject level36object;

	public GameObject level37object;

	public GameObject level38object;

	public GameObject level39object;

	public GameObject level40object;

	public GameObject level41object;

	public GameObject level42object;

	public GameObject level43object;

	public GameObject level44object;

	public GameObject level45object;

	/// <summary>
	/// Lock objects for levels 31 to 45. Code here only disables their Renderer once the level is
	/// unlocked and never re-enables it or deactivates the GameObject.
	/// </summary>
	public GameObject kilit31;

	public GameObject kilit32;

	public GameObject kilit33;

	public GameObject kilit34;

	public GameObject kilit35;

	public GameObject kilit36;

	public GameObject kilit37;

	public GameObject kilit38;

	public GameObject kilit39;

	public GameObject kilit40;

	public GameObject kilit41;

	public GameObject kilit42;

	public GameObject kilit43;

	public GameObject kilit44;

	public GameObject kilit45;

	/// <summary>
	/// Its length is the delay between the click and the scene load in every coroutine, so a longer
	/// clip means a longer visible loading canvas.
	/// </summary>
	public AudioClip click;

	/// <summary>
	/// Activated on a matching click and left on until the new scene replaces this one.
	/// </summary>
	public GameObject loadingCanvas;

	/// <summary>
	/// The coroutines wait with WaitForSeconds, which stalls at a time scale of 0, so the scale is
	/// set back to 1 here. The listener volume is also set to full so the click is audible.
	/// </summary>
	public virtual void Start()
	{
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
	}

	public virtual void Update()
	{
		// A key that was never saved reads as 0 and so counts as locked. Reading on every frame
		// lets a change to a flag show without reopening the menu.
		int unlocked31 = PlayerPrefs.GetInt("sahne31");
		int unlocked32 = PlayerPrefs.GetInt("sahne32");
		int unlocked33 = PlayerPrefs.GetInt("sahne33");
		int unlocked34 = PlayerPrefs.GetInt("sahne34");
		int unlocked35 = PlayerPrefs.GetInt("sahne35");
		int unlocked36 = PlayerPrefs.GetInt("sahne36");
		int unlocked37 = PlayerPrefs.GetInt("sahne37");
		int unlocked38 = PlayerPrefs.GetInt("sahne38");
		int unlocked39 = PlayerPrefs.GetInt("sahne39");
		int unlocked40 = PlayerPrefs.GetInt("sahne40");
		int unlocked41 = PlayerPrefs.GetInt("sahne41");
		int unlocked42 = PlayerPrefs.GetInt("sahne42");
		int unlocked43 = PlayerPrefs.GetInt("sahne43");
		int unlocked44 = PlayerPrefs.GetInt("sahne44");
		int unlocked45 = PlayerPrefs.GetInt("sahne45");
		// Only the value 1 unlocks. With sahne31 = 1, level31object is activated and kilit31's
		// renderer is hidden; with sahne31 = 0 or missing, level31object is deactivated and
		// kilit31 is left as it is.
		if (unlocked31 == 1)
		{
			level31object.active = true;
			kilit31.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			// The lock renderer is not touched in the locked branch, so it stays in the state the
			// scene or an earlier frame left it.
			level31object.active = false;
		}
		if (unlocked32 == 1)
		{
			level32object.active = true;
			kilit32.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level32object.active = false;
		}
		if (unlocked33 == 1)
		{
			level33object.active = true;
			kilit33.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level33object.active = false;
		}
		if (unlocked34 == 1)
		{
			level34object.active = true;
			kilit34.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level34object.active = false;
		}
		if (unlocked35 == 1)
		{
			level35object.active = true;
			kilit35.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level35object.active = false;
		}
		if (unlocked36 == 1)
		{
			level36object.active = true;
			kilit36.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level36object.active = false;
		}
		if (unlocked37 == 1)
		{
			level37object.active = true;
			kilit37.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level37object.active = false;
		}
		if (unlocked38 == 1)
		{
			level38object.active = true;
			kilit38.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level38object.active = false;
		}
		if (unlocked39 == 1)
		{
			level39object.active = true;
			kilit39.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level39object.active = false;
		}
		if (unlocked40 == 1)
		{
			level40object.active = true;
			kilit40.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level40object.active = false;
		}
		if (unlocked41 == 1)
		{
			level41object.active = true;
			kilit41.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level41object.active = false;
		}
		if (unlocked42 == 1)
		{
			level42object.active = true;
			kilit42.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level42object.active = false;
		}
		if (unlocked43 == 1)
		{
			level43object.active = true;
			kilit43.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level43object.active = false;
		}
		if (unlocked44 == 1)
		{
			level44object.active = true;
			kilit44.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level44object.active = false;
		}
		if (unlocked45 == 1)
		{
			level45object.active = true;
			kilit45.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level45object.active = false;
		}
		// True only on the frame the left button goes down, so one press starts at most one load.
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The raycast is limited to 100 units. A miss, or a hit on a collider with none of the
			// names below, does nothing.
			if (Physics.Raycast(ray, out hit, 100))
			{
				// The comparison uses the exact GameObject name of the hit collider; renaming that
				// object in the scene breaks this link without any error. The fifteen names are
				// distinct, so at most one of these separate ifs matches per click.
				if (hit.collider.gameObject.name == "level31")
				{
					// The loading canvas is turned on in the click's frame, before the coroutine's
					// wait begins.
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle31());
				}
				if (hit.collider.gameObject.name == "level32")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle32());
				}
				if (hit.collider.gameObject.name == "level33")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle33());
				}
				if (hit.collider.gameObject.name == "level34")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle34());
				}
				if (hit.collider.gameObject.name == "level35")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle35());
				}
				if (hit.collider.gameObject.name == "level36")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle36());
				}
				if (hit.collider.gameObject.name == "level37")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle37());
				}
				if (hit.collider.gameObject.name == "level38")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle38());
				}
				if (hit.collider.gameObject.name == "level39")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle39());
				}
				if (hit.collider.gameObject.name == "level40")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle40());
				}
				if (hit.collider.gameObject.name == "level41")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle41());
				}
				if (hit.collider.gameObject.name == "level42")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle42());
				}
				if (hit.collider.gameObject.name == "level43")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle43());
				}
				if (hit.collider.gameObject.name == "level44")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle44());
				}
				if (hit.collider.gameObject.name == "level45")
				{
					loadingCanvas.SetActive(true);
					StartCoroutine(calbekle45());
				}
			}
		}
	}

	/// <summary>
	/// Plays the click on this object's AudioSource without interrupting other sounds on it, then
	/// waits click.length seconds of scaled time and loads scene31. The load ends the coroutine
	/// together with the scene.
	/// </summary>
	public virtual System.Collections.IEnumerator calbekle31()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		// The scene name is written into the call. A renamed or new level needs this string, the
		// name check in Update and the build settings to agree.
		Application.LoadLevel("scene31");
	}

	/// <summary>
	/// Same steps as for level 31, targeting scene32. Clicking again during the wait starts a
	/// second coroutine, and the first to finish its wait loads its scene.
	/// </summary>
	public virtual System.Collections.IEnumerator calbekle32()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene32");
	}

	public virtual System.Collections.IEnumerator calbekle33()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene33");
	}

	public virtual System.Collections.IEnumerator calbekle34()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene34");
	}

	public virtual System.Collections.IEnumerator calbekle35()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		// Level 35 repeats the click, wait and load sequence with scene35.
		Application.LoadLevel("scene35");
	}

	public virtual System.Collections.IEnumerator calbekle36()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene36");
	}

	public virtual System.Collections.IEnumerator calbekle37()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene37");
	}

	public virtual System.Collections.IEnumerator calbekle38()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene38");
	}

	public virtual System.Collections.IEnumerator calbekle39()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene39");
	}

	public virtual System.Collections.IEnumerator calbekle40()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		// Level 40's coroutine differs from the rest only in its scene name.
		Application.LoadLevel("scene40");
	}

	public virtual System.Collections.IEnumerator calbekle41()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene41");
	}

	public virtual System.Collections.IEnumerator calbekle42()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene42");
	}

	public virtual System.Collections.IEnumerator calbekle43()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene43");
	}

	public virtual System.Collections.IEnumerator calbekle44()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene44");
	}

	/// <summary>
	/// Last of the fifteen coroutines, 31 through 45. Each is started only by the name check in
	/// Update with the same number.
	/// </summary>
	public virtual System.Collections.IEnumerator calbekle45()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel("scene45");
	}

	public virtual void Main()
	{
	}
}
