using UnityEngine;

public class arqueiro_shot : MonoBehaviour {
	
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

		// The counter grows by 3 per second, so the arrow stays hidden and still for about 0.4 s
		// (1.2 / 3) before flying at 15 units per second.
		counter_To_visible += 3*Time.deltaTime;
		if(counter_To_visible > 1.2f)
		{
			gameObject.renderer.enabled = true;
			Vector3 shotPosition = transform.position;
			shotPosition.x += 15*Time.deltaTime;
			transform.position = shotPosition;
		}

		GameObject[] Heroi;
		Heroi = GameObject.FindGameObjectsWithTag("Enemy");
		
		
		foreach(GameObject Heroi1 in Heroi)
		{
			// An enemy counts only when its z is exactly the arrow's, its lane (exact float
			// equality) and its x lies strictly within one unit ahead of the arrow.
			if (Heroi1.transform.position.z == transform.position.z && Heroi1.transform.position.x > transform.position.x && Heroi1.transform.position.x < transform.position.x+1 )
			{
				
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
				// Only a zero from Dead() triggers a hit; an enemy with none of the listed
				// components keeps dead at 0 and is hit too.
				if (dead == 0)
				{
					var hitEffect = GameObject.Instantiate (impact,new Vector3(0, 0, 0), Quaternion.identity ) as GameObject;
					hitEffect.transform.position = transform.position;
					Vector3 impactPosition = hitEffect.transform.position;
					// The impact effect appears 3 units behind the arrow and is tilted -90 degrees
					// on x.
					impactPosition.x -=3;
					hitEffect.transform.position = impactPosition;
					Vector3 impactAngles = hitEffect.transform.eulerAngles;
					impactAngles.x = -90;
					hitEffect.transform.eulerAngles = impactAngles;
					MainScene.SendMessage("Arrow_Hitting");
					Heroi1.SendMessage("getHit", 1 );
					
					Heroi1.SendMessage("ApplyDamage", HitDamage );
					// Destroying here ends this arrow, and the loop stops, so of two overlapping
					// targets only the first is hit.
					Destroy(this.gameObject);
					break;
				}
			}
		}
	}
}
