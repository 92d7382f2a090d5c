using UnityEngine;

public class bolas_shot : MonoBehaviour {
 public float counter_To_visible;
 public GameObject impact;
 public int HitDamage;
 public GameObject MainScene;
 
/** In the beginning of the game, it star's with effect not visible. Makes the object have a renderer as false **/
 public void Start () {
 GetComponent<Renderer>().enabled = false;
 MainScene = GameObject.FindWithTag("MainScene");
 }
 
/** Update of picos scene, sincronized with the counter_to_visible. When it is not bigger than 0.9f, the object is not visible. When it's bigger, the object
is visible. As this, the bullet just starts moving when it's visible. **/
 public void Update () {
 // The counter grows 3 per second, so the shot appears and starts moving after about 0.3 seconds.
 // Until then it stays in place.
 counter_To_visible = counter_To_visible + 3 * Time.deltaTime; 
 if(counter_To_visible > 0.9f){ 
 GetComponent<Renderer>().enabled = true; 
 Vector3 pos = transform.position;
 pos.x = pos.x + 15 * Time.deltaTime; 
 transform.position = pos;
 } 
 // The hit check runs from the first frame, even while the shot is still hidden.
 GameObject[] enemies; 
 enemies = GameObject.FindGameObjectsWithTag("Enemy"); 
 for (int i=0, count = enemies.Length; i<count; i++){ 
 // A hit needs the enemy's z to equal the shot's z exactly.
 if(enemies[i].transform.position.z == transform.position.z){ 
 if(enemies[i].transform.position.x > transform.position.x){
 // An enemy counts as reached only when it is less than 2 units ahead of the shot.
 if(enemies[i].transform.position.x < transform.position.x+2){ 
 int hiddenOrDead = 0; 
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
 if(hiddenOrDead == 0){ 
 GameObject hitEffect = Instantiate(impact, new Vector3(0,0,0), Quaternion.identity) as GameObject; 
 hitEffect.transform.position = transform.position; 
 Vector3 hitPos = hitEffect.transform.position;
 hitPos.y = hitPos.y + 1; 
 hitEffect.transform.position = hitPos;
 Vector3 hitAngles = hitEffect.transform.eulerAngles;
 hitAngles.y = -90;
 hitEffect.transform.eulerAngles = hitAngles;
 // Destroy takes effect at the end of the frame, so the loop stops after it: other enemies in the
 // window are not hit by the same shot.
 enemies[i].SendMessage("DanoEfetivado", 1);
 MainScene.SendMessage("Bolas_Hitting");
 enemies[i].SendMessage("ApplyDamage", HitDamage);
 Destroy(gameObject); 
 break;
 } 
 } 
 } 
 } 
 } 
 }
}
