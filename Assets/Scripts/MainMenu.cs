/*
 * Seeds first-launch defaults in PlayerPrefs and, on every launch, applies the saved control type
 * to the RCC_Settings singleton. A missing HasPlayed key triggers seeding of the coins, the
 * default car and the ads counter, and HasPlayed is then set to 1 so later runs skip it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public GoogleAnalyticsV4 googleAnalytics;

    void Start()
    {
        googleAnalytics.StartSession();
        googleAnalytics.LogScreen("Main Menu");

        int hasPlayed = PlayerPrefs.GetInt("HasPlayed");

        // A missing key reads as 0, so this block runs again after a fresh install or after the
        // prefs are cleared.
        if (hasPlayed == 0)
        {
            FirstSetCoin();
            FirstSetDefaultCar();
            PlayerPrefs.SetInt("HasPlayed", 1);
            PlayerPrefs.SetInt("AdsCounter", 0);
        }

        SetControlType();
    }

    void Update()
    {
        
    }

    void FirstSetCoin()
    {
        // The starting balance is the static RewardCoin.rewardCoin value.
        PlayerPrefs.SetInt("TotalCoin", RewardCoin.rewardCoin);
    }

    void FirstSetDefaultCar()
    {
        // Index 0 makes SelectCar spawn the e36 prefab.
        PlayerPrefs.SetInt("Car", 0);
    }

    void SetControlType()
    {
        int controlType = PlayerPrefs.GetInt("ControlType");

        Debug.Log(controlType);

        // Value 0 turns on wheel steering and 1 turns on accelerometer steering; any other value,
        // such as 2, turns both off. A missing key reads 0, so wheel steering is the default.
        if (controlType == 0)
        {
            RCC_Settings.Instance.useSteeringWheelForSteering = true;
            RCC_Settings.Instance.useAccelerometerForSteering = false;
        }
        else if (controlType == 1)
        {
            RCC_Settings.Instance.useAccelerometerForSteering = true;
            RCC_Settings.Instance.useSteeringWheelForSteering = false;
        }
        else
        {
            RCC_Settings.Instance.useAccelerometerForSteering = false;
            RCC_Settings.Instance.useSteeringWheelForSteering = false;
        }
    }
}
