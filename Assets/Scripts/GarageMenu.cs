/*
 * Sets up the garage screen for one car scene. It shows the saved coin total, swaps the buy and
 * select buttons according to whether that scene's car is marked as owned in PlayerPrefs, and
 * enables the reward-video button only when a test web request succeeds. Start runs all of this as
 * a coroutine, so the coin and button setup finishes before it waits on the network.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GarageMenu : MonoBehaviour
{
    public GoogleAnalyticsV4 googleAnalytics;

    public Text coin;

    public Sprite soldIcon;

    public Button btnRewardVideo;

    /// <summary>
    /// Returning IEnumerator lets Unity run Start as a coroutine, so it can yield on the web
    /// request without blocking the frame; everything above the yield runs on the first frame.
    /// </summary>
    IEnumerator Start()
    {
        googleAnalytics.StartSession();
        googleAnalytics.LogScreen("Garage");

        // GetInt returns 0 when TotalCoin has never been saved, so the label reads "0" in that
        // case.
        coin.text = PlayerPrefs.GetInt("TotalCoin").ToString();

        CheckSoldCar();

        // The download only serves as a connectivity check; its content is never read, and the
        // reward button keeps its scene-set state until the request finishes.
        string url = "http://www.google.com";
        WWW www = new WWW(url);
        yield return www;
        if (www.error == null)
        {
            btnRewardVideo.interactable = true;
        }
        else
        {
            btnRewardVideo.interactable = false;
            Debug.Log("ERROR: " + www.error);
        }
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Each car scene has its own PlayerPrefs flag. A value of 1 hides ButtonBuy and shows
    /// ButtonSelectCar; any other value, including a missing key read as 0, hides ButtonSelectCar
    /// and leaves ButtonBuy untouched. A scene matching none of the four names changes nothing.
    /// </summary>
    void CheckSoldCar()
    {
        Scene currentScene = SceneManager.GetActiveScene();

        if (currentScene.name == "Car_LancerEvo")
        {
            if (PlayerPrefs.GetInt("Car_LancerEvo") == 1)
            {
                GameObject boughtCar = GameObject.Find("ButtonBuy");
                boughtCar.SetActive(false);
                GameObject selectedCar = GameObject.Find("ButtonSelectCar");
                selectedCar.SetActive(true);
            }
            else
            {
                GameObject selectedCar = GameObject.Find("ButtonSelectCar");
                selectedCar.SetActive(false);
            }
        }

        if (currentScene.name == "Car_Skyline")
        {
            // The flag key differs from the scene name here: scene Car_Skyline reads
            // Car_SkylineGTR.
            if (PlayerPrefs.GetInt("Car_SkylineGTR") == 1)
            {
                GameObject boughtCar = GameObject.Find("ButtonBuy");
                boughtCar.SetActive(false);
                GameObject selectedCar = GameObject.Find("ButtonSelectCar");
                selectedCar.SetActive(true);
            }
            else
            {
                GameObject selectedCar = GameObject.Find("ButtonSelectCar");
                selectedCar.SetActive(false);
            }
        }

        if (currentScene.name == "Car_I8")
        {
            if (PlayerPrefs.GetInt("Car_Bmwi8") == 1)
            {
                GameObject boughtCar = GameObject.Find("ButtonBuy");
                boughtCar.SetActive(false);
                GameObject selectedCar = GameObject.Find("ButtonSelectCar");
                selectedCar.SetActive(true);
            }
            else
            {
                GameObject selectedCar = GameObject.Find("ButtonSelectCar");
                selectedCar.SetActive(false);
            }
        }

        if (currentScene.name == "Car_Camaro")
        {
            if (PlayerPrefs.GetInt("Car_camaross") == 1)
            {
                GameObject boughtCar = GameObject.Find("ButtonBuy");
                boughtCar.SetActive(false);
                GameObject selectedCar = GameObject.Find("ButtonSelectCar");
                selectedCar.SetActive(true);
            }
            else
            {
                GameObject selectedCar = GameObject.Find("ButtonSelectCar");
                selectedCar.SetActive(false);
            }
        }
    }
}
