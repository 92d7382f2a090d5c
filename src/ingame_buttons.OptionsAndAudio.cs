/*
 * Draws the in-game options overlay with music and sound sliders and fullscreen and gore toggles,
 * and supplies helpers for coin markers, one-shot audio objects, minigame 3 results and a
 * red-screen flag. do_Options is an immediate-mode GUI routine that runs on each GUI pass while
 * the menu is open. It reads the mouse, writes the chosen settings to PlayerPrefs, and restores
 * Time.timeScale to 1 when the back or main-menu button is pressed. The fade value alpha_color and
 * the slider offsets volumeX and soundX are fields kept between calls, so fading and dragging
 * build up over frames.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour
{
    public virtual void do_Options()
    {
        // The overlay fades in at 0.5 alpha per second. Once it reaches 0.6 it is held there and
        // the game is slowed almost to a stop, with the time scale set to 0.001 rather than to
        // zero.
        alpha_color += 0.5f * Time.deltaTime;
        if (!(alpha_color <= 0.6f))
        {
            alpha_color = 0.6f;
            Time.timeScale = 0.001f;
        }
        GUI.skin.font = font3;
        Color overlayColor = GUI.color;
        GUI.color = new Color(overlayColor.r, overlayColor.g, overlayColor.b, alpha_color);
        GUI.DrawTexture(new Rect(0f, 0f, 1024f, 768f), myBlack);
        Color windowColor = GUI.color;
        GUI.color = new Color(windowColor.r, windowColor.g, windowColor.b, 1f);
        GUI.DrawTexture(new Rect(154f, 96f, 716f, 556f), options_window);
        // Input.mousePosition counts y up from the bottom, so the band 24 to 148 is the bottom
        // strip where both buttons are drawn at GUI y 638. Hover only swaps the texture; clicks
        // are handled by the blank buttons further down.
        int backHover = 0;
        if (!(Input.mousePosition.x < 204f))
        {
            if (!(Input.mousePosition.x > 512f))
            {
                if (!(Input.mousePosition.y < 24f))
                {
                    if (!(Input.mousePosition.y > 148f))
                    {
                        backHover = 1;
                    }
                }
            }
        }
        if (backHover == 0)
        {
            GUI.DrawTexture(new Rect(204f, 638f, 308f, 124f), button_back_normal);
        }
        else
        {
            GUI.DrawTexture(new Rect(204f, 638f, 308f, 124f), button_back_highlight);
        }
        int mainMenuHover = 0;
        if (!(Input.mousePosition.x < 535f))
        {
            if (!(Input.mousePosition.x > 843f))
            {
                if (!(Input.mousePosition.y < 24f))
                {
                    if (!(Input.mousePosition.y > 148f))
                    {
                        mainMenuHover = 1;
                    }
                }
            }
        }
        if (mainMenuHover == 0)
        {
            GUI.DrawTexture(new Rect(535f, 638f, 308f, 124f), MainMenu_Normal);
        }
        else
        {
            GUI.DrawTexture(new Rect(535f, 638f, 308f, 124f), MainMenu_Glow);
        }
        color_Black();
        GUI.Label(new Rect(262f, 174f, 800f, 100f), "Options");
        GUI.Label(new Rect(262f, 316f, 800f, 100f), "Audio");
        GUI.skin.font = myFont2;
        GUI.Label(new Rect(262f, 499f, 800f, 100f), "Fullscreen");
        GUI.Label(new Rect(576f, 499f, 800f, 100f), "Gore");
        GUI.skin.font = font3;
        color_White();
        GUI.DrawTexture(new Rect(423f, 259f, 291f, 35f), slider);
        GUI.DrawTexture(new Rect(423f, 405f, 291f, 35f), slider);
        GUI.DrawTexture(new Rect(429f, 495f, 80f, 82f), empty_checkbox);
        if (Screen.fullScreen)
        {
            GUI.DrawTexture(new Rect(421f, 492f, 93f, 78f), dagger_checkbox);
        }
        // The blank-styled button is an invisible hit area over the checkbox, and the dagger
        // texture drawn above shows the current state.
        if (GUI.Button(new Rect(422f, 487f, 93f, 93f), string.Empty, (GUIStyle) "blank"))
        {
            PlayClick();
            // The mode switch takes effect only when the frame ends, so the new mode is kept here.
            bool newFullScreen = !Screen.fullScreen;
            Screen.fullScreen = newFullScreen;
            Screen.SetResolution(1024, 768, newFullScreen);
            int fullscreenCheck = 0;
            if (newFullScreen)
            {
                fullscreenCheck = 1;
            }
            else
            {
                fullscreenCheck = 0;
            }
            // Saved as 1 for fullscreen and 0 for windowed.
            PlayerPrefs.SetInt("fullscreen_check", fullscreenCheck);
        }
        GUI.DrawTexture(new Rect(663f, 495f, 80f, 82f), empty_checkbox);
        // The gore setting is read from PlayerPrefs on each pass, with 1 meaning on. A click flips
        // the stored value and then calls Show_Level.
        int goreCheck = PlayerPrefs.GetInt("Gore");
        if (goreCheck == 1)
        {
            GUI.DrawTexture(new Rect(655f, 492f, 93f, 78f), dagger_checkbox);
        }
        if (GUI.Button(new Rect(656f, 487f, 93f, 93f), string.Empty, (GUIStyle) "blank"))
        {
            PlayClick();
            if (PlayerPrefs.GetInt("Gore") == 0)
            {
                goreCheck = 1;
            }
            else
            {
                goreCheck = 0;
            }
            PlayerPrefs.SetInt("Gore", goreCheck);
            Show_Level();
        }
        float knobBaseX = 443f;
        GUI.DrawTexture(new Rect(knobBaseX + volumeX, 224f, 35f, 90f), bar_to_slide);
        GUI.DrawTexture(new Rect(knobBaseX + soundX, 370f, 35f, 90f), bar_to_slide);
        // Each knob is 35 wide and sits at 443 plus its offset, and a press within 60 pixels on
        // either side of it is accepted. The y bands use bottom-up mouse space: on a 768-high
        // screen, 454 to 544 covers the music knob drawn at GUI y 224 to 314.
        if (Input.GetButton("Fire1"))
        {
            if (!(Input.mousePosition.x < (knobBaseX + volumeX) - 60f))
            {
                if (!(Input.mousePosition.x > ((478f + volumeX) + 60f)))
                {
                    if (!(Input.mousePosition.y < 454f))
                    {
                        if (!(Input.mousePosition.y > 544f))
                        {
                            // The offset is mouse x minus 459, clamped to 0..219 and divided by
                            // 219 to give a 0..1 volume. For example, mouse x 568.5 gives 109.5
                            // and a volume of 0.5. While the button is held this runs on every
                            // pass, so the volume is sent, saved as volume2 and a click played
                            // repeatedly.
                            volumeX = Input.mousePosition.x - 459f;
                            if (!(volumeX >= 0f))
                            {
                                volumeX = 0f;
                            }
                            if (!(volumeX <= 219f))
                            {
                                volumeX = 219f;
                            }
                            float musicVolume = 0f;
                            musicVolume = volumeX / 219f;
                            audio2.SendMessage("setVolume", musicVolume);
                            PlayerPrefs.SetFloat("volume2", musicVolume);
                            PlayClick();
                        }
                    }
                }
            }
            {
                // The sound slider is tested separately from the music slider in the same pass.
                // Its band of 308 to 398 matches the knob drawn at GUI y 370, and its value sets
                // this object's own AudioSource and is saved as soundVolume2.
                if (!(Input.mousePosition.x < (knobBaseX + soundX) - 60f))
                {
                    if (!(Input.mousePosition.x > ((478f + soundX) + 60f)))
                    {
                        if (!(Input.mousePosition.y < 308f))
                        {
                            if (!(Input.mousePosition.y > 398f))
                            {
                                soundX = Input.mousePosition.x - 459f;
                                if (!(soundX >= 0f))
                                {
                                    soundX = 0f;
                                }
                                if (!(soundX <= 219f))
                                {
                                    soundX = 219f;
                                }
                                float soundVolume = 0f;
                                soundVolume = soundX / 219f;
                                audio.volume = soundVolume;
                                PlayerPrefs.SetFloat("soundVolume2", soundVolume);
                            }
                        }
                    }
                }
            }
        }
        // Time.timeScale carries across scene loads, so it is reset before main_menu loads;
        // otherwise that scene would run at 0.001.
        if (GUI.Button(new Rect(560f, 656f, 260f, 82f), string.Empty, (GUIStyle) "blank"))
        {
            audio2.SendMessage("PlayOne", gui_mouse_click);
            Time.timeScale = 1f;
            Application.LoadLevel("main_menu");
        }
        // Back closes the menu by clearing menu_open and restores normal speed.
        if (GUI.Button(new Rect(225f, 656f, 260f, 82f), string.Empty, (GUIStyle) "blank"))
        {
            menu_open = false;
            Time.timeScale = 1f;
            audio2.SendMessage("PlayOne", gui_mouse_click);
        }
        // The cursor is drawn last so it appears on top of the menu.
        render_cursor();
    }

    /// <summary>
    /// A WorldToScreenPoint result counts y from the bottom, while GUI rects count from the top, so
    /// y is flipped. For example, a coin at screen y 100 on a 768-high screen gets a 50 by 50 rect
    /// whose top is at 643.
    /// </summary>
    public virtual void renderCoins()
    {
        GameObject[] objects = null;
        objects = GameObject.FindGameObjectsWithTag("coin");
        Vector3 screenPosition;
        int index = 0;
        for (int count = objects.Length; index < count; index = checked(index + 1))
        {
            screenPosition = MainCamera.WorldToScreenPoint(objects[index].transform.position);
            GUI.DrawTexture(new Rect(screenPosition.x - 25f, Screen.height - screenPosition.y - 25f, 50f, 50f), coinTexture);
        }
    }

    /// <summary>
    /// Builds a separate GameObject at the given position with a new AudioSource that starts the
    /// clip at once. The object is returned and not destroyed here, so the caller keeps it; Kill
    /// can remove it.
    /// </summary>
    public virtual GameObject PlayAudioClip(AudioClip clip, Vector3 position, float volume)
    {
        GameObject gameObject = new GameObject("One_shot_audio");
        gameObject.transform.position = position;
        AudioSource audioSource = ((AudioSource) gameObject.AddComponent(typeof(AudioSource)));
        audioSource.clip = clip;
        audioSource.volume = volume;
        audioSource.Play();
        return gameObject;
    }

    /// <summary>
    /// Looks up the AudioSource by type and uses late-bound calls to turn looping off and call
    /// Play. It then destroys the component and the object, both of which Unity removes at the end
    /// of the frame.
    /// </summary>
    public virtual void Kill(GameObject objecto)
    {
        object audioSource = objecto.GetComponent(typeof(AudioSource));
        RuntimeServices.SetProperty(audioSource, "loop", 0);
        UnityScript.Lang.UnityRuntimeServices.Invoke(audioSource, "Play", new object[0], typeof(UnityEngine.MonoBehaviour));
        UnityEngine.Object.Destroy((UnityEngine.Object)audioSource);
        UnityEngine.Object.Destroy(objecto);
    }

    /// <summary>
    /// Marks minigame 3 as over and lost, and deactivates ourBarrelGuy. mini3_Won differs only in
    /// setting minigame3_lost to 0.
    /// </summary>
    public virtual void Minigame3_Over()
    {
        miniGame_really_over = 1;
        minigame3_lost = 1;
        ourBarrelGuy.active = false;
    }

    public virtual void mini3_Won()
    {
        miniGame_really_over = 1;
        minigame3_lost = 0;
        ourBarrelGuy.active = false;
    }

    /// <summary>
    /// Turns on drawRed and restarts redTime from zero.
    /// </summary>
    public virtual void RedScreen()
    {
        drawRed = true;
        redTime = 0f;
    }
}
