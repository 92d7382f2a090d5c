/*
 * Drives one ground enemy along its lane. Start waits a random whole number of seconds, resets the
 * object's variables and finds the ingame_buttons component on the MainScene object. Update then
 * walks the orc left each frame, at half speed once it is found standing on a placed water tile of
 * its lane, and calls the game over if it gets past x -13. Stop and Advance pause it and let it go
 * on. ApplyDamage lowers the damage left through SetDamage and starts the Dead coroutine once none
 * is left; Died stops further movement and a second death.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class moveArmorOrc : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Pause flag: Stop sets it to 1 and Advance clears it only while the orc is alive, so any
    /// nonzero value halts walking.
    /// </summary>
    public int stop;
    /// <summary>
    /// Set to 1 by Dead or Burning; it halts movement, keeps Advance from resuming, and keeps
    /// ApplyDamage from starting Dead a second time.
    /// </summary>
    public int Died;
    public UnityEngine.GameObject MakeScore;
    public ingame_buttons main_gui;
    /// <summary>
    /// Becomes 1 once the orc is found on water in its lane; nothing in this class sets it back to
    /// 0, so the half speed stays once reached.
    /// </summary>
    public int Down;
    public float OriginalY;
    public UnityEngine.Material OutofWater;
    public UnityEngine.Material InsideWater;
    public float OriginalZ;
    public float TimePassed;
    /// <summary>
    /// Damage still to absorb; IsDead reads 0 or less as dead, so an orc never given a value
    /// through SetDamage counts as dead.
    /// </summary>
    public int theDamage;
    /// <summary>
    /// Reach of a water tile to the left of its x: the orc is in water for x from tileX -
    /// water_size up to tileX + 0.8.
    /// </summary>
    public float water_size;
    public int originalDamage;
    public moveArmorOrc()
    {
        water_size = 1.5f;
    }
    public virtual System.Collections.IEnumerator Start()
    {
        // Random.Range with int bounds leaves out the max, so the delay is 0, 1 or 2 whole
        // seconds; Update runs in the meantime but cannot move the orc until main_gui is set
        // below.
        yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(0, 3));
        gameObject.SendMessage("reset_variables");
        Died = 0;
        UnityEngine.GameObject scene = UnityEngine.GameObject.FindWithTag("MainScene");
        main_gui = (ingame_buttons)scene.GetComponent(typeof(ingame_buttons));
    }
    public virtual void SetY(float yy)
    {
        OriginalY = yy;
    }
    public virtual void SetZ(float zz)
    {
        OriginalZ = zz;
    }
    public virtual void Update()
    {
        int found = 0;
        TimePassed += UnityEngine.Time.deltaTime;
        // Walking needs all four: not stopped, alive, at least 0.5 s since the first Update, and
        // main_gui assigned (Unity's object-to-bool test is false while it is unset or destroyed).
        if (stop == 0 && Died == 0 && !(TimePassed < .5f) && !((bool)main_gui == false))
        {
            if (main_gui.WaterPlaced == 1)
            {
                int inWater = 0;
                float tileX = 0;
                // Checks the ten tiles of the orc's lane and stops testing after the first hit.
                // The lane is chosen by exact z: 10 uses set 5, 20 set 4, 30 set 3, 40 set 2 and
                // 50 set 1.
                for (int tile = 0; tile < 10; tile = tile + 1)
                {
                    if (inWater == 0)
                    {
                        found = 0;
                        if (gameObject.transform.position.z == 10)
                        {
                            if (main_gui.waterBoolean5[tile] == 1)
                            {
                                tileX = main_gui.waterTiles5[tile].transform.position.x;
                                found = 1;
                            }
                        }
                        else
                        {
                            if (gameObject.transform.position.z == 20 && main_gui.waterBoolean4[tile] == 1)
                            {
                                tileX = main_gui.waterTiles4[tile].transform.position.x;
                                found = 1;
                            }
                        }
                        if (gameObject.transform.position.z == 30)
                        {
                            if (main_gui.waterBoolean3[tile] == 1)
                            {
                                tileX = main_gui.waterTiles3[tile].transform.position.x;
                                found = 1;
                            }
                        }
                        else
                        {
                            if (gameObject.transform.position.z == 40)
                            {
                                if (main_gui.waterBoolean2[tile] == 1)
                                {
                                    tileX = main_gui.waterTiles2[tile].transform.position.x;
                                    found = 1;
                                }
                            }
                            else
                            {
                                if (gameObject.transform.position.z == 50 && main_gui.waterBoolean1[tile] == 1)
                                {
                                    tileX = main_gui.waterTiles1[tile].transform.position.x;
                                    found = 1;
                                }
                            }
                        }
                        if (found == 1)
                        {
                            // Example: tileX 2 with water_size 1.5 gives water for x in [0.5,
                            // 2.8], so an orc at x 3 walks on and one at x 1 sets Down.
                            if (!(gameObject.transform.position.x > tileX + 0.8f))
                            {
                                if (!(gameObject.transform.position.x < tileX - water_size))
                                {
                                    inWater = 1;
                                    Down = 1;
                                }
                            }
                        }
                        found = 0;
                        tileX = -10000;
                    }
                }
            }
            // Speed is 0.5 units per second on land and 0.25 once Down is 1, scaled by deltaTime
            // so it does not depend on frame rate.
            if (Down == 0)
            {
                float walkX = transform.position.x - 0.5f * UnityEngine.Time.deltaTime;
                UnityEngine.Vector3 walkPosition = transform.position;
                walkPosition.x = walkX;
                transform.position = walkPosition;
            }
            else
            {
                float slowX = transform.position.x - 0.25f * UnityEngine.Time.deltaTime;
                UnityEngine.Vector3 slowPosition = transform.position;
                slowPosition.x = slowX;
                transform.position = slowPosition;
            }
        }
        // Runs every frame, stopped or dead included, so z goes back to OriginalZ; this also
        // undoes on the next frame the one-unit z shift made by Dead and Burning.
        UnityEngine.Vector3 lanePosition = transform.position;
        lanePosition.z = OriginalZ;
        transform.position = lanePosition;
        // An orc past x -13 has got through: the game ends and the orc is removed.
        if (!(transform.position.x >= -13))
        {
            game_over();
            UnityEngine.Object.Destroy(gameObject);
        }
    }
    public virtual void game_over()
    {
        main_gui.SendMessage("Game_Over");
    }
    public virtual void Stop()
    {
        stop = 1;
    }
    public virtual void Advance()
    {
        // A dead orc stays halted even when Advance is called.
        if (Died == 0)
        {
            stop = 0;
        }
    }
    public virtual int IsDead()
    {
        return ((theDamage > 0)) ? 0 : 1;
    }
    /// <summary>
    /// 0 while the orc is shown and alive, so the bolas can hit it; 1 otherwise.
    /// </summary>
    public virtual int is_visible()
    {
        // An orc with its renderer off is always reported as 1, whatever its damage.
        return renderer.enabled ? IsDead() : 1;
    }
    public virtual void SetDamage(int Dam)
    {
        // Both branches end the same way: once the damage left is under 1000, the green and blue
        // channels of the material color become 0.6. Color is a struct, so each channel is read,
        // changed and written back.
        theDamage = Dam;
        if (originalDamage == 3600)
        {
            if (theDamage < 1000)
            {
                UnityEngine.Color greenColor = renderer.material.color;
                greenColor.g = 0.6f;
                renderer.material.color = greenColor;
                UnityEngine.Color blueColor = renderer.material.color;
                blueColor.b = 0.6f;
                renderer.material.color = blueColor;
            }
        }
        else if (theDamage < 1000)
        {
            UnityEngine.Color greenColor = renderer.material.color;
            greenColor.g = 0.6f;
            renderer.material.color = greenColor;
            UnityEngine.Color blueColor = renderer.material.color;
            blueColor.b = 0.6f;
            renderer.material.color = blueColor;
        }
    }
    public virtual void setOriginalDamage(int Dam)
    {
        originalDamage = Dam;
    }
    /// <summary>
    /// The one damage receiver of the shots: takes Dam off the damage left, and once none is left
    /// the orc dies through Dead.
    /// </summary>
    public virtual void ApplyDamage(int Dam)
    {
        // Overkill is kept: 300 left minus a 500 hit gives -200, which IsDead also reads as dead.
        SetDamage(theDamage - Dam);
        // Hits that land during Dead's 2 s wait still lower the damage, but the Died check keeps
        // them from starting Dead again.
        if (IsDead() == 1 && Died == 0)
        {
            StartCoroutine(Dead());
        }
    }
    public virtual System.Collections.IEnumerator Burning()
    {
        // Death without a score: marks the orc dead, lifts it one unit in z and destroys it after
        // 2 s, with no Add_Score.
        Died = 1;
        float burnZ = gameObject.transform.position.z + 1;
        UnityEngine.Vector3 burnPosition = gameObject.transform.position;
        burnPosition.z = burnZ;
        gameObject.transform.position = burnPosition;
        yield return new UnityEngine.WaitForSeconds(2);
        UnityEngine.Object.Destroy(gameObject);
    }
    public virtual System.Collections.IEnumerator Dead()
    {
        // Set first, so Update stops walking the orc and ApplyDamage cannot start another Dead
        // while this coroutine waits.
        Died = 1;
        float deadZ = gameObject.transform.position.z + 1;
        UnityEngine.Vector3 deadPosition = gameObject.transform.position;
        deadPosition.z = deadZ;
        gameObject.transform.position = deadPosition;
        // Spawns the score object at the origin, then places it on the orc through UnityScript
        // dynamic property access.
        object score = UnityEngine.Object.Instantiate(MakeScore, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity);
        UnityEngine.Vector3 scorePosition = transform.position;
        object scoreMember = UnityScript.Lang.UnityRuntimeServices.GetProperty(score, "transform");
        Boo.Lang.Runtime.RuntimeServices.SetProperty(scoreMember, "position", scorePosition);
        UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(score, "transform", scoreMember) });
        // The kill is reported only after the 2 s delay, just before destroy: Add_Score pays it.
        yield return new UnityEngine.WaitForSeconds(2);
        main_gui.SendMessage("Add_Score");
        UnityEngine.Object.Destroy(gameObject);
    }
}
