using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class SettingsMenu : MonoBehaviour
{
    [Header("UI References")]
    public TMP_Dropdown displayDropdown;

    private Resolution maxResolution;

    void Start()
    {
        // Get the monitor's maximum possible resolution once on startup
        Resolution[] resolutions = Screen.resolutions;
        // Throws if the resolution list is empty. Otherwise the first entry seeds the search.
        maxResolution = resolutions[0];

        // Ensure we are grabbing the largest available resolution (usually index 0, but this is safer)
        foreach (Resolution res in resolutions)
        {
            // Only width is compared, so when widths are equal the first listed entry wins
            // whatever its height.
            if (res.width > maxResolution.width)
            {
                maxResolution = res;
            }
        }

        // Clear old options and set up the new options
        displayDropdown.ClearOptions();

        // Options: 0 = Fullscreen, 1 = Windowed, 2 = Small Window
        List<string> options = new List<string>
        {
            "Fullscreen",
            "Windowed",
            "Small Window"
        };

        // Add options and set initial value
        displayDropdown.AddOptions(options);
        displayDropdown.value = 0;
        displayDropdown.RefreshShownValue();

        // For simplicity, we assume default is Fullscreen on load.
        SetDisplayMode(0);
    }

    /// <summary>
    /// The index must match the dropdown's option order. Values outside 0 to 2 change nothing.
    /// </summary>
    public void SetDisplayMode(int index)
    {
        switch (index)
        {
            case 0: // Fullscreen
                Screen.SetResolution(maxResolution.width, maxResolution.height, true);
                Screen.fullScreenMode = FullScreenMode.ExclusiveFullScreen;
                break;

            case 1: // Windowed
                // Use slightly smaller resolution to ensure a clean window border
                int windowedWidth = (int)(maxResolution.width * 0.75f);
                int windowedHeight = (int)(maxResolution.height * 0.75f);
                Screen.SetResolution(windowedWidth, windowedHeight, false);
                Screen.fullScreenMode = FullScreenMode.Windowed;
                break;

            case 2: // Small Window (Fixed 50% size)
                // Integer division drops odd remainders, e.g. a width of 1921 gives 960.
                int smallWidth = maxResolution.width / 2;
                int smallHeight = maxResolution.height / 2;
                Screen.SetResolution(smallWidth, smallHeight, false);
                Screen.fullScreenMode = FullScreenMode.Windowed;
                break;
        }
    }

    public void SetVolume(float volume)
    {
        AudioListener.volume = volume;
    }
}
