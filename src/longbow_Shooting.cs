/*
 * Makes an archer fire at soldiers in its own lane. Once conta_time reaches time_to_check, it
 * scans every object tagged Soldier. A soldier qualifies if it shares the archer's exact z, stands
 * to its right, and has x no greater than 10.5; the archer then spawns one Shoot arrow aimed
 * there. StopShooting and ResumeShooting toggle CanShoot, while Dead_noShoot sets morto, which
 * nothing here clears; either one halts firing. Start finds the MainScene object, which receives
 * Arrow_Shoot messages.
 */
using System;
using UnityEngine;

[Serializable]
public class longbow_Shooting : MonoBehaviour
{
    public GameObject Shoot;
    public GameObject Entity;
    public int time_to_check;
    public float conta_time;
    public Vector3 alvo;
    public GameObject MainScene;
    public int CanShoot;
    public int morto;
    
    public longbow_Shooting()
    {
        // The counter rises at twice frame time, so a threshold of 5 means a check about every 2.5
        // s.
        time_to_check = 5;
        CanShoot = 1;
    }
    
    public virtual void StopShooting()
    {
        CanShoot = 0;
    }
    
    public virtual void ResumeShooting()
    {
        CanShoot = 1;
    }
    
    public virtual void Start()
    {
        MainScene = GameObject.FindWithTag("MainScene");
    }
    
    public virtual void Dead_noShoot()
    {
        morto = 1;
    }
    
    public virtual void Update()
    {
        if (CanShoot == 1 && morto == 0) {
            int shouldFire = 0;
            conta_time += 2 * Time.deltaTime;
            GameObject[] soldiers;
            
            // If no soldier qualifies, conta_time is not reset, so the scan repeats every frame
            // until one does.
            if (conta_time >= time_to_check) {
                soldiers = GameObject.FindGameObjectsWithTag("Soldier");
                
                for (int i = 0; i < soldiers.Length; i++) {
                    if (soldiers[i].transform.position.z == transform.position.z) {
                        if (soldiers[i].transform.position.x > transform.position.x) {
                            if (soldiers[i].transform.position.x <= 10.5f) {
                                // FireGo and Arrow_Shoot are sent once per qualifying soldier, but
                                // alvo keeps only the last match, so a single arrow spawns and
                                // aims at the last soldier found.
                                gameObject.SendMessage("FireGo");
                                alvo = soldiers[i].transform.position;
                                shouldFire = 1;
                                MainScene.SendMessage("Arrow_Shoot");
                            }
                        }
                    }
                }
            }
            if (shouldFire == 1) {
                conta_time = 0;
                // The arrow spawns 1 left and 0.7 up of the bow, in its lane; GetTarget must come
                // after that placement, because its arc is built from the arrow's start_pos.
                GameObject shot = UnityEngine.Object.Instantiate(Shoot, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                shot.transform.position = transform.position;
                Vector3 shotPos = shot.transform.position;
                shotPos.x = shotPos.x - 1;
                shotPos.y = shotPos.y + 0.7f;
                shotPos.z = shotPos.z + 0f;
                shot.transform.position = shotPos;
                shot.SendMessage("GetTarget", alvo);
            }
        }
    }
}
