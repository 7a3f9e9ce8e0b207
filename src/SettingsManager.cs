/*
 * Lets a settings screen turn music and sound on or off, saving each choice in PlayerPrefs as 1 or
 * 0 and showing a matching button sprite. Start reads both flags (on when nothing is saved), draws
 * both icons, then wires up the buttons. Each toggle flips its flag, saves it, then redraws its
 * icon.
 */
using UnityEngine.UI;
using UnityEngine;

public class SettingsManager : MonoBehaviour
{
    public Button musicToggleButton;
    public Button soundToggleButton;

    public Sprite musicOnIcon;
    public Sprite musicOffIcon;
    public Sprite soundOnIcon;
    public Sprite soundOffIcon;

    private bool isMusicEnabled;
    private bool isSoundEnabled;

    void Start()
    {
        // Every time Start runs, it also resets the stored death count and total game time to
        // zero.
        PlayerPrefs.SetInt("DeathCount", 0);
        PlayerPrefs.SetFloat("TotalGameTime", 0f);
        isMusicEnabled = PlayerPrefs.GetInt("MusicEnabled", 1) == 1;
        isSoundEnabled = PlayerPrefs.GetInt("SoundEnabled", 1) == 1;

        UpdateMusicButtonUI();
        UpdateSoundButtonUI();

        musicToggleButton.onClick.AddListener(ToggleMusic);
        soundToggleButton.onClick.AddListener(ToggleSound);
    }

    private void ToggleMusic()
    {
        isMusicEnabled = !isMusicEnabled;
        PlayerPrefs.SetInt("MusicEnabled", isMusicEnabled ? 1 : 0);
        UpdateMusicButtonUI();
    }

    private void ToggleSound()
    {
        isSoundEnabled = !isSoundEnabled;
        PlayerPrefs.SetInt("SoundEnabled", isSoundEnabled ? 1 : 0);
        UpdateSoundButtonUI();
    }

    private void UpdateMusicButtonUI()
    {
        // The sprite is set on an Image component on the button's own GameObject.
        musicToggleButton.GetComponent<Image>().sprite = isMusicEnabled ? musicOnIcon : musicOffIcon;
    }

    private void UpdateSoundButtonUI()
    {
        soundToggleButton.GetComponent<Image>().sprite = isSoundEnabled ? soundOnIcon : soundOffIcon;
    }
}
