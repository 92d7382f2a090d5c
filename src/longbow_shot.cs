/*
 * Flies an arrow along a quadratic Bezier arc toward a target and damages the first soldier it
 * overlaps. GetTarget records the start and target points and puts the control point at their x
 * midpoint, 5 above the start. The arrow stays hidden until counter_To_visible passes 1.2, about
 * 0.4 s at 3 per second. Each frame after that, it moves to the curve point at Arrowcounter, tilts
 * down, and advances Arrowcounter by 0.5 per second, so t = 1 is reached about 2 s later. On a
 * hit, it spawns impact, messages MainScene and the soldier, and destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class longbow_shot : MonoBehaviour
{
    public float counter_To_visible;
    public Vector3 target_pos;
    public Vector3 start_pos;
    public Vector3 middle_pos;
    public float Arrowcounter;
    public object distance_to_target;
    public GameObject MainScene;
    public GameObject impact;
    public int HitDamage;
    
    public virtual void Start()
    {
        gameObject.renderer.enabled = false;
        start_pos = transform.position;
        Vector3 angles = transform.eulerAngles;
        // The arrow starts tilted at 40 degrees, and Update turns it down by 50.5 degrees per
        // second once it is visible.
        angles.z = 40;
        transform.eulerAngles = angles;
        MainScene = GameObject.FindWithTag("MainScene");
    }
    
    public virtual void GetTarget(Vector3 ttarget)
    {
        start_pos = transform.position;
        target_pos = ttarget;
        // Only x and y are set, because Bezier ignores the middle point's z. Example: start (1,
        // 1.7) with target x 8 gives a middle point of (4.5, 6.7).
        middle_pos.x = (target_pos.x + start_pos.x) / 2;
        middle_pos.y = start_pos.y + 5;
    }
    
    /// <summary>
    /// Evaluates (1-t)²·P0 + 2t(1-t)·P1 + t²·P2 for x and y, and takes z from the start point.
    /// Example: x values 0, 5 and 10 at t = 0.5 give 0.25·0 + 0.5·5 + 0.25·10 = 5.
    /// </summary>
    public virtual Vector3 Bezier(Vector3 startP, Vector3 MiddleP, Vector3 EndP, float t)
    {
        Vector3 result = new Vector3();
        startP.x = (1 - t) * (1 - t) * startP.x;
        startP.y = (1 - t) * (1 - t) * startP.y;
        MiddleP.x = 2 * t * (1 - t) * MiddleP.x;
        MiddleP.y = 2 * t * (1 - t) * MiddleP.y;
        EndP.x = t * t * EndP.x;
        EndP.y = t * t * EndP.y;
        result.x = startP.x + MiddleP.x + EndP.x;
        result.y = startP.y + MiddleP.y + EndP.y;
        result.z = startP.z;
        return result;
    }
    
    public virtual void Update()
    {
        counter_To_visible += 3 * Time.deltaTime;
        
        if (counter_To_visible > 1.2f) {
            gameObject.renderer.enabled = true;
            transform.position = Bezier(start_pos, middle_pos, target_pos, Arrowcounter);
            Vector3 angles = transform.eulerAngles;
            angles.z = angles.z - 50.5f * Time.deltaTime;
            transform.eulerAngles = angles;
            // Arrowcounter has no cap, so past t = 1 the arrow keeps following the extended
            // parabola.
            Arrowcounter += 0.5f * Time.deltaTime;
        }
        // Hit tests run every frame, including while the arrow is hidden, when its position is
        // still the spawn point.
        GameObject[] soldiers = GameObject.FindGameObjectsWithTag("Soldier");
        
        for (int i = 0; i < soldiers.Length; i++) {
            // Hits only soldiers whose z is exactly the arrow's, within 2 in x and
            // no more than 0.5 below the arrow's height.
            if (soldiers[i].transform.position.z == transform.position.z) {
                if (transform.position.x > soldiers[i].transform.position.x - 2) {
                    if (transform.position.x < soldiers[i].transform.position.x + 2) {
                        if (transform.position.y - 0.5f < soldiers[i].transform.position.y) {
                            int blockState = 0;
                            moveDaVinci mover = soldiers[i].GetComponent<moveDaVinci>();
                            
                            // A soldier without moveDaVinci counts as not blocking, and any
                            // nonzero block state lets the arrow pass without a hit.
                            if (mover) {
                                blockState = mover.GetBlockState();
                            }
                            if (blockState == 0) {
                                GameObject hitEffect = UnityEngine.Object.Instantiate(impact, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                                hitEffect.transform.position = transform.position;
                                Vector3 hitPos = hitEffect.transform.position;
                                // The impact is placed 1 to the left of the arrow and turned to
                                // -90 degrees on z.
                                hitPos.x = hitPos.x - 1;
                                hitEffect.transform.position = hitPos;
                                Vector3 hitAngles = hitEffect.transform.eulerAngles;
                                hitAngles.z = -90;
                                hitEffect.transform.eulerAngles = hitAngles;
                                MainScene.SendMessage("Arrow_Hitting");
                                soldiers[i].SendMessage("Haha", 4);
                                soldiers[i].SendMessage("ApplyDamage", HitDamage);
                                // Destroy takes effect at frame end, so the loop stops here and
                                // hits no other overlapping soldier on this same frame.
                                UnityEngine.Object.Destroy(gameObject);
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
