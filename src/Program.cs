/*
 * Plays Unity's part for a SettingsManager: it wires stub buttons and icons, runs Start, replays
 * the named clicks and reports the sprite each button ends up showing.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args) => Console.WriteLine(Run(args));

    // Does Unity's part: builds and starts the menu, then clicks the button that each argument names.
    public static string Run(params string[] clicks)
    {
        var menu = new SettingsManager
        {
            musicToggleButton = new() { components = { new Image() } },
            soundToggleButton = new() { components = { new Image() } },
            musicOnIcon = new() { name = "music on" },
            musicOffIcon = new() { name = "music off" },
            soundOnIcon = new() { name = "sound on" },
            soundOffIcon = new() { name = "sound off" }
        };
        // Start is not public, so it is found by reflection and called once before any click, as
        // Unity would.
        menu.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
        // Any argument other than "music" clicks the sound button.
        foreach (var click in clicks)
        {
            (click == "music" ? menu.musicToggleButton : menu.soundToggleButton).onClick.Invoke();
        }
        // Names come from the first Image on each button, for example "music off, sound on".
        return menu.musicToggleButton.GetComponent<Image>().sprite.name + ", "
            + menu.soundToggleButton.GetComponent<Image>().sprite.name;
    }
}
