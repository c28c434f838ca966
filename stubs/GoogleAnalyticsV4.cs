// Stand-in for the Google Analytics plug-in for Unity: the two calls that the menus make, each printing
// one line and sending nothing.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
    public void StartSession()
    {
        Debug.Log("GoogleAnalyticsV4: StartSession");
    }

    public void LogScreen(string title)
    {
        Debug.Log("GoogleAnalyticsV4: LogScreen " + title);
    }
}
