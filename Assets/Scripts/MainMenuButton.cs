/*
 * Loads the mainMenu scene when MainMenuScreen is called, for example from a button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuButton : MonoBehaviour
{
    public void MainMenuScreen()
    {
        SceneManager.LoadScene("mainMenu");
    }
}
