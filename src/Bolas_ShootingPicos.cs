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
 // While stopped or dead, the timer does not advance, so resuming continues from the old count.
 if(CanShoot == 1 && morto == 0){ 
   int shoot = 0; 
   // The timer runs at twice real time, so with time_to_check 5 a lane check happens about every
   // 2.5 seconds of play.
   conta_time= conta_time + 2 * Time.deltaTime; 
   if (conta_time >= time_to_check){ 
   GameObject[] b; 
   b=null; 
   b = GameObject.FindGameObjectsWithTag("Enemy"); 
   for (int x=0, y = b.Length; x<y; x++){ 
   // The enemy's z must match this defender's z exactly, so only enemies in the same lane count.
   if(b[x].transform.position.z == transform.position.z){ 
   if(b[x].transform.position.x > transform.position.x){ 
   // Only enemies ahead of the defender and no further than x 10.5 are considered.
   if(b[x].transform.position.x <= 10.5f){ 
   int alive = 0; 
   // Each later type check runs only when the previous type is absent. An enemy with none of these
   // components keeps alive at 0.
   if(b[x].GetComponent<moveArmorOrc>()){ 
   alive = b[x].GetComponent<moveArmorOrc>().is_visible(); 
   } 
   if(!(b[x].GetComponent<moveArmorOrc>())){ 
   if(b[x].GetComponent<moveDragon>()){ 
   alive = b[x].GetComponent<moveDragon>().is_visible(); 
   } 
   } 
   if(!(b[x].GetComponent<moveDragon>())){ 
   if(b[x].GetComponent<moveShieldOrc>()){ 
   alive = b[x].GetComponent<moveShieldOrc>().is_visible(); 
   } 
   } 
   if(!(b[x].GetComponent<moveShieldOrc>())){ 
   if(b[x].GetComponent<moveOgre>()){ 
   alive = b[x].GetComponent<moveOgre>().is_visible(); 
   } 
   } 
   if(!(b[x].GetComponent<moveOgre>())){ 
   if(b[x].GetComponent<moveArcher>()){ 
   alive = b[x].GetComponent<moveArcher>().is_visible(); 
   } 
   } 
   if(!(b[x].GetComponent<moveArcher>())){ 
   if(b[x].GetComponent<moveOrcSoldier>()){ 
   alive = b[x].GetComponent<moveOrcSoldier>().is_visible(); 
   } 
   } 
   // Any enemy whose is_visible returns 0 triggers firing. Several such enemies in one pass still
   // produce a single volley, but each one sends CountBoard.
   if(alive == 0){ 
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
   // The timer resets only after a volley. Without a target it stays above the threshold, so the
   // enemy search repeats every frame.
   conta_time = 0; 
   // Three shots are fired at offsets (x, y, z) of (0, +1, +0.5), (+1, 0, +0.5) and (+0.5, +1, 0)
   // from the defender.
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
