// Plays the Unity engine's part.
using System;
using TMPro;
using UnityEngine;

// Drives SettingsMenu and SimpleMovement by hand, in place of the engine. It fills the stub screen
// resolutions and calls Start through SendMessage, then steps through three display modes and sets
// the volume. It then runs one Update and one FixedUpdate with the horizontal axis held left,
// printing the screen size, volume and player position.
Screen.resolutions = [new Resolution { width = 1280, height = 720 }, new Resolution { width = 1920, height = 1080 }];

SettingsMenu menu = new GameObject().AddComponent<SettingsMenu>();
menu.displayDropdown = new TMP_Dropdown();
menu.SendMessage("Start");
for (int i = 0; i < 3; i++)
{
    menu.SetDisplayMode(i);
    Console.WriteLine($"{menu.displayDropdown.options[i]}: {Screen.width}x{Screen.height}");
}

menu.SetVolume(0.5f);
Console.WriteLine($"Volume: {AudioListener.volume}");

GameObject player = new GameObject();
Rigidbody2D body = player.AddComponent<Rigidbody2D>();
SimpleMovement movement = player.AddComponent<SimpleMovement>();
movement.SendMessage("Start");
Input.axes["Horizontal"] = -1;
movement.SendMessage("Update");
movement.SendMessage("FixedUpdate");
Console.WriteLine($"Player x: {body.position.x}, facing {movement.transform.localScale.x}");
