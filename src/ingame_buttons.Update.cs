/*
 * Runs the scene's per-frame logic in one Update method. It handles the START, x and Escape keys,
 * counts down the level and calls WellDone when time runs out, then calls the achievement and
 * animation helpers. After that it drives whichever mini-game is open, chosen by mini_Game_Type,
 * and only while miniGame and info_mini_window are both 1. Type 0 spawns archer orcs on one of six
 * lane points each second. Type 1 runs five mole holes, each with its own anvil, as small state
 * machines held in parallel arrays indexed by hole number. All timers and motion scale with
 * Time.deltaTime.
 */
using System;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
    /// <summary>
    /// This is the per-frame entry point. It handles START presses, the x key and the level's
    /// clock, Escape, the achievement check and level animations, then the active mini-game and its
    /// clock. All motion uses Time.deltaTime, so the speeds below are in units per second.
    /// </summary>
    public virtual void Update()
    {
        // buttons_active only grows here, by the length of the last frame in seconds, so START
        // presses are ignored until its value passes 1. Nothing in this method lowers it, so once
        // it is past 1 the gate stays open for the rest of the scene unless other code resets it.
        buttons_active += 1 * Time.deltaTime;
        // GetButtonDown is true only on the frame the START button goes down, so holding the
        // button counts as a single press. Both branches below take at most one step per press.
        if (!(buttons_active <= 1f) && Input.GetButtonDown("START"))
        {
            // When play_the_tutorial is 0, a press advances clicked_button and may change
            // placing_unit. With any other value, the press plays the click sound and advances pg
            // instead, and clicked_button is left alone.
            if (play_the_tutorial == 0)
            {
                // checked makes an int overflow throw instead of wrapping. Between presses, the
                // reset below keeps clicked_button in the range 0 to 5.
                clicked_button = checked(clicked_button + 1);

                // A placing_unit of 1 moves to 2 only when the pointer is below screen y 690.
                // Input.mousePosition counts y up from the bottom of the screen, so a press with
                // the pointer at y 700 leaves placing_unit at 1, and one at y 500 sets it to 2.
                if (placing_unit == 1)
                {
                    if (!(Input.mousePosition.y >= 690))
                    {
                        placing_unit = 2;
                    }
                }
                // Starting from 0, presses one to five leave clicked_button at 1 to 5. The sixth
                // takes it to 6, which resets it to 0 and sets placing_unit to -1. Since this runs
                // after the check above, -1 wins even if that same press had just set placing_unit
                // to 2.
                if (clicked_button > 5)
                {
                    clicked_button = 0;
                    placing_unit = -1;
                }

            }
            else
            {
                // SendMessage looks up PlayOne on audio2's components at run time. With the
                // default options, Unity logs an error if no component has that method.
                audio2.SendMessage("PlayOne", gui_mouse_click);
                // pg rises by one for each accepted START press while play_the_tutorial is not 0.
                // Nothing here bounds it, and checked makes an overflow throw rather than wrap.
                pg = checked(pg + 1);
            }
        }
        // GetKey is true on every frame the key is held, so theLevelTime is set to 0.5 again each
        // frame, and the clock below ends the level half a second after x is let go.
        if (Input.GetKey("x"))
        {
            // This runs before the clock code below. In a frame where x is held, the clock
            // subtracts one frame's time from a fresh 0.5, so it cannot reach 0 unless a single
            // frame lasts 0.5 s or more. Holding x has no visible effect while the clock's own
            // conditions are false.
            theLevelTime = 0.5f;
        }
        // The level's clock runs down while its orcs may spawn (not in the tutorial, and not after
        // a breach). When it runs out the level is won: spawning stops and WellDone moves on.
        if (Spawn == 1 && canSpawn == 1 && GameOver == 0)
        {
            // Time.deltaTime is the last frame's length in seconds. At 60 frames per second about
            // 0.0167 comes off each frame, so a theLevelTime of 30 lasts about 1800 frames.
            theLevelTime -= Time.deltaTime;
            if (theLevelTime <= 0)
            {
                // Spawn is set to 0 before WellDone runs. That makes the guard above false from
                // the next frame on, so WellDone is called once when the clock runs out rather
                // than on every later frame. This holds unless other code sets Spawn back to 1.
                Spawn = 0;
                WellDone();
            }
        }
        // Escape opens the options menu (OnGUI draws it); its Resume button closes it.
        if (Input.GetKey("escape"))
        {
            // menu_open is only ever set to true here. Holding Escape keeps setting it, but
            // pressing Escape again never turns it off.
            menu_open = true;
        }
        // A lifetime kill count past its threshold unlocks its achievement; OnGUI shows the banner.
        Unlock_Achievement();
        // Both helpers run on every frame, whatever the state of menu_open or of the mini-game.
        Update_Level_Animations();

        // Both flags must be 1 for any mini-game work. If either has another value, the mini-game
        // clock, all motion and all spawning stop exactly where they are.
        if (miniGame == 1 && info_mini_window == 1)
        {
            // The mini-game's clock. When it runs out the wall game (type 2) is won, and the other
            // two end through minigameOver, which raises the result panel after 2 s.
            if (!(minigameTime <= 0))
            {
                // The clock is lowered only while it is positive, and the check right after the
                // subtraction fires on the one frame it crosses zero. For example, 0.01 s left and
                // a 0.016 s frame leave -0.006, so the end action runs. On the next frame the
                // outer test skips this block, so the end action never repeats.
                minigameTime -= Time.deltaTime;
                if (minigameTime <= 0)
                {
                    if (mini_Game_Type == 2)
                    {
                        mini3_Won();
                    }
                    else
                    {
                        // StartCoroutine returns at once, and minigameOver carries on over later
                        // frames. The clock is now 0 or below, so this call is not made again.
                        StartCoroutine(minigameOver());
                    }
                }
            }
            // Type 2's eight helpers run on every frame while the mini-game is open, in this fixed
            // order. This test sits outside the clock check, so they keep running after
            // minigameTime reaches 0.
            if (mini_Game_Type == 2)
            {
                Line1Y();
                Line2Y();
                Line3Y();
                Line4Y();
                Line5Y();
                Line6Y();
                Line7Y();
                Line8Y();

            }
            else
            {
                // Type 0 makes archer orcs from orc_archer_minigame. Each orc is placed on one of
                // three rows, and rows 2 and 3 hold several lane points.
                if (mini_Game_Type == 0)
                {
                    // This tests that soldier_bow's renderer is enabled. Spawning also stops once
                    // minigameTime is 0 or below.
                    if (!(minigameTime <= 0) && soldier_bow.renderer.enabled)
                    {
                        // minigame_new_orc adds up the elapsed seconds. It is reset to 0 rather
                        // than reduced by 1, so the part of a frame past the full second is
                        // dropped and spawns come slightly more than 1 s apart. At 1.01 s an orc
                        // spawns and the count starts again from 0. Type 1's spawner uses the same
                        // field with a 0.8 s threshold.
                        minigame_new_orc += Time.deltaTime;
                        if (!(minigame_new_orc < 1f))
                        {
                            minigame_new_orc = 0;
                            // Instantiate's result is kept as object rather than GameObject. Every
                            // later access to its transform therefore goes through the UnityScript
                            // and Boo runtime helpers, which look up the property by its string
                            // name at run time.
                            object new_orc = UnityEngine.Object.Instantiate(orc_archer_minigame, new Vector3(0, 0, 0), Quaternion.identity);
                            // Random.Range with int arguments excludes the upper bound, so the
                            // roll is 0 to 89. Each row gets 30 of the 90 values: 0 to 29 is row
                            // 1, 30 to 59 is row 2 and 60 to 89 is row 3, a third each.
                            var orc_LR_roll = UnityEngine.Random.Range(0, 90);
                            if (orc_LR_roll < 30)
                            {
                                // Row 1 has a single spawn point, line1_1. GetProperty reads the
                                // transform, SetProperty assigns its position from the lane
                                // object, and the change list passed to PropagateValueTypeChanges
                                // names each object, member and new value. That way, a value
                                // copied out of a member can be stored back into it.
                                object orc_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(orc_transform, "position", line1_1.position);
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", orc_transform) });

                                // copy-construct the temporary value before modifying it
                                // Row 1 keeps the lane object's x and y but replaces z with 20.16,
                                // so the z of line1_1 has no effect on where the orc spawns. Rows
                                // 2 and 3 use 26.3 and 34.
                                object depth_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                // position is a Vector3, a struct, so depth_position is a copy.
                                // Setting its z alone would not move the orc. The next call
                                // therefore lists the position change on the transform first, then
                                // the transform change on new_orc, innermost first.
                                object depth_position = UnityScript.Lang.UnityRuntimeServices.GetProperty(depth_transform, "position");
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(depth_position, "z", 20.16f);
                                // After this step a row 1 orc is finished. Unlike rows 2 and 3, it
                                // gets no Euler angles, so it keeps the identity rotation that
                                // Instantiate gave it.
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(depth_transform, "position", depth_position), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", depth_transform) });

                            }
                            else if (orc_LR_roll >= 30 && orc_LR_roll < 60)
                            {
                                // Range(0, 30) gives 0 to 29, and the three lanes get uneven
                                // shares. Values 0 to 10 (11 of 30) pick line2_1, 11 to 20 (10 of
                                // 30) pick line2_2, and 21 to 29 (9 of 30) pick line2_3.
                                var lane_roll = UnityEngine.Random.Range(0, 30);

                                if (lane_roll <= 10)
                                {
                                    object orc_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                    Boo.Lang.Runtime.RuntimeServices.SetProperty(orc_transform, "position", line2_1.position);
                                    UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", orc_transform) });

                                }
                                else
                                {
                                    // Values 11 to 20 go to line2_2, and 21 to 29 fall through to
                                    // the else and use line2_3.
                                    if (lane_roll > 10 && lane_roll <= 20)
                                    {
                                        object orc_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                        Boo.Lang.Runtime.RuntimeServices.SetProperty(orc_transform, "position", line2_2.position);
                                        UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", orc_transform) });

                                    }
                                    else
                                    {
                                        object orc_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                        Boo.Lang.Runtime.RuntimeServices.SetProperty(orc_transform, "position", line2_3.position);
                                        UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", orc_transform) });

                                    }
                                }
                                // copy-construct the temporary value before modifying it
                                // Row 2's depth of 26.3 is applied after whichever lane position
                                // was copied above, so all three lanes share it.
                                object depth_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                object depth_position = UnityScript.Lang.UnityRuntimeServices.GetProperty(depth_transform, "position");
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(depth_position, "z", 26.3f);
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(depth_transform, "position", depth_position), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", depth_transform) });

                                // copy-construct the temporary value before modifying it
                                object rotation_x_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                // Each Euler axis is set in its own pass. The pass reads the
                                // transform, reads eulerAngles as a Vector3 copy, changes one
                                // component and writes the copy back through the transform. Each
                                // pass rereads eulerAngles after the previous write, so it changes
                                // one axis and carries the others forward.
                                object rotation_x_target = UnityScript.Lang.UnityRuntimeServices.GetProperty(rotation_x_transform, "eulerAngles");
                                // Unity's eulerAngles are in degrees. Row 2 tilts x, y and z by
                                // these three values, each under half a degree.
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotation_x_target, "x", 0.4192201f);
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(rotation_x_transform, "eulerAngles", rotation_x_target), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", rotation_x_transform) });


                                // copy-construct the temporary value before modifying it
                                object rotation_y_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                object rotation_y_target = UnityScript.Lang.UnityRuntimeServices.GetProperty(rotation_y_transform, "eulerAngles");
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotation_y_target, "y", 0.4361953f);
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(rotation_y_transform, "eulerAngles", rotation_y_target), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", rotation_y_transform) });


                                // copy-construct the temporary value before modifying it
                                object rotation_z_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                object rotation_z_target = UnityScript.Lang.UnityRuntimeServices.GetProperty(rotation_z_transform, "eulerAngles");
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotation_z_target, "z", 0.3965412f);
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(rotation_z_transform, "eulerAngles", rotation_z_target), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", rotation_z_transform) });
                            }
                            else
                            {

                                // Row 3 has two lanes. Range(0, 20) gives 0 to 19. Values 0 to 10
                                // (11 of 20) pick line3_1 and 11 to 19 (9 of 20) pick line3_2, so
                                // line3_1 is chosen 55% of the time.
                                var lane_roll = UnityEngine.Random.Range(0, 20);

                                if (lane_roll <= 10)
                                {
                                    object orc_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                    Boo.Lang.Runtime.RuntimeServices.SetProperty(orc_transform, "position", line3_1.position);
                                    UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", orc_transform) });

                                }
                                else
                                {
                                    object orc_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                    Boo.Lang.Runtime.RuntimeServices.SetProperty(orc_transform, "position", line3_2.position);
                                    UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", orc_transform) });

                                }
                                // copy-construct the temporary value before modifying it
                                // Row 3's depth of 34 is applied after either lane position, so
                                // both lanes share it.
                                object depth_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                object depth_position = UnityScript.Lang.UnityRuntimeServices.GetProperty(depth_transform, "position");
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(depth_position, "z", 34f);
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(depth_transform, "position", depth_position), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", depth_transform) });


                                // copy-construct the temporary value before modifying it
                                object rotation_x_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                // Row 3 repeats row 2's three one-axis rotation passes with its
                                // own smaller angles. A row 3 orc therefore ends at z 34 with all
                                // three Euler axes set.
                                object rotation_x_target = UnityScript.Lang.UnityRuntimeServices.GetProperty(rotation_x_transform, "eulerAngles");
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotation_x_target, "x", 0.2635443f);
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(rotation_x_transform, "eulerAngles", rotation_x_target), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", rotation_x_transform) });


                                // copy-construct the temporary value before modifying it
                                object rotation_y_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                object rotation_y_target = UnityScript.Lang.UnityRuntimeServices.GetProperty(rotation_y_transform, "eulerAngles");
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotation_y_target, "y", 0.2742157f);
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(rotation_y_transform, "eulerAngles", rotation_y_target), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", rotation_y_transform) });


                                // copy-construct the temporary value before modifying it
                                object rotation_z_transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(new_orc, "transform");
                                object rotation_z_target = UnityScript.Lang.UnityRuntimeServices.GetProperty(rotation_z_transform, "eulerAngles");
                                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotation_z_target, "z", 0.2492872f);
                                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(rotation_z_transform, "eulerAngles", rotation_z_target), new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(new_orc, "transform", rotation_z_transform) });
                            }
                        }
                    }
                }
                else
                {
                    // Type 1 is the mole game. Inside the clock check, each frame runs in this
                    // order: the click test, the five anvils, the five moles, then the spawner. A
                    // hole freed by a sinking mole can be refilled in the same frame. Once
                    // minigameTime is 0 or below, none of this runs, and anvils and moles freeze
                    // mid-motion.
                    if (mini_Game_Type == 1)
                    {

                        if (!(minigameTime <= 0))
                        {
                            // A click on a mole that is up drops the idle anvil over its hole: the
                            // pointer must be within the tower cursor's 83x83 square around the
                            // mole. The chain rolls while the anvil falls, and the landing passes
                            // that sound to Kill.
                            if (Input.GetButtonDown("Mouse Esquerdo"))
                            {
                                // The loop does not stop at the first hit, so every hole that
                                // passes both tests gets its anvil from the same click. A hole
                                // whose anvil is already falling, resting or rising (wackAnvil not
                                // 0) is skipped, even if its mole is up.
                                for (var hole = 0; hole < 5; hole = checked(hole + 1))
                                {
                                    if (wackMole[hole] == 1 && wackAnvil[hole] == 0)
                                    {
                                        // WorldToScreenPoint returns pixel x and y with the same
                                        // bottom-left origin as Input.mousePosition, so the two
                                        // can be compared directly. With the mole at (400, 300), a
                                        // click at (440, 260) hits because both gaps are 40. A
                                        // click at (443, 300) misses, since 43 is over 42.
                                        var molePoint = MainCamera.WorldToScreenPoint(orcM[hole].transform.position);
                                        if (Math.Abs(Input.mousePosition.x - molePoint.x) <= 42 && Math.Abs(Input.mousePosition.y - molePoint.y) <= 42)
                                        {
                                            wackAnvil[hole] = 1;
                                            // The handle PlayAudioClip returns is stored per hole
                                            // in roll1 to roll5, so this hole's chain sound can
                                            // later be passed to Kill. The final else takes hole
                                            // 4, the last value the loop allows.
                                            var chain = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1);
                                            if (hole == 0) { roll1 = chain; } else if (hole == 1) { roll2 = chain; } else if (hole == 2) { roll3 = chain; } else if (hole == 3) { roll4 = chain; } else { roll5 = chain; }
                                        }
                                    }
                                }
                            }
                            // Anvil state in wackAnvil: 1 falls, 2 rests at the bottom, 3 rises
                            // and 0 is idle. A click above sets 1. wackTime2 times the rest in
                            // state 2.
                            if (wackAnvil[0] == 1)
                            {
                                // A falling anvil drops 9 units per second until its y is 2.89 or
                                // lower. Coming down from 10.069, where a rising anvil stops, that
                                // is 7.179 units, about 0.8 s. The step is applied before the next
                                // check, so the anvil can end a little low: at y 2.95 with a 0.02
                                // s frame it moves to 2.77 and lands on the next frame.
                                if (!(anvil1.transform.position.y <= 2.89f))
                                {
                                    // copy-construct the temporary value before modifying it
                                    // position is a property returning a Vector3 copy, so
                                    // assigning .y on anvil1.transform.position does not compile.
                                    // The copy is changed and assigned back.
                                    var anvil_pos = anvil1.transform.position;
                                    anvil_pos.y = anvil1.transform.position.y - Time.deltaTime * 9;
                                    anvil1.transform.position = anvil_pos;

                                }
                                else
                                {
                                    // On landing, the state moves to 2 with its rest timer
                                    // cleared, and the chain sound in roll1 is stopped. roll1 then
                                    // holds the impact sound, and Anvil_Landed is told that hole 0
                                    // was hit. Because the state checks are if/else, the rest
                                    // timer starts counting on the next frame.
                                    wackAnvil[0] = 2;
                                    wackTime2[0] = 0;
                                    Kill(roll1);
                                    roll1 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1);
                                    Anvil_Landed(0);
                                }
                            }
                            else
                            {
                                if (wackAnvil[0] == 2)
                                {
                                    // The anvil rests until wackTime2[0] passes 0.2, about 0.2 s
                                    // of real time, then starts rising with a new chain sound.
                                    wackTime2[0] = wackTime2[0] + Time.deltaTime;
                                    if (!(wackTime2[0] <= 0.2f))
                                    {
                                        wackAnvil[0] = 3;
                                        // roll1 is overwritten with the new chain handle. The Kill
                                        // at the top of the rise therefore stops this chain, not
                                        // the impact clip.
                                        roll1 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1);
                                    }
                                }
                                else
                                {
                                    if (wackAnvil[0] == 3)
                                    {
                                        // Rising at 5 units per second, the 7.179 units from 2.89
                                        // take about 1.44 s, slower than the 0.8 s fall. The anvil
                                        // can pass 10.069 by up to one frame's step before it
                                        // stops.
                                        if (!(anvil1.transform.position.y >= 10.069f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var anvil_pos = anvil1.transform.position;
                                            anvil_pos.y = anvil1.transform.position.y + Time.deltaTime * 5;
                                            anvil1.transform.position = anvil_pos;

                                        }
                                        else
                                        {
                                            // Back to idle. State 0 lets the click test above use
                                            // this anvil again, its rest timer is zeroed, and its
                                            // chain sound is stopped. A full cycle of fall, rest
                                            // and rise takes about 0.8 + 0.2 + 1.44 = 2.44 s.
                                            wackAnvil[0] = 0;
                                            wackTime2[0] = 0;
                                            Kill(roll1);
                                        }
                                    }
                                }
                            }
                            // Index 1 runs the same four-state cycle as index 0, using anvil2 and
                            // roll2. Indices 2 to 4 below do the same with anvil3 to anvil5 and
                            // roll3 to roll5.
                            if (wackAnvil[1] == 1)
                            {
                                if (!(anvil2.transform.position.y <= 2.89f))
                                {
                                    // copy-construct the temporary value before modifying it
                                    var anvil_pos = anvil2.transform.position;
                                    anvil_pos.y = anvil2.transform.position.y - Time.deltaTime * 9;
                                    anvil2.transform.position = anvil_pos;

                                }
                                else
                                {
                                    wackAnvil[1] = 2;
                                    wackTime2[1] = 0;
                                    Kill(roll2);
                                    roll2 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1);
                                    // The hole number passed to Anvil_Landed matches the wackAnvil
                                    // index, so this call reports hole 1.
                                    Anvil_Landed(1);
                                }
                            }
                            else
                            {
                                if (wackAnvil[1] == 2)
                                {
                                    wackTime2[1] = wackTime2[1] + Time.deltaTime;
                                    // This is the same 0.2 s rest as index 0, counted in
                                    // wackTime2[1].
                                    if (!(wackTime2[1] <= 0.2f))
                                    {
                                        wackAnvil[1] = 3;
                                        roll2 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1);
                                    }
                                }
                                else
                                {
                                    if (wackAnvil[1] == 3)
                                    {
                                        // This is the same 5 units per second rise to 10.069 as
                                        // index 0.
                                        if (!(anvil2.transform.position.y >= 10.069f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var anvil_pos = anvil2.transform.position;
                                            anvil_pos.y = anvil2.transform.position.y + Time.deltaTime * 5;
                                            anvil2.transform.position = anvil_pos;

                                        }
                                        else
                                        {
                                            wackAnvil[1] = 0;
                                            wackTime2[1] = 0;
                                            Kill(roll2);
                                        }
                                    }
                                }
                            }
                            // Index 2 uses anvil3 and roll3. The heights, speeds and 0.2 s rest
                            // match index 0, and Anvil_Landed receives 2.
                            if (wackAnvil[2] == 1)
                            {
                                if (!(anvil3.transform.position.y <= 2.89f))
                                {
                                    // copy-construct the temporary value before modifying it
                                    var anvil_pos = anvil3.transform.position;
                                    anvil_pos.y = anvil3.transform.position.y - Time.deltaTime * 9;
                                    anvil3.transform.position = anvil_pos;

                                }
                                else
                                {
                                    wackAnvil[2] = 2;
                                    wackTime2[2] = 0;
                                    Kill(roll3);
                                    roll3 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1);
                                    Anvil_Landed(2);
                                }
                            }
                            else
                            {
                                if (wackAnvil[2] == 2)
                                {
                                    wackTime2[2] = wackTime2[2] + Time.deltaTime;
                                    // This is the same 0.2 s rest, counted in wackTime2[2].
                                    if (!(wackTime2[2] <= 0.2f))
                                    {
                                        wackAnvil[2] = 3;
                                        roll3 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1);
                                    }
                                }
                                else
                                {
                                    if (wackAnvil[2] == 3)
                                    {
                                        if (!(anvil3.transform.position.y >= 10.069f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var anvil_pos = anvil3.transform.position;
                                            anvil_pos.y = anvil3.transform.position.y + Time.deltaTime * 5;
                                            anvil3.transform.position = anvil_pos;

                                        }
                                        else
                                        {
                                            wackAnvil[2] = 0;
                                            wackTime2[2] = 0;
                                            Kill(roll3);
                                        }
                                    }
                                }
                            }
                            // Index 3 uses anvil4 and roll4, with the same heights, speeds and
                            // rest. Anvil_Landed receives 3.
                            if (wackAnvil[3] == 1)
                            {
                                if (!(anvil4.transform.position.y <= 2.89f))
                                {
                                    // copy-construct the temporary value before modifying it
                                    var anvil_pos = anvil4.transform.position;
                                    anvil_pos.y = anvil4.transform.position.y - Time.deltaTime * 9;
                                    anvil4.transform.position = anvil_pos;

                                }
                                else
                                {
                                    wackAnvil[3] = 2;
                                    wackTime2[3] = 0;
                                    Kill(roll4);
                                    roll4 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1);
                                    Anvil_Landed(3);
                                }
                            }
                            else
                            {
                                if (wackAnvil[3] == 2)
                                {
                                    wackTime2[3] = wackTime2[3] + Time.deltaTime;
                                    // This is the same 0.2 s rest, counted in wackTime2[3].
                                    if (!(wackTime2[3] <= 0.2f))
                                    {
                                        wackAnvil[3] = 3;
                                        roll4 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1);
                                    }
                                }
                                else
                                {
                                    if (wackAnvil[3] == 3)
                                    {
                                        if (!(anvil4.transform.position.y >= 10.069f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var anvil_pos = anvil4.transform.position;
                                            anvil_pos.y = anvil4.transform.position.y + Time.deltaTime * 5;
                                            anvil4.transform.position = anvil_pos;

                                        }
                                        else
                                        {
                                            wackAnvil[3] = 0;
                                            wackTime2[3] = 0;
                                            Kill(roll4);
                                        }
                                    }
                                }
                            }
                            // Index 4 uses anvil5 and roll5, the slot the click test fills through
                            // its final else. Anvil_Landed receives 4.
                            if (wackAnvil[4] == 1)
                            {
                                if (!(anvil5.transform.position.y <= 2.89f))
                                {
                                    // copy-construct the temporary value before modifying it
                                    var anvil_pos = anvil5.transform.position;
                                    anvil_pos.y = anvil5.transform.position.y - Time.deltaTime * 9;
                                    anvil5.transform.position = anvil_pos;

                                }
                                else
                                {
                                    wackAnvil[4] = 2;
                                    wackTime2[4] = 0;
                                    Kill(roll5);
                                    roll5 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1);
                                    Anvil_Landed(4);
                                }
                            }
                            else
                            {
                                if (wackAnvil[4] == 2)
                                {
                                    wackTime2[4] = wackTime2[4] + Time.deltaTime;
                                    // This is the same 0.2 s rest, counted in wackTime2[4].
                                    if (!(wackTime2[4] <= 0.2f))
                                    {
                                        wackAnvil[4] = 3;
                                        roll5 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1);
                                    }
                                }
                                else
                                {
                                    if (wackAnvil[4] == 3)
                                    {
                                        if (!(anvil5.transform.position.y >= 10.069f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var anvil_pos = anvil5.transform.position;
                                            anvil_pos.y = anvil5.transform.position.y + Time.deltaTime * 5;
                                            anvil5.transform.position = anvil_pos;
                                        }
                                        else
                                        {
                                            wackAnvil[4] = 0;
                                            wackTime2[4] = 0;
                                            Kill(roll5);
                                        }
                                    }
                                }
                            }
                            // For a hole whose wackMole is 1, wackDir holds the mole's state: 1
                            // rises, 2 waits above ground and 3 sinks. A wackMole of 0 marks the
                            // hole free for the spawner below. The states are tested as if/else,
                            // so each mole takes at most one step of this chain per frame.
                            if (wackMole[0] == 1)
                            {
                                if (wackDir[0] == 1)
                                {
                                    // orcM[0] is tested as a bool. Unity's overloaded conversion
                                    // makes it false for null or a destroyed object. If the mole
                                    // is gone while rising, the hole's four fields are cleared so
                                    // the spawner can reuse the hole.
                                    if (orcM[0])
                                    {
                                        // The mole can pass -3.909 by up to one frame's step
                                        // before its wait begins, since the step is applied before
                                        // the next check.
                                        if (!(orcM[0].transform.position.y >= -3.909f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var mole_pos = orcM[0].transform.position;
                                            mole_pos.y = orcM[0].transform.position.y + Time.deltaTime * 3;
                                            orcM[0].transform.position = mole_pos;

                                        }
                                        else
                                        {
                                            wackDir[0] = 2;
                                        }
                                    }
                                    else
                                    {
                                        wackMole[0] = 0;
                                        wackDir[0] = 0;
                                        wackTime[0] = 0;
                                        wackFaction[0] = 0;
                                    }
                                }
                                else
                                {
                                    if (wackDir[0] == 2)
                                    {
                                        // wackTime grows at twice real time, so the 2 s threshold
                                        // is reached after about 1 s; at 60 frames per second that
                                        // is about 60 frames. State 2 does not test orcM[0], so a
                                        // mole destroyed while waiting is only noticed once state
                                        // 3 starts.
                                        wackTime[0] = wackTime[0] + Time.deltaTime * 2;
                                        if (!(wackTime[0] <= 2f))
                                        {
                                            wackDir[0] = 3;
                                        }
                                    }
                                    else
                                    {
                                        if (wackDir[0] == 3)
                                        {
                                            if (orcM[0])
                                            {
                                                // Sinking stops at -6.97, one unit below the spawn
                                                // height of -5.97. From -3.909 that is 3.061 units
                                                // at 3 per second, about 1.02 s. Rise, wait and sink
                                                // together take about 0.69 + 1 + 1.02 = 2.7 s.
                                                if (!(orcM[0].transform.position.y <= -6.97f))
                                                {
                                                    // copy-construct the temporary value before modifying it
                                                    var mole_pos = orcM[0].transform.position;
                                                    mole_pos.y = orcM[0].transform.position.y - Time.deltaTime * 3;
                                                    orcM[0].transform.position = mole_pos;
                                                }
                                                else
                                                {
                                                    // The mole has finished sinking. All four per-hole
                                                    // fields go back to 0 and its object is destroyed.
                                                    // wackTime must be cleared here, because the spawner
                                                    // sets only wackMole, wackDir and wackFaction.
                                                    wackDir[0] = 0;
                                                    wackMole[0] = 0;
                                                    wackTime[0] = 0;
                                                    wackFaction[0] = 0;
                                                    UnityEngine.Object.Destroy(orcM[0]);
                                                }
                                            }
                                            else
                                            {
                                                // The mole object is already gone, so the hole is
                                                // freed without a Destroy call. This lets a new mole
                                                // be spawned there.
                                                wackMole[0] = 0;
                                                wackDir[0] = 0;
                                                wackTime[0] = 0;
                                                wackFaction[0] = 0;
                                            }
                                        }
                                    }
                                }
                            }
                            // Hole 1 repeats hole 0's rise, wait and sink with orcM[1] and index 1
                            // of each array. Holes 2 to 4 below do the same with their own index.
                            if (wackMole[1] == 1)
                            {
                                if (wackDir[1] == 1)
                                {
                                    if (orcM[1])
                                    {
                                        // The rise stop of -3.909 and the 3 units per second speed
                                        // match hole 0.
                                        if (!(orcM[1].transform.position.y >= -3.909f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var mole_pos = orcM[1].transform.position;
                                            mole_pos.y = orcM[1].transform.position.y + Time.deltaTime * 3;
                                            orcM[1].transform.position = mole_pos;

                                        }
                                        else
                                        {
                                            wackDir[1] = 2;
                                        }
                                    }
                                    else
                                    {
                                        wackMole[1] = 0;
                                        wackDir[1] = 0;
                                        wackTime[1] = 0;
                                        wackFaction[1] = 0;
                                    }
                                }
                                else
                                {
                                    if (wackDir[1] == 2)
                                    {
                                        // This is the same doubled timer as hole 0, about 1 s
                                        // above ground.
                                        wackTime[1] = wackTime[1] + Time.deltaTime * 2;
                                        if (!(wackTime[1] <= 2f))
                                        {
                                            wackDir[1] = 3;
                                        }
                                    }
                                    else
                                    {
                                        if (wackDir[1] == 3)
                                        {
                                            if (orcM[1])
                                            {
                                                if (!(orcM[1].transform.position.y <= -6.97f))
                                                {
                                                    // copy-construct the temporary value before modifying it
                                                    var mole_pos = orcM[1].transform.position;
                                                    mole_pos.y = orcM[1].transform.position.y - Time.deltaTime * 3;
                                                    orcM[1].transform.position = mole_pos;

                                                }
                                                else
                                                {
                                                    wackDir[1] = 0;
                                                    wackMole[1] = 0;
                                                    // The fields are cleared in a different order from
                                                    // hole 0. The order has no effect, since none of
                                                    // them is read between these assignments.
                                                    wackFaction[1] = 0;
                                                    wackTime[1] = 0;
                                                    UnityEngine.Object.Destroy(orcM[1]);
                                                }
                                            }
                                            else
                                            {
                                                wackMole[1] = 0;
                                                wackDir[1] = 0;
                                                wackTime[1] = 0;
                                                wackFaction[1] = 0;
                                            }
                                        }
                                    }
                                }
                            }
                            // Hole 2 follows the same rise, wait and sink with orcM[2].
                            if (wackMole[2] == 1)
                            {
                                if (wackDir[2] == 1)
                                {
                                    if (orcM[2])
                                    {
                                        if (!(orcM[2].transform.position.y >= -3.909f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var mole_pos = orcM[2].transform.position;
                                            mole_pos.y = orcM[2].transform.position.y + Time.deltaTime * 3;
                                            orcM[2].transform.position = mole_pos;

                                        }
                                        else
                                        {
                                            wackDir[2] = 2;
                                        }
                                    }
                                    else
                                    {
                                        wackMole[2] = 0;
                                        wackDir[2] = 0;
                                        wackTime[2] = 0;
                                        wackFaction[2] = 0;
                                    }
                                }
                                else
                                {
                                    if (wackDir[2] == 2)
                                    {
                                        wackTime[2] = wackTime[2] + Time.deltaTime * 2;
                                        // As for hole 0, the wait ends when the doubled timer
                                        // passes 2, about 1 s of real time.
                                        if (!(wackTime[2] <= 2f))
                                        {
                                            wackDir[2] = 3;
                                        }
                                    }
                                    else
                                    {
                                        if (wackDir[2] == 3)
                                        {
                                            if (orcM[2])
                                            {
                                                if (!(orcM[2].transform.position.y <= -6.97f))
                                                {
                                                    // copy-construct the temporary value before modifying it
                                                    var mole_pos = orcM[2].transform.position;
                                                    mole_pos.y = orcM[2].transform.position.y - Time.deltaTime * 3;
                                                    orcM[2].transform.position = mole_pos;

                                                }
                                                else
                                                {
                                                    wackDir[2] = 0;
                                                    wackMole[2] = 0;
                                                    wackTime[2] = 0;
                                                    wackFaction[2] = 0;
                                                    UnityEngine.Object.Destroy(orcM[2]);
                                                }
                                            }
                                            else
                                            {
                                                wackMole[2] = 0;
                                                wackDir[2] = 0;
                                                wackTime[2] = 0;
                                                wackFaction[2] = 0;
                                            }
                                        }
                                    }
                                }
                            }
                            // Hole 3 follows the same cycle with orcM[3].
                            if (wackMole[3] == 1)
                            {
                                if (wackDir[3] == 1)
                                {
                                    if (orcM[3])
                                    {
                                        if (!(orcM[3].transform.position.y >= -3.909f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var mole_pos = orcM[3].transform.position;
                                            mole_pos.y = orcM[3].transform.position.y + Time.deltaTime * 3;
                                            orcM[3].transform.position = mole_pos;
                                        }
                                        else
                                        {
                                            wackDir[3] = 2;
                                        }
                                    }
                                    else
                                    {
                                        wackMole[3] = 0;
                                        wackDir[3] = 0;
                                        wackTime[3] = 0;
                                        wackFaction[3] = 0;
                                    }
                                }
                                else
                                {
                                    if (wackDir[3] == 2)
                                    {
                                        wackTime[3] = wackTime[3] + Time.deltaTime * 2;
                                        // This is the same 1 s wait, counted at double speed in
                                        // wackTime[3].
                                        if (!(wackTime[3] <= 2f))
                                        {
                                            wackDir[3] = 3;
                                        }
                                    }
                                    else
                                    {
                                        if (wackDir[3] == 3)
                                        {
                                            if (orcM[3])
                                            {
                                                if (!(orcM[3].transform.position.y <= -6.97f))
                                                {
                                                    // copy-construct the temporary value before modifying it
                                                    var mole_pos = orcM[3].transform.position;
                                                    mole_pos.y = orcM[3].transform.position.y - Time.deltaTime * 3;
                                                    orcM[3].transform.position = mole_pos;

                                                }
                                                else
                                                {
                                                    wackDir[3] = 0;
                                                    wackMole[3] = 0;
                                                    wackFaction[3] = 0;
                                                    wackTime[3] = 0;
                                                    UnityEngine.Object.Destroy(orcM[3]);
                                                }
                                            }
                                            else
                                            {
                                                wackMole[3] = 0;
                                                wackDir[3] = 0;
                                                wackTime[3] = 0;
                                                wackFaction[3] = 0;
                                            }
                                        }
                                    }
                                }
                            }
                            // Hole 4 follows the same cycle with orcM[4], the hole whose x of
                            // -10.1 is set by the spawner.
                            if (wackMole[4] == 1)
                            {
                                if (wackDir[4] == 1)
                                {
                                    if (orcM[4])
                                    {
                                        if (!(orcM[4].transform.position.y >= -3.909f))
                                        {
                                            // copy-construct the temporary value before modifying it
                                            var mole_pos = orcM[4].transform.position;
                                            mole_pos.y = orcM[4].transform.position.y + Time.deltaTime * 3;
                                            orcM[4].transform.position = mole_pos;

                                        }
                                        else
                                        {
                                            wackDir[4] = 2;
                                        }
                                    }
                                    else
                                    {
                                        wackMole[4] = 0;
                                        wackDir[4] = 0;
                                        wackTime[4] = 0;
                                        wackFaction[4] = 0;
                                    }
                                }
                                else
                                {
                                    if (wackDir[4] == 2)
                                    {
                                        wackTime[4] = wackTime[4] + Time.deltaTime * 2;
                                        // This is the same 1 s wait, counted at double speed in
                                        // wackTime[4].
                                        if (!(wackTime[4] <= 2f))
                                        {
                                            wackDir[4] = 3;
                                        }
                                    }
                                    else
                                    {
                                        if (wackDir[4] == 3)
                                        {
                                            if (orcM[4])
                                            {
                                                if (!(orcM[4].transform.position.y <= -6.97f))
                                                {
                                                    // copy-construct the temporary value before modifying it
                                                    var mole_pos = orcM[4].transform.position;
                                                    mole_pos.y = orcM[4].transform.position.y - Time.deltaTime * 3;
                                                    orcM[4].transform.position = mole_pos;

                                                }
                                                else
                                                {
                                                    wackDir[4] = 0;
                                                    wackMole[4] = 0;
                                                    wackFaction[4] = 0;
                                                    wackTime[4] = 0;
                                                    UnityEngine.Object.Destroy(orcM[4]);
                                                }
                                            }
                                            else
                                            {
                                                wackMole[4] = 0;
                                                wackDir[4] = 0;
                                                wackTime[4] = 0;
                                                wackFaction[4] = 0;
                                            }
                                        }
                                    }
                                }
                            }
                            // The spawner fires every 0.8 s or a little more, since the timer
                            // resets to 0 and drops the extra time. It resets even when all five
                            // holes are full, so a full board waits another 0.8 s before trying
                            // again.
                            minigame_new_orc += Time.deltaTime;
                            if (!(minigame_new_orc < 0.8f))
                            {
                                var noof_orcs = 0;
                                for (var mo_no = 0; mo_no < 5; mo_no = checked(mo_no + 1))
                                {
                                    // In this method wackMole values are only ever 0 or 1, so
                                    // their sum is the number of occupied holes, from 0 to 5.
                                    noof_orcs = checked(noof_orcs + wackMole[mo_no]);
                                }
                                minigame_new_orc = 0;
                                if (noof_orcs < 5)
                                {
                                    // new_orc_to_move starts at 0. Every search order below lists
                                    // all five holes, and the count above is under 5, so some hole
                                    // is always free. The search therefore always sets the value
                                    // itself, and the default never stands in for a failed search.
                                    var new_orc_to_move = 0;
                                    // Range(0, 4) gives 0 to 3, and each value picks one of four
                                    // fixed search orders. Roll 0 tries holes 3, 1, 4, 2, 0; roll
                                    // 1 tries 0, 2, 4, 1, 3; roll 2 tries 2, 4, 1, 0, 3; roll 3
                                    // tries 4, 0, 3, 1, 2. The first free hole wins. For example,
                                    // roll 2 with holes 2 and 4 busy picks hole 1.
                                    var roll_chance = UnityEngine.Random.Range(0, 4);
                                    if (roll_chance == 0)
                                    {
                                        if (wackMole[3] == 0)
                                        {
                                            new_orc_to_move = 3;
                                        }
                                        else
                                        {
                                            if (wackMole[1] == 0)
                                            {
                                                new_orc_to_move = 1;
                                            }
                                            else
                                            {
                                                if (wackMole[4] == 0)
                                                {
                                                    new_orc_to_move = 4;
                                                }
                                                else
                                                {
                                                    if (wackMole[2] == 0)
                                                    {
                                                        new_orc_to_move = 2;
                                                    }
                                                    else
                                                    {
                                                        if (wackMole[0] == 0)
                                                        {
                                                            new_orc_to_move = 0;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Roll 1 searches from hole 0 first, so hole 0 gets a mole
                                        // whenever it is free and this roll comes up.
                                        if (roll_chance == 1)
                                        {
                                            if (wackMole[0] == 0)
                                            {
                                                new_orc_to_move = 0;
                                            }
                                            else
                                            {
                                                if (wackMole[2] == 0)
                                                {
                                                    new_orc_to_move = 2;
                                                }
                                                else
                                                {
                                                    if (wackMole[4] == 0)
                                                    {
                                                        new_orc_to_move = 4;
                                                    }
                                                    else
                                                    {
                                                        if (wackMole[1] == 0)
                                                        {
                                                            new_orc_to_move = 1;
                                                        }
                                                        else
                                                        {
                                                            if (wackMole[3] == 0)
                                                            {
                                                                new_orc_to_move = 3;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Roll 2 tries hole 2 first, then 4, 1, 0 and finally
                                            // 3.
                                            if (roll_chance == 2)
                                            {
                                                if (wackMole[2] == 0)
                                                {
                                                    new_orc_to_move = 2;
                                                }
                                                else
                                                {
                                                    if (wackMole[4] == 0)
                                                    {
                                                        new_orc_to_move = 4;
                                                    }
                                                    else
                                                    {
                                                        if (wackMole[1] == 0)
                                                        {
                                                            new_orc_to_move = 1;
                                                        }
                                                        else
                                                        {
                                                            if (wackMole[0] == 0)
                                                            {
                                                                new_orc_to_move = 0;
                                                            }
                                                            else
                                                            {
                                                                if (wackMole[3] == 0)
                                                                {
                                                                    new_orc_to_move = 3;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Roll 3 tries hole 4 first. The four orders
                                                // together give each hole a different chance of
                                                // being picked when several holes are free.
                                                if (roll_chance == 3)
                                                {
                                                    if (wackMole[4] == 0)
                                                    {
                                                        new_orc_to_move = 4;
                                                    }
                                                    else
                                                    {
                                                        if (wackMole[0] == 0)
                                                        {
                                                            new_orc_to_move = 0;
                                                        }
                                                        else
                                                        {
                                                            if (wackMole[3] == 0)
                                                            {
                                                                new_orc_to_move = 3;
                                                            }
                                                            else
                                                            {
                                                                if (wackMole[1] == 0)
                                                                {
                                                                    new_orc_to_move = 1;
                                                                }
                                                                else
                                                                {
                                                                    if (wackMole[2] == 0)
                                                                    {
                                                                        new_orc_to_move = 2;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Only the chosen hole's branch runs. It creates the mole,
                                    // records its faction, places it and marks it rising. The
                                    // selection checks only wackMole, so a new mole can come up
                                    // under an anvil that is still resting or rising.
                                    if (new_orc_to_move == 0)
                                    {
                                        // Range(0, 100) gives 0 to 99. Values 0 to 49 (50 of 100)
                                        // make an orc with wackFaction 1, and 50 to 99 make a
                                        // knight with wackFaction 2, an even split.
                                        var faction_roll = UnityEngine.Random.Range(0, 100);
                                        if (faction_roll < 50)
                                        {
                                            // The result is cast to GameObject, so unlike type 0's
                                            // archers these moles are moved with plain property
                                            // access. The object is created at the origin with
                                            // identity rotation and then moved to its hole below.
                                            orcM[0] = (GameObject)UnityEngine.Object.Instantiate(orc_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                            wackFaction[0] = 1;
                                        }
                                        else
                                        {
                                            orcM[0] = (GameObject)UnityEngine.Object.Instantiate(knight_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                            wackFaction[0] = 2;
                                        }

                                        // copy-construct the temporary value before modifying it
                                        // transform.position returns a Vector3 copy, so C# does
                                        // not allow assigning its x in place. The copy is edited
                                        // and written back whole. Each of the three passes changes
                                        // one axis of a fresh read and keeps the other two, so
                                        // their order does not matter. Hole 0 ends at (7.515,
                                        // -5.97, 24.46).
                                        var pos_x = orcM[0].transform.position;
                                        pos_x.x = 7.515f;
                                        orcM[0].transform.position = pos_x;


                                        // copy-construct the temporary value before modifying it
                                        // -5.97 sits 2.061 below the rise stop of -3.909. At 3
                                        // units per second the mole takes about 0.69 s to come up.
                                        var pos_y = orcM[0].transform.position;
                                        pos_y.y = -5.97f;
                                        orcM[0].transform.position = pos_y;


                                        // copy-construct the temporary value before modifying it
                                        var pos_z = orcM[0].transform.position;
                                        pos_z.z = 24.46f;
                                        orcM[0].transform.position = pos_z;

                                        // The mole is marked occupied and rising last. wackTime is
                                        // not reset here, so the wait in state 2 relies on it
                                        // having been cleared when the hole was last freed.
                                        wackMole[0] = 1;
                                        wackDir[0] = 1;
                                    }
                                    else
                                    {
                                        // Hole 1 repeats hole 0's setup with the same 50/50
                                        // faction roll and its own x.
                                        if (new_orc_to_move == 1)
                                        {
                                            var faction_roll = UnityEngine.Random.Range(0, 100);
                                            if (faction_roll < 50)
                                            {
                                                orcM[1] = (GameObject)UnityEngine.Object.Instantiate(orc_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                                wackFaction[1] = 1;
                                            }
                                            else
                                            {
                                                orcM[1] = (GameObject)UnityEngine.Object.Instantiate(knight_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                                wackFaction[1] = 2;
                                            }

                                            // copy-construct the temporary value before modifying it
                                            // This is the same placement as hole 0, only at x
                                            // 2.672. All five holes share y -5.97 and z 24.46 and
                                            // differ in x: 7.515, 2.672, -1.55, -6.13 and -10.1
                                            // for holes 0 to 4.
                                            var pos_x = orcM[1].transform.position;
                                            pos_x.x = 2.672f;
                                            orcM[1].transform.position = pos_x;


                                            // copy-construct the temporary value before modifying it
                                            var pos_y = orcM[1].transform.position;
                                            pos_y.y = -5.97f;
                                            orcM[1].transform.position = pos_y;


                                            // copy-construct the temporary value before modifying it
                                            var pos_z = orcM[1].transform.position;
                                            pos_z.z = 24.46f;
                                            orcM[1].transform.position = pos_z;

                                            // The hole is marked occupied, so the count at the
                                            // next spawn attempt includes it and every search
                                            // order skips it.
                                            wackMole[1] = 1;
                                            wackDir[1] = 1;
                                        }
                                        else
                                        {
                                            // Hole 2 repeats the same setup at its own x.
                                            if (new_orc_to_move == 2)
                                            {
                                                var faction_roll = UnityEngine.Random.Range(0, 100);
                                                if (faction_roll < 50)
                                                {
                                                    orcM[2] = (GameObject)UnityEngine.Object.Instantiate(orc_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                                    wackFaction[2] = 1;
                                                }
                                                else
                                                {
                                                    orcM[2] = (GameObject)UnityEngine.Object.Instantiate(knight_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                                    wackFaction[2] = 2;
                                                }

                                                // copy-construct the temporary value before modifying it
                                                // Hole 2 sits at x -1.55; the rest of the setup
                                                // matches hole 0.
                                                var pos_x = orcM[2].transform.position;
                                                pos_x.x = -1.55f;
                                                orcM[2].transform.position = pos_x;


                                                // copy-construct the temporary value before modifying it
                                                var pos_y = orcM[2].transform.position;
                                                pos_y.y = -5.97f;
                                                orcM[2].transform.position = pos_y;


                                                // copy-construct the temporary value before modifying it
                                                var pos_z = orcM[2].transform.position;
                                                pos_z.z = 24.46f;
                                                orcM[2].transform.position = pos_z;

                                                // Hole 2 is now occupied and rising. Its state
                                                // machine above first moves it on the next frame.
                                                wackMole[2] = 1;
                                                wackDir[2] = 1;
                                            }
                                            else
                                            {
                                                // Hole 3 repeats the same setup at its own x.
                                                if (new_orc_to_move == 3)
                                                {
                                                    var faction_roll = UnityEngine.Random.Range(0, 100);
                                                    if (faction_roll < 50)
                                                    {
                                                        orcM[3] = (GameObject)UnityEngine.Object.Instantiate(orc_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                                        wackFaction[3] = 1;
                                                    }
                                                    else
                                                    {
                                                        orcM[3] = (GameObject)UnityEngine.Object.Instantiate(knight_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                                        wackFaction[3] = 2;
                                                    }

                                                    // copy-construct the temporary value before modifying it
                                                    // Hole 3 sits at x -6.13; the rest of the setup
                                                    // matches hole 0.
                                                    var pos_x = orcM[3].transform.position;
                                                    pos_x.x = -6.13f;
                                                    orcM[3].transform.position = pos_x;


                                                    // copy-construct the temporary value before modifying it
                                                    var pos_y = orcM[3].transform.position;
                                                    pos_y.y = -5.97f;
                                                    orcM[3].transform.position = pos_y;


                                                    // copy-construct the temporary value before modifying it
                                                    var pos_z = orcM[3].transform.position;
                                                    pos_z.z = 24.46f;
                                                    orcM[3].transform.position = pos_z;

                                                    // Hole 3 is marked occupied and rising, so the
                                                    // search orders skip it until it sinks or its object
                                                    // is gone.
                                                    wackMole[3] = 1;
                                                    wackDir[3] = 1;
                                                }
                                                else
                                                {
                                                    // Hole 4 is the last possible pick. The search
                                                    // always returns a value from 0 to 4, so one of
                                                    // these five branches always runs once a hole is
                                                    // free.
                                                    if (new_orc_to_move == 4)
                                                    {
                                                        var faction_roll = UnityEngine.Random.Range(0, 100);
                                                        if (faction_roll < 50)
                                                        {
                                                            orcM[4] = (GameObject)UnityEngine.Object.Instantiate(orc_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                                            wackFaction[4] = 1;
                                                        }
                                                        else
                                                        {
                                                            orcM[4] = (GameObject)UnityEngine.Object.Instantiate(knight_wack_mole, new Vector3(0, 0, 0), Quaternion.identity);
                                                            wackFaction[4] = 2;
                                                        }

                                                        // copy-construct the temporary value before modifying it
                                                        // Hole 4 sits at x -10.1; the rest of the setup
                                                        // matches hole 0.
                                                        var pos_x = orcM[4].transform.position;
                                                        pos_x.x = -10.1f;
                                                        orcM[4].transform.position = pos_x;


                                                        // copy-construct the temporary value before modifying it
                                                        var pos_y = orcM[4].transform.position;
                                                        pos_y.y = -5.97f;
                                                        orcM[4].transform.position = pos_y;


                                                        // copy-construct the temporary value before modifying it
                                                        var pos_z = orcM[4].transform.position;
                                                        pos_z.z = 24.46f;
                                                        orcM[4].transform.position = pos_z;

                                                        // The mole passes ran earlier in this frame, so hole
                                                        // 4's new mole starts rising on the next frame's
                                                        // pass.
                                                        wackMole[4] = 1;
                                                        wackDir[4] = 1;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
