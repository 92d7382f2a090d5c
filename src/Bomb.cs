using UnityEngine;

public class Bomb : MonoBehaviour {
 public float TimeToExplode = 1.6f;
 public float Timing;
 public GameObject bomb1;
 public GameObject bomb2;
 public GameObject bomb3;
 public GameObject bomb4;
 public GameObject bomb5;
 public GameObject bomb6;
 public GameObject bomb7;
 public GameObject bomb8;
 public GameObject bomb9;
 public GameObject bomb10;
 public GameObject MainScene;
 public int send_explosion;
 public int Array_Value;
 public int Array_Pos;
 
 /** At the begining, the renderer of bomb1 is enabled, as bomb1 is the first frame of the animation. **/ 
 public void Start () { 
 bomb1.GetComponent<Renderer>().enabled = true; 
 MainScene = GameObject.FindWithTag("MainScene"); 
 }
 
 /** Function to say it's number array. **/
 public void SetArray (int arrayValue) {
 // Rows 1 to 5 map to z values 50, 40, 30, 20 and 10. Any other value is kept as given and used as
 // the z row directly.
 Array_Value = arrayValue;
 if(Array_Value == 1){ 
 Array_Value = 50; 
 }else{ 
 if(Array_Value == 2){ 
 Array_Value = 40; 
 }else{ 
 if(Array_Value == 3){ 
 Array_Value = 30; 
 }else{ 
 if(Array_Value == 4){ 
 Array_Value = 20; 
 }else{ 
  if(Array_Value == 5){ 
 Array_Value = 10; 
 } 
 } 
 } 
 } 
 }
 }
 
 /** Function to say it's position array. **/
 public void SetPosition (int arrayPos) {
 Array_Pos = arrayPos;
 }
 
 /** Function to search orcs on the bomb's row closer than 3 units and set them burning. **/
 public void SearchOrcs(){
 int setBombSent = 0;
 GameObject[] enemies; 
 enemies = GameObject.FindGameObjectsWithTag("Enemy");
 for (int i=0, count = enemies.Length; i<count; i++){ 
 // The enemy's z must equal the mapped row value exactly.
 if(enemies[i].transform.position.z == Array_Value) {
 // Enemies on either side within 3 units are set burning. One at exactly the same x falls to the else
 // branch with distance 0 and is also set burning.
 if(enemies[i].transform.position.x > transform.position.x){
 float dist = enemies[i].transform.position.x - transform.position.x; 
 if(dist < 3){ 
 enemies[i].SendMessage("Burning");
 // SetBomb is sent once per search, while every burning enemy adds one PontosHelp point.
 if(setBombSent == 0){
 MainScene.SendMessage("SetBomb"); 
 }
 setBombSent=1;
 int points = PlayerPrefs.GetInt("PontosHelp"); 
 PlayerPrefs.SetInt("PontosHelp", points+1);
 } 
 }else{ 
 float dist = transform.position.x - enemies[i].transform.position.x; 
 if(dist < 3){ 
 enemies[i].SendMessage("Burning");
 if(setBombSent == 0){
 MainScene.SendMessage("SetBomb"); 
 }
 setBombSent=1;
 int points = PlayerPrefs.GetInt("PontosHelp"); 
 PlayerPrefs.SetInt("PontosHelp", points+1);
 } 
 } 
 } 
 } 
 
 }
 
 /** Update of the system, it's call for each frame. Contains a simple counter, making the effect going happening step by step. **/
 public void Update () {
 int destroy = 0;
 // Each explosion frame lasts 0.2 seconds of play.
 Timing = Timing + 1 * Time.deltaTime;
 // The bounds are strict, so a frame landing exactly on a boundary changes nothing that frame.
 if(Timing > 0 && Timing < 0.2f){ 
 bomb1.GetComponent<Renderer>().enabled = false; 
 bomb2.GetComponent<Renderer>().enabled = true; 
 }else{ 
 if(Timing > 0.2f && Timing < 0.4f){ 
 bomb2.GetComponent<Renderer>().enabled = false; 
 bomb3.GetComponent<Renderer>().enabled = true; 
 bomb1.GetComponent<Renderer>().enabled = false; 
 }else{ 
 if(Timing > 0.4f && Timing < 0.6f){ 
 bomb3.GetComponent<Renderer>().enabled = false; 
 bomb4.GetComponent<Renderer>().enabled = true; 
 bomb1.GetComponent<Renderer>().enabled = false; 
 }else{ 
 if(Timing > 0.6f && Timing < 0.8f){ 
 bomb4.GetComponent<Renderer>().enabled = false; 
 bomb5.GetComponent<Renderer>().enabled = true; 
 bomb1.GetComponent<Renderer>().enabled = false; 
 }else{ 
 if(Timing > 0.8f && Timing < 1f){ 
 bomb5.GetComponent<Renderer>().enabled = false; 
 bomb6.GetComponent<Renderer>().enabled = true; 
 bomb1.GetComponent<Renderer>().enabled = false; 
 // Weak_Initiation is sent once, by moving send_explosion from 0 to 1. SearchOrcs later needs 1,
 // so if one long frame skips the 0.8 to 1 window, the search never runs.
 if(send_explosion == 0){
 send_explosion = 1;
 MainScene.SendMessage("BombExplodes"); 
 }
 }else{
 if(Timing > 1f && Timing < 1.2f){ 
 bomb6.GetComponent<Renderer>().enabled = false; 
 bomb7.GetComponent<Renderer>().enabled = true; 
 bomb1.GetComponent<Renderer>().enabled = false; 
 }else{ 
 if(Timing > 1.2f && Timing < 1.4f){ 
 bomb7.GetComponent<Renderer>().enabled = false; 
 bomb8.GetComponent<Renderer>().enabled = true; 
 bomb1.GetComponent<Renderer>().enabled = false; 
 }else{ 
 if(Timing > 1.4f && Timing < 1.6f){ 
 bomb8.GetComponent<Renderer>().enabled = false; 
 bomb9.GetComponent<Renderer>().enabled = true; 
 bomb1.GetComponent<Renderer>().enabled = false; 
 if(send_explosion == 1){
 SearchOrcs();
 send_explosion = 2;
 } 
 }else{
 if(Timing > 1.6f){ 
 bomb9.GetComponent<Renderer>().enabled = false; 
 bomb10.GetComponent<Renderer>().enabled = true; 
 bomb1.GetComponent<Renderer>().enabled = false; 
 Color fadeColor = bomb10.GetComponent<Renderer>().material.color;
 // Alpha drops 4 per second, so from 1 it falls below 0.2 after about 0.2 seconds and the bomb is
 // removed.
 fadeColor.a = fadeColor.a - 4 * Time.deltaTime; 
 bomb10.GetComponent<Renderer>().material.color = fadeColor;
 if(bomb10.GetComponent<Renderer>().material.color.a < 0.2f){ 
 destroy = 1; 
 } 
 }
 } 
 } 
 } 
 } 
 } 
 } 
 } 
 } 
 if(destroy == 1){
 bomb10.GetComponent<Renderer>().enabled = false;  
 Destroy(gameObject);
 }
 }
}
