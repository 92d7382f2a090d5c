/*
 * Starts and ends the in-game mini-games on this component. LetsBegin_MiniGame resets the shared
 * mini-game flags, switches the music and arranges the scene objects for the chosen type.
 * minigameOver is a coroutine that later clears the spawned tagged objects and raises the
 * completion flags. Of the branches here, only type 2 sets minigame_started to 1, and minigameOver
 * does nothing unless that flag is 1. LevelCash and LevelOldCash store cash totals passed in from
 * callers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UE = UnityEngine;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour {
    
    /// <summary>
    /// Must run as a coroutine (for example through StartCoroutine), otherwise the wait and the
    /// cleanup never execute. The guard is checked once, before the delay, so clearing
    /// minigame_started during the two seconds does not cancel the cleanup.
    /// </summary>
    public virtual System.Collections.IEnumerator minigameOver() {
        if (minigame_started == 1) {
            yield return new WaitForSeconds(2);
            GameObject[] taggedObjs = default(GameObject[]);
            // FindGameObjectsWithTag returns only active objects, so inactive tagged objects
            // survive this sweep. Destroy takes effect at the end of the frame, so the destroyed
            // objects can still be found until then.
            taggedObjs = GameObject.FindGameObjectsWithTag("orc_monster");
            int orcIndex = 0;
            while (orcIndex < taggedObjs.Length) {
                UnityEngine.Object.Destroy(taggedObjs[orcIndex]);
                orcIndex = (orcIndex + 1);
            }
            // Same sweep for the "Shield" tag, collected into its own array; the toadie and barrel
            // sweeps below reuse taggedObjs.
            GameObject[] shieldObjs = default(GameObject[]);
            shieldObjs = GameObject.FindGameObjectsWithTag("Shield");
            int shieldIndex = 0;
            while (shieldIndex < shieldObjs.Length) {
                UnityEngine.Object.Destroy(shieldObjs[shieldIndex]);
                shieldIndex = (shieldIndex + 1);
            }
            taggedObjs = GameObject.FindGameObjectsWithTag("toadie");
            int toadieIndex = 0;
            while (toadieIndex < taggedObjs.Length) {
                UnityEngine.Object.Destroy(taggedObjs[toadieIndex]);
                toadieIndex = (toadieIndex + 1);
            }
            taggedObjs = GameObject.FindGameObjectsWithTag("barrel");
            int barrelIndex = 0;
            while (barrelIndex < taggedObjs.Length) {
                UnityEngine.Object.Destroy(taggedObjs[barrelIndex]);
                barrelIndex = (barrelIndex + 1);
            }
            // Both flags are raised only after the delay and all four tag sweeps, so code that
            // waits on them sees a scene already emptied of these tagged objects.
            miniGame_really_over = 1;
            info_minigame_done_pg = 1;
        }
    }
    
    /// <summary>
    /// Overwrites TotalCash with the value given rather than adding to it.
    /// </summary>
    public virtual void LevelCash(int theCash) {
        TotalCash = theCash;
    }
    
    /// <summary>
    /// Overwrites OldCash in the same way, independent of TotalCash.
    /// </summary>
    public virtual void LevelOldCash(int theCash) {
        OldCash = theCash;
    }
    
    /// <summary>
    /// mini selects the layout: 0, 1 and 2 each have a branch. Any other value still runs the
    /// common resets and starts the music, but moves and hides nothing.
    /// </summary>
    public virtual void LetsBegin_MiniGame(int mini) {
        miniGame = 0;
        current_fly_orcs = 0;
        // SendMessage runs StopLoop synchronously, so anything it reads sees miniGame still at 0.
        // miniGame becomes 1 only further down.
        audio2.SendMessage("StopLoop");
        // miniGame_really_over is cleared here and twice more below; the info and BX values are
        // zeroed before miniGame is switched on.
        miniGame_really_over = 0;
        info_mini_window = 0;
        info_window_pg = 1;
        BXA = 0;
        BXY = 0;
        info_clicked = 0;
        miniGame_really_over = 0;
        // miniGame is set to 1 only after StopLoop has run and the flags have been reset.
        miniGame = 1;
        miniGame_really_over = 0;
        mini_Game_Type = mini;
        // The clip plays on this object's own AudioSource and loops until something stops it.
        // Calling Play while a clip is already playing restarts it from the beginning.
        GetComponent<AudioSource>().clip = minigame_music;
        GetComponent<AudioSource>().loop = true;
        GetComponent<AudioSource>().Play();
        // Type 1 moves minigame1 away to z = 1000 and brings the five anvils to z = 23.954. Types
        // 0 and 2 do the reverse: minigame1 goes to z = 110 and the anvils go to z = 1000.
        if (mini_Game_Type == 1) {
            // minigameTime is set to 21 for types 0 and 1 only. Type 2 keeps whatever value
            // minigameTime already holds.
            minigameTime = 21f;
            Vector3 tmpVec = minigame1.transform.position;
            tmpVec.z = 1000;
            minigame1.transform.position = (tmpVec);
            Vector3 tmpVec2 = anvil1.transform.position;
            tmpVec2.z = 23.954f;
            anvil1.transform.position = (tmpVec2);
            Vector3 tmpVec3 = anvil2.transform.position;
            tmpVec3.z = 23.954f;
            anvil2.transform.position = (tmpVec3);
            Vector3 tmpVec4 = anvil3.transform.position;
            tmpVec4.z = 23.954f;
            anvil3.transform.position = (tmpVec4);
            Vector3 tmpVec5 = anvil4.transform.position;
            tmpVec5.z = 23.954f;
            anvil4.transform.position = (tmpVec5);
            Vector3 tmpVec6 = anvil5.transform.position;
            tmpVec6.z = 23.954f;
            anvil5.transform.position = (tmpVec6);
            // Disabling a Renderer only stops drawing. The shields, holders, dragons and score
            // table stay active, so their scripts and colliders keep running. All three branches
            // hide the same set.
            shield1.GetComponent<Renderer>().enabled = false;
            shield2.GetComponent<Renderer>().enabled = false;
            shield3.GetComponent<Renderer>().enabled = false;
            shield4.GetComponent<Renderer>().enabled = false;
            shield5.GetComponent<Renderer>().enabled = false;
            shield6.GetComponent<Renderer>().enabled = false;
            shield1_hi.GetComponent<Renderer>().enabled = false;
            shield2_hi.GetComponent<Renderer>().enabled = false;
            shield3_hi.GetComponent<Renderer>().enabled = false;
            shield4_hi.GetComponent<Renderer>().enabled = false;
            shield5_hi.GetComponent<Renderer>().enabled = false;
            shield6_hi.GetComponent<Renderer>().enabled = false;
            holder1.GetComponent<Renderer>().enabled = false;
            holder2.GetComponent<Renderer>().enabled = false;
            holder3.GetComponent<Renderer>().enabled = false;
            holder4.GetComponent<Renderer>().enabled = false;
            holder5.GetComponent<Renderer>().enabled = false;
            holder6.GetComponent<Renderer>().enabled = false;
            rshield1.GetComponent<Renderer>().enabled = false;
            rshield2.GetComponent<Renderer>().enabled = false;
            rshield3.GetComponent<Renderer>().enabled = false;
            rshield4.GetComponent<Renderer>().enabled = false;
            rshield5.GetComponent<Renderer>().enabled = false;
            rshield6.GetComponent<Renderer>().enabled = false;
            dragon_left.GetComponent<Renderer>().enabled = false;
            dragon_right.GetComponent<Renderer>().enabled = false;
            ScoreTable.GetComponent<Renderer>().enabled = false;
        } else if (mini_Game_Type == 0) {
            minigameTime = 21f;
            Vector3 tmpVec7 = minigame1.transform.position;
            tmpVec7.z = 110;
            minigame1.transform.position = (tmpVec7);
            Vector3 tmpVec8 = anvil1.transform.position;
            tmpVec8.z = 1000;
            anvil1.transform.position = (tmpVec8);
            Vector3 tmpVec9 = anvil2.transform.position;
            tmpVec9.z = 1000;
            anvil2.transform.position = (tmpVec9);
            Vector3 tmpVec10 = anvil3.transform.position;
            tmpVec10.z = 1000;
            anvil3.transform.position = (tmpVec10);
            Vector3 tmpVec11 = anvil4.transform.position;
            tmpVec11.z = 1000;
            anvil4.transform.position = (tmpVec11);
            Vector3 tmpVec12 = anvil5.transform.position;
            tmpVec12.z = 1000;
            anvil5.transform.position = (tmpVec12);
            shield1.GetComponent<Renderer>().enabled = false;
            shield2.GetComponent<Renderer>().enabled = false;
            shield3.GetComponent<Renderer>().enabled = false;
            shield4.GetComponent<Renderer>().enabled = false;
            shield5.GetComponent<Renderer>().enabled = false;
            shield6.GetComponent<Renderer>().enabled = false;
            shield1_hi.GetComponent<Renderer>().enabled = false;
            shield2_hi.GetComponent<Renderer>().enabled = false;
            shield3_hi.GetComponent<Renderer>().enabled = false;
            shield4_hi.GetComponent<Renderer>().enabled = false;
            shield5_hi.GetComponent<Renderer>().enabled = false;
            shield6_hi.GetComponent<Renderer>().enabled = false;
            holder1.GetComponent<Renderer>().enabled = false;
            holder2.GetComponent<Renderer>().enabled = false;
            holder3.GetComponent<Renderer>().enabled = false;
            holder4.GetComponent<Renderer>().enabled = false;
            holder5.GetComponent<Renderer>().enabled = false;
            holder6.GetComponent<Renderer>().enabled = false;
            rshield1.GetComponent<Renderer>().enabled = false;
            rshield2.GetComponent<Renderer>().enabled = false;
            rshield3.GetComponent<Renderer>().enabled = false;
            rshield4.GetComponent<Renderer>().enabled = false;
            rshield5.GetComponent<Renderer>().enabled = false;
            rshield6.GetComponent<Renderer>().enabled = false;
            dragon_left.GetComponent<Renderer>().enabled = false;
            dragon_right.GetComponent<Renderer>().enabled = false;
            ScoreTable.GetComponent<Renderer>().enabled = false;
        } else if (mini_Game_Type == 2) {
            // minigame1 is written twice in a row. The second write wins, so its final z is 110,
            // the same as in type 0.
            Vector3 tmpVec13 = minigame1.transform.position;
            tmpVec13.z = 1000;
            minigame1.transform.position = (tmpVec13);
            Vector3 tmpVec14 = minigame1.transform.position;
            tmpVec14.z = 110;
            minigame1.transform.position = (tmpVec14);
            Vector3 tmpVec15 = anvil1.transform.position;
            tmpVec15.z = 1000;
            anvil1.transform.position = (tmpVec15);
            Vector3 tmpVec16 = anvil2.transform.position;
            tmpVec16.z = 1000;
            anvil2.transform.position = (tmpVec16);
            Vector3 tmpVec17 = anvil3.transform.position;
            tmpVec17.z = 1000;
            anvil3.transform.position = (tmpVec17);
            Vector3 tmpVec18 = anvil4.transform.position;
            tmpVec18.z = 1000;
            anvil4.transform.position = (tmpVec18);
            Vector3 tmpVec19 = anvil5.transform.position;
            tmpVec19.z = 1000;
            anvil5.transform.position = (tmpVec19);
            shield1.GetComponent<Renderer>().enabled = false;
            shield2.GetComponent<Renderer>().enabled = false;
            shield3.GetComponent<Renderer>().enabled = false;
            shield4.GetComponent<Renderer>().enabled = false;
            shield5.GetComponent<Renderer>().enabled = false;
            shield6.GetComponent<Renderer>().enabled = false;
            shield1_hi.GetComponent<Renderer>().enabled = false;
            shield2_hi.GetComponent<Renderer>().enabled = false;
            shield3_hi.GetComponent<Renderer>().enabled = false;
            shield4_hi.GetComponent<Renderer>().enabled = false;
            shield5_hi.GetComponent<Renderer>().enabled = false;
            shield6_hi.GetComponent<Renderer>().enabled = false;
            holder1.GetComponent<Renderer>().enabled = false;
            holder2.GetComponent<Renderer>().enabled = false;
            holder3.GetComponent<Renderer>().enabled = false;
            holder4.GetComponent<Renderer>().enabled = false;
            holder5.GetComponent<Renderer>().enabled = false;
            holder6.GetComponent<Renderer>().enabled = false;
            rshield1.GetComponent<Renderer>().enabled = false;
            rshield2.GetComponent<Renderer>().enabled = false;
            rshield3.GetComponent<Renderer>().enabled = false;
            rshield4.GetComponent<Renderer>().enabled = false;
            rshield5.GetComponent<Renderer>().enabled = false;
            rshield6.GetComponent<Renderer>().enabled = false;
            dragon_left.GetComponent<Renderer>().enabled = false;
            dragon_right.GetComponent<Renderer>().enabled = false;
            ScoreTable.GetComponent<Renderer>().enabled = false;
            // GameObject.active sets the object's active state. The two background objects and the
            // eleven cogumelo objects are switched on only for this type.
            minigame_fundo31.active = true;
            minigame_fundo32.active = true;
            cogumelo1.active = true;
            cogumelo2.active = true;
            cogumelo3.active = true;
            cogumelo4.active = true;
            cogumelo5.active = true;
            cogumelo6.active = true;
            cogumelo7.active = true;
            cogumelo8.active = true;
            cogumelo9.active = true;
            cogumelo10.active = true;
            cogumelo11.active = true;
            // ourBarrelGuy is activated before the turn_off_defence message is sent, and the
            // message runs synchronously before the object is repositioned.
            ourBarrelGuy.active = true;
            ourBarrelGuy.SendMessage("turn_off_defence");
            // Each axis is written through its own copy of the position. Only the z, y and x
            // values are replaced, giving a final position of (-5.77388, -8.56348, 8).
            Vector3 tmpVec20 = ourBarrelGuy.transform.position;
            tmpVec20.z = 8;
            ourBarrelGuy.transform.position = (tmpVec20);
            Vector3 tmpVec21 = ourBarrelGuy.transform.position;
            tmpVec21.y = -8.56348f;
            ourBarrelGuy.transform.position = (tmpVec21);
            Vector3 tmpVec22 = ourBarrelGuy.transform.position;
            tmpVec22.x = -5.77388f;
            ourBarrelGuy.transform.position = (tmpVec22);
            // minigame_started = 1 lets a later minigameOver call do its cleanup; minigame3_lost
            // is cleared for the new round. info_minigame_done_pg is set here at start as well as
            // at the end of minigameOver.
            info_minigame_done_pg = 1;
            minigame_started = 1;
            minigame3_lost = 0;
        }
    }
}
