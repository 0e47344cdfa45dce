/*
 * Checks the two scripts against the engine stubs. The first test covers the settings menu's
 * dropdown labels, the size and mode each display mode sets, and the volume. The second covers one
 * left-moving physics step of the player. Both tests set up the static Screen and Input state they
 * read.
 */
using TMPro;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void SettingsMenuSwitchesDisplayModes()
    {
        Screen.resolutions = [new Resolution { width = 1280, height = 720 }, new Resolution { width = 2000, height = 1000 }];
        // Windowed first, so the assert after Start shows Start itself switching to exclusive
        // fullscreen.
        Screen.fullScreenMode = FullScreenMode.Windowed;
        SettingsMenu menu = new GameObject().AddComponent<SettingsMenu>();
        menu.displayDropdown = new TMP_Dropdown();
        menu.SendMessage("Start");
        Assert.Equal(["Fullscreen", "Windowed", "Small Window"], menu.displayDropdown.options);
        Assert.Equal("Fullscreen", menu.displayDropdown.captionText);
        Assert.Equal((2000, 1000, FullScreenMode.ExclusiveFullScreen), (Screen.width, Screen.height, Screen.fullScreenMode));
        menu.SetDisplayMode(1);
        // 1500x750 is three quarters of the 2000x1000 entry; Small Window gives half, 1000x500.
        Assert.Equal((1500, 750, FullScreenMode.Windowed), (Screen.width, Screen.height, Screen.fullScreenMode));
        menu.SetDisplayMode(2);
        // Index 3 lies past the three options; the size from index 2 is expected to remain.
        menu.SetDisplayMode(3);
        Assert.Equal((1000, 500), (Screen.width, Screen.height));
        menu.SetVolume(0.25f);
        Assert.Equal(0.25f, AudioListener.volume);
    }

    [Fact]
    public void SimpleMovementMovesLeft()
    {
        GameObject player = new GameObject();
        Rigidbody2D body = player.AddComponent<Rigidbody2D>();
        SimpleMovement movement = player.AddComponent<SimpleMovement>();
        movement.SendMessage("Start");
        Input.axes["Horizontal"] = -1;
        movement.SendMessage("Update");
        movement.SendMessage("FixedUpdate");
        Assert.Equal(-1, movement.transform.localScale.x);
        // Starting from x = 0, one step at axis -1 moves by -moveSpeed times 0.02 seconds.
        Assert.Equal(-movement.moveSpeed * Time.fixedDeltaTime, body.position.x);
    }
}
