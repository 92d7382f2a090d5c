/*
 * Fires a three-shot volley once an enemy comes within range on its row. While CanShoot is 1 and
 * morto is 0, Update advances conta_time and, once it reaches time_to_check, scans Enemy-tagged
 * objects on the same z, ahead in x and at an x of no more than 10.5. An enemy whose is_visible
 * result is 0 triggers Dead_noShoot, a Bolas_Shoot message to MainScene and the volley.
 * StopShooting and ResumeShooting toggle CanShoot, and once morto is 1 the scan stops.
 */
using UnityEngine;
using System.Collections;

public class Bolas_ShootingPicos : MonoBehaviour {
 public GameObject Shoot;
 public GameObject Entity;
 public int time_to_check = 5;
 public float conta_time;
 public int CanShoot = 1;
 public int morto;
 public GameObject MainScene;
 public void Start () {
 MainScene = GameObject.FindWithTag("MainScene");
 }
 
 /** Basically a function made for a skill which picos can crop his hand. **/ 
 public void StopShooting(){
 CanShoot = 0;
 }
 
 /** Another boolean to say that stop's not enabled anymore. **/
 public void ResumeShooting(){
 CanShoot = 1;
 }
 
 public IEnumerator letsWait(){
 yield return new WaitForSeconds(1.2f);
 }
 
 /** When we call this functions picos died. **/
 public void Dead_noShoot(){
 morto = 1;
 }
 
 /** Update of the system, it's call for each frame. **/ 
 public void Update () { 
 if(CanShoot == 1 && morto == 0){ 
   int shoot = 0; 
   // The timer runs at double speed, so with time_to_check at 5 the first scan comes after 2.5
   // seconds of enabled time.
   conta_time= conta_time + 2 * Time.deltaTime; 
   // conta_time is reset only when a volley fires, so once past the threshold the scan repeats
   // every frame until a target appears.
   if (conta_time >= time_to_check){ 
   GameObject[] enemies; 
   enemies = GameObject.FindGameObjectsWithTag("Enemy"); 
   for (int i=0, count = enemies.Length; i<count; i++){ 
   // A row match needs exact float equality on z.
   if(enemies[i].transform.position.z == transform.position.z){ 
   if(enemies[i].transform.position.x > transform.position.x){ 
   if(enemies[i].transform.position.x <= 10.5f){ 
   int hiddenOrDead = 0; 
   // Each later type check runs only when the previous type is absent. An enemy with none of these
   // components keeps hiddenOrDead at 0.
   if(enemies[i].GetComponent<moveArmorOrc>()){ 
   hiddenOrDead = enemies[i].GetComponent<moveArmorOrc>().is_visible(); 
   } 
   if(!(enemies[i].GetComponent<moveArmorOrc>())){ 
   if(enemies[i].GetComponent<moveDragon>()){ 
   hiddenOrDead = enemies[i].GetComponent<moveDragon>().is_visible(); 
   } 
   } 
   if(!(enemies[i].GetComponent<moveDragon>())){ 
   if(enemies[i].GetComponent<moveShieldOrc>()){ 
   hiddenOrDead = enemies[i].GetComponent<moveShieldOrc>().is_visible(); 
   } 
   } 
   if(!(enemies[i].GetComponent<moveShieldOrc>())){ 
   if(enemies[i].GetComponent<moveOgre>()){ 
   hiddenOrDead = enemies[i].GetComponent<moveOgre>().is_visible(); 
   } 
   } 
   if(!(enemies[i].GetComponent<moveOgre>())){ 
   if(enemies[i].GetComponent<moveArcher>()){ 
   hiddenOrDead = enemies[i].GetComponent<moveArcher>().is_visible(); 
   } 
   } 
   if(!(enemies[i].GetComponent<moveArcher>())){ 
   if(enemies[i].GetComponent<moveOrcSoldier>()){ 
   hiddenOrDead = enemies[i].GetComponent<moveOrcSoldier>().is_visible(); 
   } 
   } 
   // An enemy with none of the listed components also counts, since hiddenOrDead stays 0. Each
   // qualifying enemy sends another Bolas_Shoot.
   if(hiddenOrDead == 0){ 
   // This sets morto to 1, so after this volley Update no longer scans or fires.
   gameObject.SendMessage("Dead_noShoot"); 
   shoot = 1; 
   MainScene.SendMessage("Bolas_Shoot");
   } 
   } 
   } 
   } 
   }
   } 
   if(shoot == 1){ 
   conta_time = 0; 
   // The three bullets start at this object's position offset by (0,1,0.5), (1,0,0.5) and
   // (0.5,1,0).
   GameObject bullet = Instantiate(Shoot, new Vector3(0,0,0), Quaternion.identity) as GameObject; 
   bullet.transform.position = transform.position; 
   Vector3 bulletPos = bullet.transform.position;
   bulletPos.z = bulletPos.z + 0.5f; 
   bulletPos.y = bulletPos.y + 1; 
   bullet.transform.position = bulletPos;
   GameObject bullet1 = Instantiate(Shoot, new Vector3(0,0,0), Quaternion.identity) as GameObject; 
   bullet1.transform.position = transform.position; 
   Vector3 bullet1Pos = bullet1.transform.position;
   bullet1Pos.x = bullet1Pos.x + 1; 
   bullet1Pos.z = bullet1Pos.z + 0.5f; 
   bullet1.transform.position = bullet1Pos;
   GameObject bullet2 = Instantiate(Shoot, new Vector3(0,0,0), Quaternion.identity) as GameObject; 
   bullet2.transform.position = transform.position; 
   Vector3 bullet2Pos = bullet2.transform.position;
   bullet2Pos.x = bullet2Pos.x + 0.5f; 
   bullet2Pos.y = bullet2Pos.y + 1; 
   bullet2.transform.position = bullet2Pos;
   } 
 } 
 } 
}
