/*
 * Sets up the in-game state when this behaviour starts and fills six numbered slots, each shown by
 * a shield object whose texture is picked from an integer code. Start resets counters, clears
 * ten-element arrays and five wackMole entries, sets all six slot codes to -1, hides three
 * background renderers and loads the music and sound volumes saved in PlayerPrefs. Each setboxN
 * stores its code in the matching boxN field, then shows or hides shieldN and paints it with the
 * texture for that code. setbox6 also turns on the renderers of the surrounding panels. Start
 * leaves every boxN at -1, the value the setters treat as an empty slot.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once, before the first Update of this behaviour. Every value below is a
    /// fresh-level default. Calling it again mid-game would wipe the arrays and slot codes, but it
    /// would not hide shields that a setter turned on, because it assigns boxN directly instead of
    /// going through setboxN.
    /// </summary>
    public virtual void Start()
    {
          // PlayerPrefs.GetInt returns 0 when the key grid_on2 has never been saved, so a first
          // run starts with grid_on at 0.
          grid_on = PlayerPrefs.GetInt("grid_on2");

        // Time.timeScale is global and is kept across scene loads, so a value of 0 set elsewhere
        // would carry into this scene and stop time-scaled motion. Forcing 1 makes game time run
        // at normal speed from the start.
        Time.timeScale = 1f;

        Bomb_Present = 0;
     

        // One pass clears index 0 to 9 of ten parallel arrays, five ActiveHumans and five
        // waterBoolean. Each array must already exist with at least ten elements. Otherwise the
        // first out-of-range write throws IndexOutOfRangeException and the rest of Start,
        // including volume loading, does not run.
        int i = 0;
        while (i < 10)
        {
            ActiveHumans1[i] = 0;
            ActiveHumans2[i] = 0;
            ActiveHumans3[i] = 0;
            ActiveHumans4[i] = 0;
            ActiveHumans5[i] = 0;
            waterBoolean1[i] = 0;
            waterBoolean2[i] = 0;
            waterBoolean3[i] = 0;
            waterBoolean4[i] = 0;
            waterBoolean5[i] = 0;
            i = i + 1;
        }


        NoRender = 0;

    // Only indices 0 to 4 are cleared, so wackMole needs at least five elements. Any higher
    // elements keep their old values.
    wackMole[0] = 0;
        wackMole[1] = 0;
        wackMole[2] = 0;
        wackMole[3] = 0;
        wackMole[4] = 0;

        // -1 marks a slot as empty: setbox1 to setbox6 hide their shield for this value. A slot
        // set to -1 here counts as empty to any code that compares boxN with -1, even though the
        // shield objects themselves are not touched.
        box1 = -1;
        box2 = -1;
        box3 = -1;
        box4 = -1;
        box5 = -1;
        box6 = -1;   
    

        // GAME_LEVEL is reset to 1 on every Start; unlike grid_on, it is not read from PlayerPrefs
        // here.
        GAME_LEVEL = 1;

        // Only the renderers of the three game_fundo objects are turned off, so the objects stay
        // active and their other components keep running while they are invisible.
        game_fundo.GetComponent<Renderer>().enabled = false;
        game_fundo2.GetComponent<Renderer>().enabled = false;
        game_fundo3.GetComponent<Renderer>().enabled = false;

        // GetFloat returns 0f for a key that was never saved, so a player with no stored settings
        // starts with both audio sources silent. audio2's source takes volume2, while this
        // object's own source takes soundVolume2; each key feeds a different source.
        audio2.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("volume2");
        GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("soundVolume2");

        // volumeX and soundX are the two volumes scaled by 219, read back from the AudioSources
        // set just above. A volume of 1 gives 219, 0.5 gives 109.5 and 0 gives 0. These two lines
        // must stay after the volume assignments, or they would scale whatever volumes the sources
        // had before.
        volumeX = audio2.GetComponent<AudioSource>().volume * 219;
        soundX = GetComponent<AudioSource>().volume * 219;
    }

    /// <summary>
    /// Puts code b1 into slot 1. The code is stored in box1 even when no texture matches it. Then
    /// shield1 is hidden and, unless the code is -1, shown again with the texture for that code.
    /// </summary>
    public virtual void setbox1(int b1)
    {
        box1 = b1;

        // Deactivating first means the only path that leaves shield1 visible is the branch below,
        // so setbox1(-1) ends with the shield inactive and its texture untouched.
        shield1.active = false;

        // Codes 0 to 10 map straight to button0 to button10. Codes 11 to 28 map in order to the
        // grouped textures: 11-13 to button1_1..button1_3, 14-15 to button2_1..button2_2, 16-19 to
        // button3_1..button3_4, 20-22 to button4_1..button4_3, 23-24 to button5_1..button5_2 and
        // 25-28 to button6_1..button6_4. For example, b1 = 17 fails the first seventeen tests and
        // sets button3_2.
        if (b1 != -1)
        {
            shield1.active = true;

            // Reading Renderer.material gives shield1 its own material instance. Changing
            // mainTexture therefore affects only this shield, not other objects that share the
            // original material.
            if (box1 == 0)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button0;
            }
            else if (box1 == 1)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button1;
            }
            else if (box1 == 2)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button2;
            }
            else if (box1 == 3)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button3;
            }
            else if (box1 == 4)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button4;
            }
            else if (box1 == 5)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button5;
            }
            else if (box1 == 6)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button6;
            }
            else if (box1 == 7)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button7;
            }
            else if (box1 == 8)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button8;
            }
            else if (box1 == 9)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button9;
            }
            else if (box1 == 10)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button10;
            }
            else if (box1 == 11)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button1_1;
            }
            else if (box1 == 12)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button1_2;
            }
            else if (box1 == 13)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button1_3;
            }
            else if (box1 == 14)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button2_1;
            }
            else if (box1 == 15)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button2_2;
            }
            else if (box1 == 16)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button3_1;
            }
            else if (box1 == 17)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button3_2;
            }
            else if (box1 == 18)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button3_3;
            }
            else if (box1 == 19)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button3_4;
            }
            else if (box1 == 20)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button4_1;
            }
            else if (box1 == 21)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button4_2;
            }
            else if (box1 == 22)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button4_3;
            }
            else if (box1 == 23)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button5_1;
            }
            else if (box1 == 24)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button5_2;
            }
            else if (box1 == 25)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button6_1;
            }
            else if (box1 == 26)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button6_2;
            }
            else if (box1 == 27)
            {
                shield1.GetComponent<Renderer>().material.mainTexture = button6_3;
            }
            else if (box1 == 28)
            {
                // 28 is the highest code handled. A code outside -1 to 28, such as 29 or -5,
                // matches no branch: shield1 is still shown, but it keeps whatever texture it last
                // had.
                shield1.GetComponent<Renderer>().material.mainTexture = button6_4;
            }
        }
    }

    /// <summary>
    /// Slot 2 version of setbox1, writing box2 and shield2 through the same code-to-texture table.
    /// The slot setters share no state, so filling slot 2 leaves slot 1 as it was.
    /// </summary>
    public virtual void setbox2(int b2)
    {
        box2 = b2;

        // As in slot 1, hiding before the test means shield2 ends inactive only for -1 and active
        // for every other code.
        shield2.active = false;

        if (b2 != -1)
        {
            shield2.active = true;

            if (box2 == 0)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button0;
            }
            else if (box2 == 1)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button1;
            }
            else if (box2 == 2)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button2;
            }
            else if (box2 == 3)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button3;
            }
            else if (box2 == 4)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button4;
            }
            else if (box2 == 5)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button5;
            }
            else if (box2 == 6)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button6;
            }
            else if (box2 == 7)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button7;
            }
            else if (box2 == 8)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button8;
            }
            else if (box2 == 9)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button9;
            }
            else if (box2 == 10)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button10;
            }
            else if (box2 == 11)
            {
                // From 11 upward the codes leave the plain button0 to button10 range: 11 gives
                // button1_1 here, as it does in every slot.
                shield2.GetComponent<Renderer>().material.mainTexture = button1_1;
            }
            else if (box2 == 12)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button1_2;
            }
            else if (box2 == 13)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button1_3;
            }
            else if (box2 == 14)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button2_1;
            }
            else if (box2 == 15)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button2_2;
            }
            else if (box2 == 16)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button3_1;
            }
            else if (box2 == 17)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button3_2;
            }
            else if (box2 == 18)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button3_3;
            }
            else if (box2 == 19)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button3_4;
            }
            else if (box2 == 20)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button4_1;
            }
            else if (box2 == 21)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button4_2;
            }
            else if (box2 == 22)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button4_3;
            }
            else if (box2 == 23)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button5_1;
            }
            else if (box2 == 24)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button5_2;
            }
            else if (box2 == 25)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button6_1;
            }
            else if (box2 == 26)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button6_2;
            }
            else if (box2 == 27)
            {
                shield2.GetComponent<Renderer>().material.mainTexture = button6_3;
            }
            else if (box2 == 28)
            {
                // A code above 28 leaves shield2 visible with the texture it showed before this
                // call.
                shield2.GetComponent<Renderer>().material.mainTexture = button6_4;
            }
        }
    }

    /// <summary>
    /// Slot 3 version of the same update. box3 keeps any integer passed in, whether or not the
    /// table below has an entry for it.
    /// </summary>
    public virtual void setbox3(int b3)
    {
        box3 = b3;

        shield3.active = false;

        // setbox3(-1) stores -1, deactivates shield3 and returns without touching its texture. Its
        // old texture stays on the material until a later non-empty code repaints it.
        if (b3 != -1)
        {
            shield3.active = true;

            if (box3 == 0)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button0;
            }
            else if (box3 == 1)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button1;
            }
            else if (box3 == 2)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button2;
            }
            else if (box3 == 3)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button3;
            }
            else if (box3 == 4)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button4;
            }
            else if (box3 == 5)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button5;
            }
            else if (box3 == 6)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button6;
            }
            else if (box3 == 7)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button7;
            }
            else if (box3 == 8)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button8;
            }
            else if (box3 == 9)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button9;
            }
            else if (box3 == 10)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button10;
            }
            else if (box3 == 11)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button1_1;
            }
            else if (box3 == 12)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button1_2;
            }
            else if (box3 == 13)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button1_3;
            }
            else if (box3 == 14)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button2_1;
            }
            else if (box3 == 15)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button2_2;
            }
            else if (box3 == 16)
            {
                // Codes 16 to 19 are the only group with four consecutive entries besides 25 to
                // 28: 16 gives button3_1 and 19 gives button3_4.
                shield3.GetComponent<Renderer>().material.mainTexture = button3_1;
            }
            else if (box3 == 17)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button3_2;
            }
            else if (box3 == 18)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button3_3;
            }
            else if (box3 == 19)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button3_4;
            }
            else if (box3 == 20)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button4_1;
            }
            else if (box3 == 21)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button4_2;
            }
            else if (box3 == 22)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button4_3;
            }
            else if (box3 == 23)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button5_1;
            }
            else if (box3 == 24)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button5_2;
            }
            else if (box3 == 25)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button6_1;
            }
            else if (box3 == 26)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button6_2;
            }
            else if (box3 == 27)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button6_3;
            }
            else if (box3 == 28)
            {
                shield3.GetComponent<Renderer>().material.mainTexture = button6_4;
            }
        }
    }

    /// <summary>
    /// Slot 4 version, writing box4 and shield4. For example, setbox4(4) stores 4, shows shield4
    /// and picks button4 at the fifth test, while setbox4(20) picks button4_1 instead.
    /// </summary>
    public virtual void setbox4(int b4)
    {
        box4 = b4;

        shield4.active = false;

        // The chain below is tested from 0 upward, so a high code such as 28 runs through every
        // earlier comparison before its texture is set.
        if (b4 != -1)
        {
            shield4.active = true;

            if (box4 == 0)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button0;
            }
            else if (box4 == 1)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button1;
            }
            else if (box4 == 2)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button2;
            }
            else if (box4 == 3)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button3;
            }
            else if (box4 == 4)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button4;
            }
            else if (box4 == 5)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button5;
            }
            else if (box4 == 6)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button6;
            }
            else if (box4 == 7)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button7;
            }
            else if (box4 == 8)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button8;
            }
            else if (box4 == 9)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button9;
            }
            else if (box4 == 10)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button10;
            }
            else if (box4 == 11)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button1_1;
            }
            else if (box4 == 12)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button1_2;
            }
            else if (box4 == 13)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button1_3;
            }
            else if (box4 == 14)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button2_1;
            }
            else if (box4 == 15)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button2_2;
            }
            else if (box4 == 16)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button3_1;
            }
            else if (box4 == 17)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button3_2;
            }
            else if (box4 == 18)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button3_3;
            }
            else if (box4 == 19)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button3_4;
            }
            else if (box4 == 20)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button4_1;
            }
            else if (box4 == 21)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button4_2;
            }
            else if (box4 == 22)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button4_3;
            }
            else if (box4 == 23)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button5_1;
            }
            else if (box4 == 24)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button5_2;
            }
            else if (box4 == 25)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button6_1;
            }
            else if (box4 == 26)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button6_2;
            }
            else if (box4 == 27)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button6_3;
            }
            else if (box4 == 28)
            {
                shield4.GetComponent<Renderer>().material.mainTexture = button6_4;
            }
        }
    }

    /// <summary>
    /// Slot 5 version, writing box5 and shield5 with the same table.
    /// </summary>
    public virtual void setbox5(int b5)
    {
        box5 = b5;

        shield5.active = false;

        // For example, b5 = 24 passes this test, turns shield5 on and, after failing the checks
        // for 0 to 23, sets button5_2.
        if (b5 != -1)
        {
            shield5.active = true;

            if (box5 == 0)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button0;
            }
            else if (box5 == 1)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button1;
            }
            else if (box5 == 2)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button2;
            }
            else if (box5 == 3)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button3;
            }
            else if (box5 == 4)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button4;
            }
            else if (box5 == 5)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button5;
            }
            else if (box5 == 6)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button6;
            }
            else if (box5 == 7)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button7;
            }
            else if (box5 == 8)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button8;
            }
            else if (box5 == 9)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button9;
            }
            else if (box5 == 10)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button10;
            }
            else if (box5 == 11)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button1_1;
            }
            else if (box5 == 12)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button1_2;
            }
            else if (box5 == 13)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button1_3;
            }
            else if (box5 == 14)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button2_1;
            }
            else if (box5 == 15)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button2_2;
            }
            else if (box5 == 16)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button3_1;
            }
            else if (box5 == 17)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button3_2;
            }
            else if (box5 == 18)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button3_3;
            }
            else if (box5 == 19)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button3_4;
            }
            else if (box5 == 20)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button4_1;
            }
            else if (box5 == 21)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button4_2;
            }
            else if (box5 == 22)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button4_3;
            }
            else if (box5 == 23)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button5_1;
            }
            else if (box5 == 24)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button5_2;
            }
            else if (box5 == 25)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button6_1;
            }
            else if (box5 == 26)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button6_2;
            }
            else if (box5 == 27)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button6_3;
            }
            else if (box5 == 28)
            {
                shield5.GetComponent<Renderer>().material.mainTexture = button6_4;
            }
        }
    }

    /// <summary>
    /// Fills slot 6 like the other setters. It then turns on the renderers of the six rshield
    /// objects, both dragon sides, the score, menu and time tables and the wood bar. That second
    /// part runs for every b6, including -1, and none of setbox1 to setbox5 touches these
    /// renderers.
    /// </summary>
    public virtual void setbox6(int b6)
    {
        box6 = b6;

        shield6.active = false;

        if (b6 != -1)
        {
            shield6.active = true;

            // Same table as the other slots. For example, codes 25 to 28 give button6_1 to
            // button6_4.
            if (box6 == 0)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button0;
            }
            else if (box6 == 1)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button1;
            }
            else if (box6 == 2)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button2;
            }
            else if (box6 == 3)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button3;
            }
            else if (box6 == 4)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button4;
            }
            else if (box6 == 5)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button5;
            }
            else if (box6 == 6)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button6;
            }
            else if (box6 == 7)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button7;
            }
            else if (box6 == 8)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button8;
            }
            else if (box6 == 9)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button9;
            }
            else if (box6 == 10)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button10;
            }
            else if (box6 == 11)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button1_1;
            }
            else if (box6 == 12)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button1_2;
            }
            else if (box6 == 13)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button1_3;
            }
            else if (box6 == 14)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button2_1;
            }
            else if (box6 == 15)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button2_2;
            }
            else if (box6 == 16)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button3_1;
            }
            else if (box6 == 17)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button3_2;
            }
            else if (box6 == 18)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button3_3;
            }
            else if (box6 == 19)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button3_4;
            }
            else if (box6 == 20)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button4_1;
            }
            else if (box6 == 21)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button4_2;
            }
            else if (box6 == 22)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button4_3;
            }
            else if (box6 == 23)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button5_1;
            }
            else if (box6 == 24)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button5_2;
            }
            else if (box6 == 25)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button6_1;
            }
            else if (box6 == 26)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button6_2;
            }
            else if (box6 == 27)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button6_3;
            }
            else if (box6 == 28)
            {
                shield6.GetComponent<Renderer>().material.mainTexture = button6_4;
            }
        }

        // These renderer changes sit outside the b6 != -1 test, so even emptying slot 6 makes
        // these objects visible. Only their renderers are enabled; the active state of their
        // GameObjects is not changed here.
        rshield1.GetComponent<Renderer>().enabled = true;
        rshield2.GetComponent<Renderer>().enabled = true;
        rshield3.GetComponent<Renderer>().enabled = true;
        rshield4.GetComponent<Renderer>().enabled = true;
        rshield5.GetComponent<Renderer>().enabled = true;
        rshield6.GetComponent<Renderer>().enabled = true;

        // The dragon, table and wood bar renderers are switched on in the same call as the rshield
        // renderers. A single setbox6 call therefore makes this whole group visible at once,
        // whatever their previous renderer state.
        dragon_left.GetComponent<Renderer>().enabled = true;
        dragon_right.GetComponent<Renderer>().enabled = true;
        ScoreTable.GetComponent<Renderer>().enabled = true;
        MenuTable.GetComponent<Renderer>().enabled = true;
        TimeTable.GetComponent<Renderer>().enabled = true;
        woodbar.GetComponent<Renderer>().enabled = true;
    }

    /// <summary>
    /// Has exactly the effect of ResetButtons, which it calls with no arguments.
    /// </summary>
    public virtual void ResetSingleButton(int valor)
    {
        ResetButtons();
    }

    public virtual void RebuildWaterTiles()
    {
    }
}
