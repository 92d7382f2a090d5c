/*
 * Draws the software mouse cursor and the end-of-minigame result panel, and resets minigame state
 * once the player confirms the result. The cursor methods hide the system pointer and draw a
 * texture at the mouse position. They flip y because Input.mousePosition counts up from the bottom
 * of the screen while GUI rects count down from the top. ShowMinigameResult shows defeat or
 * victory text for minigame type 2 and completion text for other types, paying and starting the
 * result tune only on the first pass thanks to flags. On BUTTON_CONFIRM it closes the panel, waits
 * 0.4 s, lifts five anvils to y = 10, clears their wack slots and calls minigameReallyOver.
 */
using System.Collections;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
    /// <summary>
    /// While a minigame runs and soldier_bow is visible, this draws tower_Cursor as an 83-pixel
    /// square centred on the pointer; in every other case it draws the 41-pixel gameCursor with its
    /// top-left corner at the pointer.
    /// </summary>
    public virtual void render_tower_cursor()
    {
        if (minigame_started == 1) {
            if (soldier_bow.renderer.enabled) {
                Screen.showCursor = false;
                // For a mouse at (100, 200) on a 768-high screen, the rect starts at (100 - 42,
                // 768 - 200 - 42) = (58, 526).
                UnityEngine.GUI.DrawTexture(new Rect(Input.mousePosition.x - 42, Screen.height - Input.mousePosition.y - 42, 83, 83), tower_Cursor);
            }
            else {
                Screen.showCursor = false;
                UnityEngine.GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 41, 41), gameCursor);
            }
        }
        else {
            Screen.showCursor = false;
            UnityEngine.GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 41, 41), gameCursor);
        }
    }
    
    public virtual void render_cursor()
    {
        // When tower_cursor is not 0, nothing is drawn and Screen.showCursor is left as it was.
        if (tower_cursor == 0) {
            Screen.showCursor = false;
            UnityEngine.GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 41, 41), gameCursor);
        }
    }

    public virtual IEnumerator ShowMinigameResult()
    {
        UnityEngine.GUI.skin.font = myFont;
        
        // The panel shows only while both flags are 1; each pass hides both bow soldiers and holds
        // minigameTime at 0.
        if (info_minigame_done_pg == 1 && minigame_started == 1) {
            soldier_na_tower.renderer.enabled = false;
            soldier_bow.renderer.enabled = false;
            minigameTime = 0;
            UnityEngine.GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
            
            if (mini_Game_Type == 2) {
                // minigame3_lost picks the defeat text and tune; any other value counts as a win.
                if (minigame3_lost == 1) {
                    UnityEngine.GUI.Label(new Rect(360, 406, 401, 30), "LABEL_DEFEAT");
                    
                    // minigame_music_started stops the tune from restarting on every GUI pass, and
                    // this method never sets it back to 0.
                    if (minigame_music_started == 0) {
                        minigame_music_started = 1;
                        audio.Stop();
                        audio.clip = defeat_tune;
                        audio.loop = false;
                        audio.Play();
                    }
                }
                else {
                    UnityEngine.GUI.Label(new Rect(360, 386, 401, 30), "LABEL_VICTORY_1");
                    UnityEngine.GUI.Label(new Rect(360, 406, 401, 30), "LABEL_VICTORY_2");
                    
                    // This flag keeps Add_Score and the 1000 cash award to one payout while the
                    // panel is redrawn each pass; it is cleared again after the confirm reset.
                    if (minigame3_pay_done == 0) {
                        minigame3_pay_done = 1;
                        Add_Score();
                        TotalCash = TotalCash + 1000;
                    }
                    if (minigame_music_started == 0) {
                        minigame_music_started = 1;
                        audio.Stop();
                        audio.clip = victory_tune;
                        audio.loop = false;
                        audio.Play();
                    }
                }
            }
            else {
                UnityEngine.GUI.Label(new Rect(360, 374, 401, 30), "LABEL_DONE_1");
                UnityEngine.GUI.Label(new Rect(360, 394, 401, 30), "LABEL_DONE_2");
                
                if (minigame_music_started == 0) {
                    minigame_music_started = 1;
                    audio.Stop();
                    audio.clip = victory_tune;
                    audio.loop = false;
                    audio.Play();
                }
            }
            time_to_boing += Time.deltaTime;
            
            if (Input.GetButtonDown("BUTTON_CONFIRM") && info_minigame_done_pg == 1) {
                audio2.SendMessage("PlayOne", gui_mouse_click);
                // The panel closes at once, so another pass in this frame or during the wait
                // fails the check above and starts no second reset; the 0.4 s wait lets the click
                // sound play before the resets.
                info_minigame_done_pg = 0;
                yield return new WaitForSeconds(0.4f);
                miniGame_really_over = 0;
                minigameTime = 0;
                
                // Only y changes, so each anvil keeps its x and z and is moved to height 10.
                Vector3 anvilPos = anvil1.transform.position;
                anvilPos.y = 10f;
                anvil1.transform.position = anvilPos;
                anvilPos = anvil2.transform.position;
                anvilPos.y = 10f;
                anvil2.transform.position = anvilPos;
                anvilPos = anvil3.transform.position;
                anvilPos.y = 10f;
                anvil3.transform.position = anvilPos;
                anvilPos = anvil4.transform.position;
                anvilPos.y = 10f;
                anvil4.transform.position = anvilPos;
                anvilPos = anvil5.transform.position;
                anvilPos.y = 10f;
                anvil5.transform.position = anvilPos;
                
                // This clears slots 0 to 4 of wackAnvil and wackTime2, so both arrays need at
                // least five entries or the indexing throws.
                wackAnvil[0] = 0;
                wackTime2[0] = 0;
                wackAnvil[1] = 0;
                wackTime2[1] = 0;
                wackAnvil[2] = 0;
                wackTime2[2] = 0;
                wackAnvil[3] = 0;
                wackTime2[3] = 0;
                wackAnvil[4] = 0;
                wackTime2[4] = 0;
                minigameReallyOver();
                // Clearing this last lets the next win pay out again.
                minigame3_pay_done = 0;
            }
        }
    }
}
