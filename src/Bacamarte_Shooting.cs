/*
 * Fires a shot prefab from this object about once per timer cycle whenever a living "Enemy" stands
 * in its z lane ahead of it, no farther than x 10.5. The timer runs only while CanShoot is 1 and
 * morto is 0. StopShooting and ResumeShooting toggle the first flag, and Dead_noShoot sets the
 * second, which nothing here clears. Start must find the MainScene-tagged object before the first
 * shot, because each shot sends it "Shotgun".
 */
using UnityEngine;

public class Bacamarte_Shooting : MonoBehaviour {

	public GameObject Shoot;
	public GameObject Entity;
	public int time_to_check = 5;
	public float	conta_time = 0;
	public GameObject 	MainScene;
	public int CanShoot = 1;
	public int morto = 0;
	
	// Use this for initialization
	public void Start () {
	MainScene = GameObject.FindWithTag("MainScene");
	}

	public void StopShooting () {
		CanShoot = 0;
	}

	public void ResumeShooting(){
		CanShoot = 1;
	}
	public void Dead_noShoot()
	{
		morto = 1;
	}
	public void Update () {

		if (CanShoot == 1 && morto == 0)
		{
			// With time_to_check at 5, the timer gains 5 per second, so a check passes about once
			// a second.
			conta_time += 5*Time.deltaTime;

			if (conta_time >= time_to_check)
			{

				GameObject[] Heroi;
				Heroi = GameObject.FindGameObjectsWithTag("Enemy");


				foreach(GameObject Heroi1 in Heroi)
				{
					// Lanes match only on exact float equality of z.
					if (Heroi1.transform.position.z == transform.position.z && Heroi1.transform.position.x > transform.position.x && Heroi1.transform.position.x <= 10.5f)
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
						// A zero from IsDead() counts as a living target; enemies without a listed
						// component also qualify.
						if (dead == 0)
						{
							// The shot spawns one unit ahead in x and 0.3 up in y from this
							// object.
							var shot = GameObject.Instantiate (Shoot,new Vector3(0, 0, 0), Quaternion.identity ) as GameObject;
							shot.transform.position = transform.position;
							Vector3 shotPosition = shot.transform.position;
							shotPosition.x +=1;
							shot.transform.position = shotPosition;
							shotPosition = shot.transform.position;
							shotPosition.y += 0.3f;
							shot.transform.position = shotPosition;
							gameObject.SendMessage("useAnime");
							
							// The loop does not break after a shot, so every living enemy matched
							// in this same pass spawns its own shot.
							conta_time = 0;
							MainScene.SendMessage("Shotgun");
						}
					}
				}
			}
		}

	}
}
