/*
 * Runs the second level-select page, for levels 16 to 30. Every frame it reads each level's saved
 * PlayerPrefs flag. When the flag is 1 it activates the level object and hides its lock renderer;
 * otherwise it deactivates the level object. A left click is raycast from the main camera, and a
 * hit collider whose name matches a level name shows the loading canvas and starts the coroutine
 * with that number. Each coroutine plays the click clip, waits for its length, then loads the
 * scene with the same number.
 */
using System;
using UnityEngine;

[Serializable]
public class levelMenuScript2 : MonoBehaviour
{
	/// <summary>
	/// Holds the result of the latest left-click raycast. It is overwritten on every left click and
	/// read only straight afterwards in Update.
	/// </summary>
	public RaycastHit hit;

	/// <summary>
	/// Level objects 16 to 30. Each is active only while the saved flag with the same number equals
	/// 1, and each is paired by number with its PlayerPrefs key, its lock field and its coroutine.
	/// </summary>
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

	/// <summary>
	/// Lock objects paired by number with the level objects. Only their Renderer is touched, and
	/// only to switch it off once that level is unlocked, so the lock GameObject itself stays
	/// active.
	/// </summary>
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

	/// <summary>
	/// Played through this object's AudioSource by each load coroutine. Its length sets how long
	/// the coroutine waits before the scene change, so it has to be assigned for the coroutine to
	/// get past its first line.
	/// </summary>
	public AudioClip click;

	/// <summary>
	/// Shown the moment a level is chosen and not hidden again here; the scene load replaces it.
	/// </summary>
	public GameObject loadingCanvas;

	/// <summary>
	/// WaitForSeconds in the load coroutines counts scaled time and never finishes at a time scale
	/// of 0, so setting the scale to 1 lets them reach their LoadLevel. Setting the listener volume
	/// to full lets the click be heard.
	/// </summary>
	public virtual void Start()
	{
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
	}

	public virtual void Update()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a level that was never saved counts
		// as locked. Because the flags are read every frame, an unlock written while this menu is
		// open shows on the next frame.
		int unlocked16 = PlayerPrefs.GetInt("sahne16");
		int unlocked17 = PlayerPrefs.GetInt("sahne17");
		int unlocked18 = PlayerPrefs.GetInt("sahne18");
		int unlocked19 = PlayerPrefs.GetInt("sahne19");
		int unlocked20 = PlayerPrefs.GetInt("sahne20");
		int unlocked21 = PlayerPrefs.GetInt("sahne21");
		int unlocked22 = PlayerPrefs.GetInt("sahne22");
		int unlocked23 = PlayerPrefs.GetInt("sahne23");
		int unlocked24 = PlayerPrefs.GetInt("sahne24");
		int unlocked25 = PlayerPrefs.GetInt("sahne25");
		int unlocked26 = PlayerPrefs.GetInt("sahne26");
		int unlocked27 = PlayerPrefs.GetInt("sahne27");
		int unlocked28 = PlayerPrefs.GetInt("sahne28");
		int unlocked29 = PlayerPrefs.GetInt("sahne29");
		int unlocked30 = PlayerPrefs.GetInt("sahne30");
		// Only the exact value 1 unlocks. For example, sahne16 = 1 activates level16object and
		// hides kilit16's renderer, while 0, 2 or a missing key deactivates level16object and
		// leaves kilit16 untouched.
		if (unlocked16 == 1)
		{
			level16object.active = true;
			kilit16.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			// Nothing here switches a lock renderer back on, so a locked level's lock keeps
			// whatever state the scene or an earlier frame gave it.
			level16object.active = false;
		}
		if (unlocked17 == 1)
		{
			level17object.active = true;
			kilit17.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level17object.active = false;
		}
		if (unlocked18 == 1)
		{
			level18object.active = true;
			kilit18.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level18object.active = false;
		}
		if (unlocked19 == 1)
		{
			level19object.active = true;
			kilit19.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level19object.active = false;
		}
		if (unlocked20 == 1)
		{
			level20object.active = true;
			kilit20.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level20object.active = false;
		}
		if (unlocked21 == 1)
		{
			level21object.active = true;
			kilit21.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level21object.active = false;
		}
		if (unlocked22 == 1)
		{
			level22object.active = true;
			kilit22.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level22object.active = false;
		}
		if (unlocked23 == 1)
		{
			level23object.active = true;
			kilit23.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level23object.active = false;
		}
		if (unlocked24 == 1)
		{
			level24object.active = true;
			kilit24.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level24object.active = false;
		}
		if (unlocked25 == 1)
		{
			level25object.active = true;
			kilit25.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level25object.active = false;
		}
		if (unlocked26 == 1)
		{
			level26object.active = true;
			kilit26.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level26object.active = false;
		}
		if (unlocked27 == 1)
		{
			level27object.active = true;
			kilit27.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level27object.active = false;
		}
		if (unlocked28 == 1)
		{
			level28object.active = true;
			kilit28.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level28object.active = false;
		}
		if (unlocked29 == 1)
		{
			level29object.active = true;
			kilit29.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level29object.active = false;
		}
		if (unlocked30 == 1)
		{
			level30object.active = true;
			kilit30.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			level30object.active = false;
		}
		// GetMouseButtonDown is true only on the frame the press starts, so holding the button
		// does not start a new load on every frame.
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The ray reaches 100 units from the camera. A collider farther away, or no collider
			// at all, leaves every name check below unmatched.
			if (Physics.Raycast(ray, out hit, 100))
			{
				// Names are compared exactly against the hit collider's GameObject, so the
				// collider for level 16 must sit on an object named exactly level16. The checks
				// are separate ifs, but the fifteen names differ, so at most one matches per
				// click.
				if (hit.collider.gameObject.name == "level16")
				{
					// The canvas is set active before the coroutine starts, so it appears in the
					// same frame as the click and stays up while the click plays.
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
	/// Runs over several frames. PlayOneShot starts the click without cutting off other sounds on
	/// this object's AudioSource, and WaitForSeconds holds for the clip's duration in scaled time.
	/// LoadLevel then replaces the scene, which ends this coroutine along with this object.
	/// </summary>
	public virtual System.Collections.IEnumerator calbekle16()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		// The scene name is fixed in the call, so adding or renaming a level scene means editing
		// this coroutine and the matching name check in Update. The scene must be in the build
		// settings for LoadLevel to find it.
		Application.LoadLevel("scene16");
	}

	/// <summary>
	/// Same sequence as for level 16, targeting scene17. A second click during the wait starts
	/// another coroutine, and whichever finishes its wait first loads its scene.
	/// </summary>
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
		// Level 20 follows the same sequence as level 16: click, wait for click.length, then load
		// scene20.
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
		// Level 25's coroutine. Its only difference from the others is the scene name, which must
		// match the number checked in Update.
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

	/// <summary>
	/// Last of the fifteen coroutines, 16 through 30. Each is started only from the name check in
	/// Update that carries the same number.
	/// </summary>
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
