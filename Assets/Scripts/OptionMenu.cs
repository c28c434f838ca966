/*
 * Shows the saved option values on the options screen. The control-type icon is set once in Start,
 * while the snowfall toggle sprite is reapplied every frame in Update, so a change to the Snowfall
 * pref appears on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionMenu : MonoBehaviour
{
    public GoogleAnalyticsV4 googleAnalytics;

    public GameObject controltypeimg;

    public Button checksnowfall;

    public Sprite joystick;
    public Sprite sensor;
    public Sprite button;
    public Sprite onbutton;
    public Sprite offbutton;

    void Start()
    {
        googleAnalytics.StartSession();
        googleAnalytics.LogScreen("Option Menu");

        SetControlType();
    }

    void Update()
    {
        SetSnowfallEffect();
    }

    void SetControlType()
    {
        int controlType = PlayerPrefs.GetInt("ControlType");

        // This uses the same mapping as MainMenu: 0 shows the joystick sprite, 1 shows the sensor
        // sprite, and any other value shows the button sprite.
        if (controlType == 0)
        {
            controltypeimg.GetComponent<Image>().sprite = joystick;
        }
        else if (controlType == 1)
        {
            controltypeimg.GetComponent<Image>().sprite = sensor;
        }
        else
        {
            controltypeimg.GetComponent<Image>().sprite = button;
        }
    }

    void SetSnowfallEffect()
    {
        // The default of 1 makes snowfall show as on until a different value is saved.
        int checkSnowfall = PlayerPrefs.GetInt("Snowfall", 1);

        if (checkSnowfall == 1)
        {
            checksnowfall.GetComponent<Image>().sprite = onbutton;
        }
        else
        {
            checksnowfall.GetComponent<Image>().sprite = offbutton;
        }
    }
}
