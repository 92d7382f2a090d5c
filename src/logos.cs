/*
 * Plays an intro as a state machine in OnGUI that is keyed on wave. First logo1 fades in, holds,
 * and is covered by a fading black layer; then logo2 fades in and is covered the same way. After a
 * short black hold, the AchTitlescreen scene loads. Alphas grow by 0.2 times frame time and holds
 * by 0.5 times frame time per OnGUI call. Start sets Time.timeScale to 1 because every step is
 * scaled by Time.deltaTime and would not advance at a time scale of 0.
 */
using System;
using UnityEngine;

[Serializable]
public class logos : MonoBehaviour
{
    public Texture2D logo1;
    public Texture2D logo2;
    public Texture2D blackT;
    public int wave;
    public float black_alpha;
    public float img_alpha;
    public float waitTime;
    
    public virtual void Start()
    {
        Time.timeScale = 1f;
    }
    
    public virtual void OnGUI()
    {
        // This setting of GUI.color alpha before the draw makes logo1 appear from transparent.
        if (wave == 0) {
            img_alpha += 0.2f * Time.deltaTime;
            
            // The state switches once alpha reaches 1, but this pass still draws with the value
            // reached, which may be slightly above 1.
            if (img_alpha >= 1f) {
                wave = 1;
            }
            Color fadeColor = UnityEngine.GUI.color;
            fadeColor.a = img_alpha;
            UnityEngine.GUI.color = fadeColor;
            UnityEngine.GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo1);
        }
        else if (wave == 1) {
            // waitTime must pass 0.6 before the black fade starts, and it is zeroed on leaving so
            // the later hold starts fresh.
            waitTime += 0.5f * Time.deltaTime;
            
            if (waitTime > 0.6f) {
                waitTime = 0;
                wave = 2;
            }
            UnityEngine.GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo1);
        }
        else if (wave == 2) {
            UnityEngine.GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo1);
            black_alpha += 0.2f * Time.deltaTime;
            Color fadeColor = UnityEngine.GUI.color;
            fadeColor.a = black_alpha;
            UnityEngine.GUI.color = fadeColor;
            // Black is drawn over logo1 at the rising alpha, and then alpha goes back to 1 so the
            // next pass draws logo1 fully opaque.
            UnityEngine.GUI.DrawTexture(new Rect(0, 0, 1024, 768), blackT);
            Color fullColor = UnityEngine.GUI.color;
            fullColor.a = 1f;
            UnityEngine.GUI.color = fullColor;
            
            if (black_alpha >= 1f) {
                black_alpha = 0;
                wave = 3;
                // img_alpha is reset here so logo2 fades in from 0 in wave 3.
                img_alpha = 0;
            }
        }
        else if (wave == 3) {
            img_alpha += 0.2f * Time.deltaTime;
            
            if (img_alpha >= 1f) {
                wave = 4;
            }
            Color fadeColor = UnityEngine.GUI.color;
            fadeColor.a = img_alpha;
            UnityEngine.GUI.color = fadeColor;
            UnityEngine.GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo2);
        }
        else if (wave == 4) {
            UnityEngine.GUI.DrawTexture(new Rect(0, 0, 1024, 768), logo2);
            black_alpha += 0.2f * Time.deltaTime;
            Color fadeColor = UnityEngine.GUI.color;
            fadeColor.a = black_alpha;
            UnityEngine.GUI.color = fadeColor;
            UnityEngine.GUI.DrawTexture(new Rect(0, 0, 1024, 768), blackT);
            Color fullColor = UnityEngine.GUI.color;
            fullColor.a = 1f;
            UnityEngine.GUI.color = fullColor;
            
            if (black_alpha >= 1f) {
                black_alpha = 0;
                wave = 5;
                img_alpha = 0;
                waitTime = 0;
            }
        }
        else if (wave == 5) {
            waitTime += 0.5f * Time.deltaTime;
            
            if (waitTime > 0.6f) {
                waitTime = 0;
                // Wave 6 has no branch, so the sequence jumps from 5 to 7.
                wave = 7;
            }
            UnityEngine.GUI.DrawTexture(new Rect(0, 0, 1024, 768), blackT);
        }
        else if (wave == 7) {
            // Wave 8 matches no branch, so LoadLevel is requested only once and any later passes
            // draw nothing.
            wave = 8;
            Application.LoadLevel("AchTitlescreen");
        }
    }
}
