/*
 * Flies one catapult shot along a curved arc in the x-y plane and resolves what it strikes. The
 * launcher places the shot and sends GetTarget, which fixes the start, end and control points.
 * Update then advances the curve parameter and moves the shot along Bezier. The shot damages
 * enemies it passes beneath and records kills in PlayerPrefs. It removes itself with an impact
 * effect on a hit or when it falls back below its start.
 */
using UnityEngine;

public class catapulta_rock : MonoBehaviour {

	public float counter_To_visible;
	
		public Vector3 target_pos, start_pos, middle_pos;
		public float Arrowcounter;
		
		public object distance_to_target;
		
		public GameObject MainScene;
		public GameObject impact;
		
		public int HitDamage, numKills;
		

    public virtual void Start()
    {

        start_pos = transform.position;
        MainScene = GameObject.FindWithTag("MainScene");


    }

    /// <summary>
    /// The end point is the given landing point shifted 6 to the left. The control point sits
    /// midway in x and 10 above the start, so when start and end share a height the arc peaks 5
    /// above them.
    /// </summary>
    public virtual void GetTarget(Vector3 ttarget)
    {

        start_pos = transform.position;
        target_pos = ttarget;
        target_pos.x = target_pos.x - 6;
        middle_pos.x = (target_pos.x + start_pos.x) / 2;
        middle_pos.y = start_pos.y + 10;

    }


    /// <summary>
    /// Quadratic Bezier on x and y only, with z taken from the start. The arguments are struct
    /// copies, so scaling them in place leaves the fields untouched. At t = 0.5 the weights are
    /// 0.25, 0.5 and 0.25.
    /// </summary>
    public virtual Vector3 Bezier(Vector3 startP, Vector3 MiddleP, Vector3 EndP, float t)
    {

        Vector3 bPoint = new Vector3();

        float oneMinusT = 1 - t;
        float tSquared = t * t;

        startP.x = (oneMinusT * oneMinusT) * startP.x;
        startP.y = (oneMinusT * oneMinusT) * startP.y;

        MiddleP.x = 2 * t * oneMinusT * MiddleP.x;
        MiddleP.y = 2 * t * oneMinusT * MiddleP.y;

        EndP.x = tSquared * EndP.x;
        EndP.y = tSquared * EndP.y;

        bPoint.x = startP.x + MiddleP.x + EndP.x;
        bPoint.y = startP.y + MiddleP.y + EndP.y;
        bPoint.z = startP.z;

        return bPoint;

    }

    public virtual void Update()
    {

        // Position is set before t advances, so the first frame sits at the start, and at 0.4 per
        // second t reaches 1 after 2.5 seconds.
        transform.position = Bezier(start_pos, middle_pos, target_pos, Arrowcounter);
        Arrowcounter = Arrowcounter + 0.4f * Time.deltaTime;


        gameObject.transform.Rotate(500 * Time.deltaTime, 0, 0);

        GameObject[] MobTarget;
        MobTarget = GameObject.FindGameObjectsWithTag("Enemy");
        // A hit needs the shot within 2.5 in x of an enemy at z one less and below that enemy's y.
        // Each enemy meeting this in the same frame is hit and counted.
        foreach (GameObject g_target in MobTarget)
            if (g_target.transform.position.z == transform.position.z - 1)
                if (transform.position.x > g_target.transform.position.x - 2.5f)
                    if (transform.position.x < g_target.transform.position.x + 2.5f)
                        if (transform.position.y < g_target.transform.position.y)
                        {


                            numKills = numKills + 1;

                            GameObject splash = (GameObject)Instantiate(impact, new Vector3(0, 0, 0), Quaternion.identity);
                            splash.transform.position = transform.position;
                            Vector3 splashPos = splash.transform.position;
                            splashPos.z = splashPos.z + 1;
                            splash.transform.position = splashPos;
                            Vector3 splashAngles = splash.transform.eulerAngles;
                            splashAngles.y = -90;
                            splash.transform.eulerAngles = splashAngles;
                            MainScene.SendMessage("PlayOrcDie");
                            MainScene.SendMessage("Arrow_Hitting");
                            int catapultKills = PlayerPrefs.GetInt("CatapultKills");
                            PlayerPrefs.SetInt("CatapultKills", catapultKills + 1);
                            g_target.SendMessage("TakeHealth", 2);
                            g_target.SendMessage("ApplyDamage", 6000);

                            Destroy(gameObject);
                        }


        // A rock that hits is gone at the end of this frame and never lands, so the multiple-kill
        // count grows here, when at least two hits were counted.
			if(numKills >= 2){
								int multipleKills = PlayerPrefs.GetInt("killMULTIPLECats");
								PlayerPrefs.SetInt("killMULTIPLECats", multipleKills + numKills);
								
						}

        // Reaching 1.1 below the launch height counts as landing.
        if (transform.position.y < (start_pos.y - 1.1f))
        {
			
			MainScene.SendMessage("PlayOrcDie");
            GameObject splash = (GameObject)Instantiate(impact, new Vector3(0, 0, 0), Quaternion.identity);
            splash.transform.position = transform.position;
            Vector3 splashPos = splash.transform.position;
            splashPos.z = splashPos.z + 1;
            splash.transform.position = splashPos;
            Vector3 splashAngles = splash.transform.eulerAngles;
            splashAngles.y = -90;
            splash.transform.eulerAngles = splashAngles;

            Destroy(gameObject);
			}



    }


}
