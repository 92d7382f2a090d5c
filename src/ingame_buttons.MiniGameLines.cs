public partial class ingame_buttons : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Each call advances a two-phase cycle for this lane. While new_orc_line6Y is 1, it spawns an
    /// orc_left2 every line6YTiming seconds; when a wave ends, it waits waitTime_line6Y seconds and
    /// then starts spawning again.
    /// </summary>
    public virtual void Line6Y()
    {
        
        if (new_orc_line6Y == 1)
        {
            // The timer only advances when this method runs, adding the current frame's deltaTime
            // each time.
            minigame3_line6Y += UnityEngine.Time.deltaTime;
            
            if (minigame3_line6Y > line6YTiming)
            {
                
                // Resetting to zero instead of subtracting the timing drops any overshoot, so the
                // real gap between spawns is slightly longer than line6YTiming.
                minigame3_line6Y = 0;
                orc6Y_Instanciated += 1;
                
                // The counter rises before this test, and the spawn below still runs when the test
                // passes, so a wave yields total_orc6Y + 1 orcs. With a total of 3, counts 1, 2
                // and 3 spawn, and count 4 resets the wave and spawns the last orc.
                if (orc6Y_Instanciated > total_orc6Y)
                {                    
                    audio2.SendMessage("PlayOne", horses_sound);
                    orc6Y_Instanciated = 0;
                    new_orc_line6Y = 0;
                    // The integer Range excludes its upper bound, so this gives 3, 4 or 5, meaning
                    // the next wave has 4 to 6 orcs.
                    total_orc6Y = UnityEngine.Random.Range(3, 6);
                    // The float Range includes both ends, so the pause before the next wave lasts
                    // 1 to 3 seconds.
                    waitTime_line6Y = UnityEngine.Random.Range(1.0f, 3.0f);
                    minigame3_line6Y = 0;
                }
                
                // The orc is created at the origin, and then z and x are set in turn, so y stays
                // 0.
                UnityEngine.GameObject orc = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(orc_left2, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                UnityEngine.Vector3 orcPosition = orc.transform.position;
                // transform.position returns a copy of a struct, so each change is made on a local
                // copy and written back, and the re-read keeps the z just set.
                orcPosition.z = -15.81f;
                orc.transform.position = orcPosition;
                orcPosition = orc.transform.position;
                orcPosition.x = 15.04f;
                orc.transform.position = orcPosition;
            }
            
        }
        else
        {
            // In the waiting phase, once the pause passes, the timer restarts and the next call
            // begins spawning.
            minigame3_line6Y += UnityEngine.Time.deltaTime;
            if (minigame3_line6Y > waitTime_line6Y)
            {               
                minigame3_line6Y = 0;
                new_orc_line6Y = 1;
            }
        }
    }

    /// <summary>
    /// This is the same cycle for the orc_left1 lane, but no sound plays when a wave ends.
    /// </summary>
    public virtual void Line7Y()
    {
        if (new_orc_line7Y == 1)
        {
            minigame3_line7Y += UnityEngine.Time.deltaTime;
            
            if (minigame3_line7Y > line7YTiming)
            {
                
                minigame3_line7Y = 0;
                orc7Y_Instanciated += 1;
                
                if (orc7Y_Instanciated > total_orc7Y)
                {
                    orc7Y_Instanciated = 0;
                    new_orc_line7Y = 0;
                    // Range(2, 4) yields 2 or 3, so later waves have 3 or 4 orcs, with pauses of 4
                    // to 7 seconds between them.
                    total_orc7Y = UnityEngine.Random.Range(2, 4);
                    waitTime_line7Y = UnityEngine.Random.Range(4.0f, 7.0f);
                    minigame3_line7Y = 0;
                }
                
                UnityEngine.GameObject orc = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(orc_left1, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                UnityEngine.Vector3 orcPosition = orc.transform.position;
                orcPosition.z = -15.81f;
                orc.transform.position = orcPosition;
                orcPosition = orc.transform.position;
                orcPosition.x = 18.8f;
                orc.transform.position = orcPosition;
            }
            
        }
        else
        {
            minigame3_line7Y += UnityEngine.Time.deltaTime;            
            if (minigame3_line7Y > waitTime_line7Y)
            {               
                minigame3_line7Y = 0;
                new_orc_line7Y = 1;
            }
        }
    }

    /// <summary>
    /// This is the same cycle for the orc_right1 lane, which plays the horses sound at the end of
    /// each wave, as Line6Y does.
    /// </summary>
    public virtual void Line8Y()
    {
        if (new_orc_line8Y == 1)
        {
            minigame3_line8Y += UnityEngine.Time.deltaTime;
            
            if (minigame3_line8Y > line8YTiming)
            {
                
                minigame3_line8Y = 0;
                orc8Y_Instanciated += 1;
                
                if (orc8Y_Instanciated > total_orc8Y)
                {
                    audio2.SendMessage("PlayOne", horses_sound);
                    
                    orc8Y_Instanciated = 0;
                    new_orc_line8Y = 0;
                    total_orc8Y = UnityEngine.Random.Range(2, 4);
                    waitTime_line8Y = UnityEngine.Random.Range(4.0f, 7.0f);
                    minigame3_line8Y = 0;
                }
                
                UnityEngine.GameObject orc = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(orc_right1, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                UnityEngine.Vector3 orcPosition = orc.transform.position;
                // Unlike the two left lanes at z -15.81, this lane spawns at positive z.
                orcPosition.z = 12.72f;
                orc.transform.position = orcPosition;
                orcPosition = orc.transform.position;
                orcPosition.x = 22.56f;
                orc.transform.position = orcPosition;
            }
            
        }
        else
        {
            minigame3_line8Y += UnityEngine.Time.deltaTime;
            
            if (minigame3_line8Y > waitTime_line8Y)
            {               
                minigame3_line8Y = 0;
                new_orc_line8Y = 1;
            }
        }
    }
}
