/*
 * Checks the menu scripts by loading scenes with the base class's Run, which runs the player loop
 * until idle, and then reading PlayerPrefs and the active state, text, interactable flag or sprite
 * name of named objects. Each test starts with prefs wiped by the base constructor, so it sets the
 * prefs it needs before Run, and prefs written by one Run carry into the next Run of the same
 * test. Garage tests call AnswerWebCheck before every Run, because its loopback listener answers a
 * single request and then stops.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The uGUI scripts: main menu, garage, options, the selected car and the main menu button.</summary>
public class MenuTests : SceneTest
{
    [Fact]
    public void FirstLaunchSavesTheDefaults()
    {
        Run("mainMenu");
        Assert.Equal(RewardCoin.rewardCoin, PlayerPrefs.GetInt("TotalCoin"));
        // A default of -1 tells a stored 0 apart from a missing key.
        Assert.Equal(0, PlayerPrefs.GetInt("Car", -1));
        Assert.Equal(1, PlayerPrefs.GetInt("HasPlayed"));
        Assert.Equal(0, PlayerPrefs.GetInt("AdsCounter", -1));
    }

    [Fact]
    public void LaterLaunchKeepsTheSavedPrefs()
    {
        // The first launch stores the defaults and HasPlayed, so the second Run is a later launch
        // and must keep the values overwritten in between.
        Run("mainMenu");
        PlayerPrefs.SetInt("TotalCoin", 7);
        PlayerPrefs.SetInt("Car", 3);
        Run("mainMenu");
        Assert.Equal(7, PlayerPrefs.GetInt("TotalCoin"));
        Assert.Equal(3, PlayerPrefs.GetInt("Car"));
    }

    [Theory]
    [InlineData(0, true, false)]
    [InlineData(1, false, true)]
    [InlineData(2, false, false)]
    public void ControlTypeSetsTheSteering(int controlType, bool wheel, bool accelerometer)
    {
        PlayerPrefs.SetInt("ControlType", controlType);
        // The flags start at the opposite of the expected values, so an assertion passes only if
        // loading the menu wrote that flag; control type 2 expects both false.
        RCC_Settings.Instance.useSteeringWheelForSteering = !wheel;
        RCC_Settings.Instance.useAccelerometerForSteering = !accelerometer;
        Run("mainMenu");
        Assert.Equal(wheel, RCC_Settings.Instance.useSteeringWheelForSteering);
        Assert.Equal(accelerometer, RCC_Settings.Instance.useAccelerometerForSteering);
    }

    [Fact]
    public void GarageShowsTheCoinsAnOwnedCarAndTheRewardButton()
    {
        PlayerPrefs.SetInt("TotalCoin", 250);
        PlayerPrefs.SetInt("Car_SkylineGTR", 1);
        // Answers the scene's web request with 200, the case in which the reward button ends up
        // interactable.
        AnswerWebCheck(200);
        Run("Car_Skyline");
        Assert.Equal("250", Object("TextCoin").GetComponent<Text>().text);
        Assert.False(Object("ButtonBuy").active);
        Assert.True(Object("ButtonSelectCar").active);
        Assert.True(Object("ButtonRewardVideo").GetComponent<Button>().interactable);
    }

    [Theory]
    [InlineData("Car_LancerEvo", "Car_LancerEvo")]
    [InlineData("Car_Skyline", "Car_SkylineGTR")]
    [InlineData("Car_I8", "Car_Bmwi8")]
    [InlineData("Car_Camaro", "Car_camaross")]
    public void EachGarageReadsItsOwnKey(string scene, string key)
    {
        AnswerWebCheck(200);
        Run(scene);
        Assert.True(Object("ButtonBuy").active);
        Assert.False(Object("ButtonSelectCar").active);
        // Each garage reads a key that can differ from its scene name, such as Car_I8 reading
        // Car_Bmwi8, so only the listed key turns Buy into Select.
        PlayerPrefs.SetInt(key, 1);
        // The earlier listener has already answered and stopped, so a new one is needed.
        AnswerWebCheck(200);
        Run(scene);
        Assert.False(Object("ButtonBuy").active);
        Assert.True(Object("ButtonSelectCar").active);
    }

    [Fact]
    public void RewardButtonIsDisabledWhenTheWebCheckFails()
    {
        // A 503 answer leaves the reward button non-interactable.
        AnswerWebCheck(503);
        Run("Car_I8");
        Assert.False(Object("ButtonRewardVideo").GetComponent<Button>().interactable);
    }

    [Fact]
    public void OptionsShowTheControlAndFollowTheSnowfallPref()
    {
        PlayerPrefs.SetInt("ControlType", 1);
        Run("optionMenu");
        Assert.Equal("sensor", Object("ImageControlType").GetComponent<Image>().sprite.name);
        Image snowfall = Object("ButtonSnowfall").GetComponent<Image>();
        Assert.Equal("onbutton", snowfall.sprite.name);
        PlayerPrefs.SetInt("Snowfall", 0);
        // One frame without reloading changes the sprite, so the pref is read again on each frame.
        Player.Frame();
        Assert.Equal("offbutton", snowfall.sprite.name);
        PlayerPrefs.SetInt("Snowfall", 1);
        Player.Frame();
        Assert.Equal("onbutton", snowfall.sprite.name);
    }

    [Theory]
    [InlineData(0, "joystick")]
    [InlineData(5, "button")]
    public void OtherControlTypesShowTheirIcon(int controlType, string icon)
    {
        PlayerPrefs.SetInt("ControlType", controlType);
        Run("optionMenu");
        Assert.Equal(icon, Object("ImageControlType").GetComponent<Image>().sprite.name);
    }

    [Theory]
    [InlineData(0, "e36")]
    [InlineData(1, "lancerEvo")]
    [InlineData(2, "skylineGTR")]
    [InlineData(3, "bmwi8")]
    [InlineData(4, "camaroSS")]
    [InlineData(5, null)]
    public void LevelSpawnsTheSelectedCar(int car, string prefab)
    {
        PlayerPrefs.SetInt("Car", car);
        Run("scene16");
        // Only active objects named with "(Clone)" count as spawned cars; car 5 expects none,
        // giving an empty array.
        string[] spawned = Player.Objects.Where(o => o.active && o.name.EndsWith("(Clone)")).Select(o => o.name).ToArray();
        Assert.Equal(prefab == null ? new string[0] : new[] { prefab + "(Clone)" }, spawned);
    }

    [Fact]
    public void MainMenuButtonLoadsTheMainMenu()
    {
        // The press is fed only after the options scene is idle, and Player.Scene then names the
        // scene it loaded.
        Run("optionMenu", "press:ButtonMainMenu");
        Assert.Equal("mainMenu", Player.Scene);
    }
}
