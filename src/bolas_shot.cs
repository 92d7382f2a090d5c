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
 GameObject[] b; 
 b=null; 
 b = GameObject.FindGameObjectsWithTag("Enemy"); 
 for (int x=0, y = b.Length; x<y; x++){ 
 // A hit needs the enemy's z to equal the shot's z exactly.
 if(b[x].transform.position.z == transform.position.z){ 
 if(b[x].transform.position.x > transform.position.x){
 // An enemy counts as reached only when it is less than 2 units ahead of the shot.
 if(b[x].transform.position.x < transform.position.x+2){ 
 int alive = 0; 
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
 if(alive == 0){ 
 GameObject bullet = Instantiate(impact, new Vector3(0,0,0), Quaternion.identity) as GameObject; 
 bullet.transform.position = transform.position; 
 Vector3 bulletPos = bullet.transform.position;
 bulletPos.y = bulletPos.y + 1; 
 bullet.transform.position = bulletPos;
 Vector3 bulletRot = bullet.transform.eulerAngles;
 bulletRot.y = -90;
 bullet.transform.eulerAngles = bulletRot;
 // Destroy takes effect at the end of the frame, so the loop stops after it: other enemies in the
 // window are not hit by the same shot.
 b[x].SendMessage("DanoEfetivado", 1);
 MainScene.SendMessage("Bolas_Hitting");
 b[x].SendMessage("ApplyDamage", HitDamage);
 Destroy(gameObject); 
 break;
 } 
 } 
 } 
 } 
 } 
 }
}
