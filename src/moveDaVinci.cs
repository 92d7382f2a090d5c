/*
 * Drives one flying enemy across its lane. After a random start delay it finds main_gui, then each
 * frame holds its height at OriginalY and flies left at a fixed speed until stopped or dead.
 * Getting past x -13 ends the game. ApplyDamage lowers the damage left and, once none is left,
 * Dead runs to the end at once: it sends minus_fly, spawns an explosion and a score object, pays
 * the kill and destroys the flyer, all in that same call.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class moveDaVinci : UnityEngine.MonoBehaviour
{
    public int stop;
    public int Died;
    public UnityEngine.GameObject MakeScore;
    public ingame_buttons main_gui;
    public int Down;
    public float OriginalY;
    public UnityEngine.Material OutofWater;
    public UnityEngine.Material InsideWater;
    public float OriginalZ;
    public float TimePassed;
    public int theDamage;
    public UnityEngine.GameObject Explodiu;
    public float water_size;
    public int originalDamage;
    public moveDaVinci()
    {
        water_size = 0.9f;
    }
    public virtual void SetY(float yy)
    {
        OriginalY = yy;
    }
    public virtual void SetZ(float zz)
    {
        OriginalZ = zz;
    }
    public virtual System.Collections.IEnumerator Start()
    {
        // Int Random.Range leaves out the max, so the wait is 0, 1 or 2 seconds; until main_gui is
        // set, Update does not move the flyer.
        yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(0, 3));
        gameObject.SendMessage("reset_variables");
        Died = 0;
        UnityEngine.GameObject scene = UnityEngine.GameObject.FindWithTag("MainScene");
        main_gui = (ingame_buttons)scene.GetComponent(typeof(ingame_buttons));
    }
    public virtual void Update()
    {
        TimePassed += UnityEngine.Time.deltaTime;
        // Same gating as the ground orc: not stopped, alive, 0.5 s since the first Update, and
        // main_gui set. There is no water check, so the speed is always 0.6 units per second.
        if (stop == 0 && Died == 0 && !(TimePassed < .5f) && !((bool)main_gui == false))
        {
            // Height is put back to OriginalY on each moving frame, so SetY sets the flying
            // height.
            UnityEngine.Vector3 heightPosition = gameObject.transform.position;
            heightPosition.y = OriginalY;
            gameObject.transform.position = heightPosition;
            float flyX = transform.position.x - 0.6f * UnityEngine.Time.deltaTime;
            UnityEngine.Vector3 flyPosition = transform.position;
            flyPosition.x = flyX;
            transform.position = flyPosition;
        }
        // Runs even when stopped or dead, keeping the flyer on z OriginalZ.
        UnityEngine.Vector3 lanePosition = transform.position;
        lanePosition.z = OriginalZ;
        transform.position = lanePosition;
        // Past x -13 the flyer has got through: the game ends and it is removed.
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
        if (Died == 0)
        {
            stop = 0;
        }
    }
    public virtual int IsDead()
    {
        return ((theDamage > 0)) ? 0 : 1;
    }
    public virtual int is_visible()
    {
        // 0 only while the flyer is rendered and still has damage left.
        return renderer.enabled ? IsDead() : 1;
    }
    /// <summary>
    /// 1 while a unit holds this flyer (Stop), so the longbow's arrow passes it by.
    /// </summary>
    public virtual int GetBlockState()
    {
        return stop;
    }
    public virtual void SetDamage(int Dam)
    {
        theDamage = Dam;
        // Both branches tint the same way: green and blue go to 0.6 once the damage left drops
        // under 500.
        if (originalDamage == 800)
        {
            if (theDamage < 500)
            {
                UnityEngine.Color greenColor = renderer.material.color;
                greenColor.g = 0.6f;
                renderer.material.color = greenColor;
                UnityEngine.Color blueColor = renderer.material.color;
                blueColor.b = 0.6f;
                renderer.material.color = blueColor;
            }
        }
        else if (theDamage < 500)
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
    /// the flyer dies through Dead.
    /// </summary>
    public virtual void ApplyDamage(int Dam)
    {
        SetDamage(theDamage - Dam);
        // Died keeps a second hit in the same frame from running Dead again before the destroy
        // takes effect.
        if (IsDead() == 1 && Died == 0)
        {
            Dead();
        }
    }
    public virtual void Dead()
    {
        // Set before anything else, so Update and Advance treat the flyer as dead from here on.
        Died = 1;
        main_gui.SendMessage("minus_fly");
        object explosion;
        object score;
        // Lifted one unit in z before the explosion and score object are placed at its position.
        float deadZ = gameObject.transform.position.z + 1;
        UnityEngine.Vector3 deadPosition = gameObject.transform.position;
        deadPosition.z = deadZ;
        gameObject.transform.position = deadPosition;
        // The explosion and the score object are both spawned at the origin and then placed on
        // the flyer through UnityScript dynamic property access.
        explosion = UnityEngine.Object.Instantiate(Explodiu, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity);
        UnityEngine.Vector3 explosionPosition = transform.position;
        object explosionMember = UnityScript.Lang.UnityRuntimeServices.GetProperty(explosion, "transform");
        Boo.Lang.Runtime.RuntimeServices.SetProperty(explosionMember, "position", explosionPosition);
        UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(explosion, "transform", explosionMember) });
        score = UnityEngine.Object.Instantiate(MakeScore, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity);
        UnityEngine.Vector3 scorePosition = transform.position;
        object scoreMember = UnityScript.Lang.UnityRuntimeServices.GetProperty(score, "transform");
        Boo.Lang.Runtime.RuntimeServices.SetProperty(scoreMember, "position", scorePosition);
        UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(score, "transform", scoreMember) });
        // The kill is paid before destroy, while main_gui is still referenced; minus_fly went out
        // at the top.
        main_gui.SendMessage("Add_Score");
        UnityEngine.Object.Destroy(gameObject);
    }
}
