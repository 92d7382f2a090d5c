/*
 * Moves a heavy arrow rightwards and strikes the first living enemy found just ahead of it in its
 * lane. The renderer starts hidden, and the arrow stays put until its counter passes 1.2. On a hit
 * it spawns the impact effect, tells the main scene, sends the enemy getHit, ApplyDamage and
 * getSnare, then destroys itself.
 */
using UnityEngine;

public class arqueiro_shotHeavy : MonoBehaviour {
	
	public float		counter_To_visible;
	public GameObject 	MainScene;
	public GameObject 	impact;
	
	public int HitDamage;
	
	public void Start () {
		gameObject.renderer.enabled = false;
		MainScene = GameObject.FindWithTag("MainScene");
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		// The counter gains 3 per second, so the arrow shows and starts moving at 15 units per
		// second after about 0.4 s (1.2 / 3).
		counter_To_visible += 3*Time.deltaTime;
		if(counter_To_visible > 1.2f)
		{
			gameObject.renderer.enabled = true;
			Vector3 shotPosition = transform.position;
			shotPosition.x += 15*Time.deltaTime;
			transform.position = shotPosition;
		}
		
		// Enemies are checked every frame, even while the arrow is hidden, so an enemy within one
		// unit ahead can be hit before the arrow moves.
		GameObject[] Heroi;
		Heroi = GameObject.FindGameObjectsWithTag("Enemy");
		
		
		foreach(GameObject Heroi1 in Heroi)
		{
			// Same lane test as the light arrow: z exactly the arrow's, x strictly
			// within one unit ahead.
			if (Heroi1.transform.position.z == transform.position.z && Heroi1.transform.position.x > transform.position.x && Heroi1.transform.position.x < transform.position.x+1 )
			{
				
				// Because dead starts at 0, an enemy with none of the listed components counts as
				// alive.
				int dead = 0;
				if (Heroi1.GetComponent<moveArmorOrc>())
				{
					dead = Heroi1.GetComponent<moveArmorOrc>().IsDead();
				}
				else if(Heroi1.GetComponent<moveDragon>())
				{
					dead = Heroi1.GetComponent<moveDragon>().IsDead();
				}
				else if(Heroi1.GetComponent<moveShieldOrc>())
				{
					dead = Heroi1.GetComponent<moveShieldOrc>().IsDead();
				}
				else if(Heroi1.GetComponent<moveOgre>())
				{
					dead = Heroi1.GetComponent<moveOgre>().IsDead();
				}
				else if(Heroi1.GetComponent<moveArcher>())
				{
					dead = Heroi1.GetComponent<moveArcher>().IsDead();
				}
				else if(Heroi1.GetComponent<moveOrcSoldier>())
				{
					dead = Heroi1.GetComponent<moveOrcSoldier>().IsDead();
				}
				if (dead == 0)
				{
					var hitEffect = GameObject.Instantiate (impact,new Vector3(0, 0, 0), Quaternion.identity ) as GameObject;
					hitEffect.transform.position = transform.position;
					Vector3 impactPosition = hitEffect.transform.position;
					// The impact effect is placed one unit behind the arrow and turned to -90
					// degrees about x.
					impactPosition.x -=1;
					hitEffect.transform.position = impactPosition;
					Vector3 impactAngles = hitEffect.transform.eulerAngles;
					impactAngles.x = -90;
					hitEffect.transform.eulerAngles = impactAngles;
					MainScene.SendMessage("Arrow_Hitting");
					Heroi1.SendMessage("getHit", 1 );
					Heroi1.SendMessage("ApplyDamage", HitDamage );
					// The snare message carries the same HitDamage value as the damage message.
					Heroi1.SendMessage("getSnare", HitDamage );
					// Destroy takes effect at the end of the frame, so the loop stops here and
					// later matching enemies are not hit.
					Destroy(this.gameObject);
					break;
				}
			}
		}
	}
}
