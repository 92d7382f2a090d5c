/*
 * Runs a catapult that the player aims by holding Fire1 over it and fires on release, and that
 * also fights and dies like a unit on the board. While the button is held inside a box around the
 * catapult's screen position, OnGUI tilts colher back. On release, Update maps colher's tilt to a
 * landing x, spawns a tiro_pedra shot and sends it that point. Update and OnGUI share Shoot,
 * colher_clickada, clicked_button and pedra_lancada, which gate aiming, the forward swing and a 20
 * second reload. Each frame updatePos strikes enemies in contact, and TakeDamage starts Dead once
 * Damage runs out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class catapulta : MonoBehaviour {

	public Transform mother;
	public GameObject colher, pedra, tiro_pedra, explode;
	
	public ingame_buttons main_gui;
	/// <summary>
	/// pedra_lancada is 1 from a release until the reload ends, Dead_meat is 1 once dying starts,
	/// and posX and posY change only through Add_PositionX and Add_PositionY.
	/// </summary>
	public int pedra_lancada, Dead_meat, posX, posY;
	
	public float tempo_da_pedra, counter_sword;
	
	public GameObject MainScene;
	
	public int Give_Instructions, Damage = 2000;
	
	public bool dead;
	
	/// <summary>
	/// Shoot is 1 while colher swings forward after a release. colher_clickada is set only by
	/// OnGUI's tilting, and a release fires only with it set. play_sound keeps the recharge sound
	/// to one per aim.
	/// </summary>
	public int Shoot, colher_clickada, play_sound;
	public bool clicked_button;
	

    public virtual void Add_PositionX(int posicaoX)
    {
        posX = posicaoX;
    }

    public virtual void Add_PositionY(int posicaoY)
    {
        posY = posicaoY;
    }

    public virtual void Update()
    {


        // After 20 seconds the pedra is shown again and every aiming flag resets; this is the only
        // place pedra_lancada returns to 0, so OnGUI cannot aim again before it.
        if (pedra_lancada == 1)
        {

            play_sound = 0;

            tempo_da_pedra += Time.deltaTime;

            if (tempo_da_pedra > 20f)
            {

                tempo_da_pedra = 0;
                pedra_lancada = 0;

                pedra.GetComponent<Renderer>().enabled = true;
                colher_clickada = 0;
                clicked_button = false;
                Shoot = 0;

            }



        }



        // Fire1 down only arms OnGUI through clicked_button; the tilting itself happens there.
        if (Shoot == 0)
        {

            if (Input.GetButtonDown("Fire1") && main_gui.GameOver == 0)
            {

                clicked_button = true;

            }

            if (Input.GetButtonUp("Fire1") && main_gui.GameOver == 0)
            {
                if (colher_clickada == 1)
                {
                    pedra_lancada = 1;
                    clicked_button = false;
                    Shoot = 1;
                    colher_clickada = 0;
                    pedra.GetComponent<Renderer>().enabled = false;

                    Vector3 landing = new Vector3();
                    landing.x = +15.84918f;
                    landing.y = transform.position.y;
                    landing.z = 0;

                    // Holding longer tilts colher down from 65, so a smaller tilt gives a farther
                    // landing x; values over 300 are read as wrapped past 0. Example: a release at
                    // 30 falls in the 28 to 32 band and lands at 9, 65 lands at 0, and 6 or below
                    // lands at 15.84918.
                    float tilt = colher.transform.eulerAngles.x;

                    if (tilt > 300)
                        tilt = 360 - tilt;

                    if (tilt >= 58)
                    {
                        landing.x = 0;



                    }
                    else if (tilt > 54)
                    {
                        landing.x = 1;

                    }
                    else if (tilt > 52 && tilt < 54)
                    {
                        landing.x = 2;

                    }
                    else if (tilt > 48 && tilt <= 52)
                    {
                        landing.x = 3.5f;


                    }
                    else if (tilt > 42 && tilt <= 48)
                    {

                        landing.x = 5;

                    }
                    else if (tilt > 39 && tilt <= 42)
                    {

                        landing.x = 6;

                    }
                    else if (tilt > 35 && tilt <= 39)
                    {

                        landing.x = 7;

                    }
                    else if (tilt > 32 && tilt <= 35)
                    {

                        landing.x = 8;

                    }
                    else if (tilt > 28 && tilt <= 32)
                    {

                        landing.x = 9;

                    }
                    else if (tilt > 25 && tilt <= 28)
                    {

                        landing.x = 10;

                    }
                    else if (tilt > 22 && tilt <= 25)
                    {

                        landing.x = 11;

                    }
                    else if (tilt > 18 && tilt <= 22)
                    {

                        landing.x = 12;

                    }
                    else if (tilt > 12 && tilt <= 18)
                    {

                        landing.x = 13;

                    }
                    else if (tilt > 6 && tilt <= 12)
                    {

                        landing.x = 14.84918f;

                    }
                    else if (tilt <= 6)
                    {

                        landing.x = 15.84918f;

                    }





                    // colher snaps to 65, the angle the forward swing in the else branch below
                    // starts from.
                    colher.transform.eulerAngles = new Vector3(65, colher.transform.eulerAngles.y, colher.transform.eulerAngles.z);
                    MainScene.SendMessage("catapult_fire");
                    colher_clickada = 0;
                    // The shot starts at the pedra's position but in mother's z plane, turned to
                    // 90 about y.
                    GameObject tiro = (GameObject)Instantiate(tiro_pedra, new Vector3(0, 0, 0), Quaternion.identity);
                    tiro.transform.position = pedra.transform.position;
                    Vector3 tiroPos = tiro.transform.position;
                    tiroPos.z = mother.transform.position.z;
                    tiro.transform.position = tiroPos;

                    Vector3 tiroAngles = tiro.transform.eulerAngles;
                    tiroAngles.y = 90;
                    tiro.transform.eulerAngles = tiroAngles;

                    // GetTarget records the shot's placed position as start_pos, before the shot's
                    // Start runs, and reads it for the arc midpoint.
                    tiro.SendMessage("GetTarget", landing);


                }
                else
                {
                    clicked_button = false;
                }
            }

        }
        else
        {

            // Swing phase: colher turns forward at 350 degrees per second until its x angle passes
            // 65, then Shoot returns to 0. Firing stays blocked anyway until the reload clears
            // pedra_lancada, since only OnGUI sets colher_clickada.
            if (colher.transform.eulerAngles.x <= 0)
            {
                colher.transform.eulerAngles = new Vector3(65, colher.transform.eulerAngles.y, colher.transform.eulerAngles.z);

            }
            else if (colher.transform.eulerAngles.x <= 65)
            {
                colher.transform.Rotate(Vector3.right * Time.deltaTime * 350);
            }
            else
            {
                colher_clickada = 0;
                Shoot = 0;
            }
        }



        updatePos();


    }

    public virtual void Start()
    {

        MainScene = GameObject.FindWithTag("MainScene");
        // Update reads main_gui.GameOver on every click, so the MainScene object must be found
        // here first.
        main_gui = MainScene.GetComponent(typeof(ingame_buttons)) as ingame_buttons;



    }



    public virtual void updatePos()
    {

        // counter_sword counts seconds between strikes. Once it passes 0.3, every enemy in contact
        // receives Recebedano with this object, which at 60 frames per second is about every 19th
        // frame.
        if (Dead_meat == 0)
        {

            int swordSoundSent = 0;
            counter_sword = counter_sword + 1 * Time.deltaTime;

            GameObject[] MobTarget;
            MobTarget = GameObject.FindGameObjectsWithTag("Enemy");

            // Contact means an enemy at z one less than the catapult's and strictly between its x
            // and x + 2. Such enemies are told to stop every frame, whether or not they are
            // struck.
            foreach (GameObject g_target in MobTarget)
                if (g_target.transform.position.z == transform.position.z - 1)
                    if (g_target.transform.position.x > transform.position.x)
                        if (g_target.transform.position.x < transform.position.x + 2)
                        {

                            g_target.SendMessage("stopAtack");
                            g_target.SendMessage("Stop");

                            if (counter_sword > 0.3f)
                            {
                                g_target.SendMessage("Recebedano", gameObject);

                                if (swordSoundSent == 0)
                                {
                                    swordSoundSent = 1;
                                    MainScene.SendMessage("Sword_Fight");
                                }
                            }


                        }

            // The round's timer restarts once every touching monster has taken its hit.
            if (swordSoundSent == 1)
            {
                counter_sword = 0;
            }

        }
    }

    public virtual void SearchOrcs()
    {

        GameObject[] MobTarget;
        MobTarget = GameObject.FindGameObjectsWithTag("Enemy");
        // Every enemy in that z lane within 4 units on either side is sent Advance, including one
        // at the same x, which takes the else branch with a distance of 0.
        foreach (GameObject g_target in MobTarget)
            if (g_target.transform.position.z == transform.position.z - 1)
                if (g_target.transform.position.x > transform.position.x)
                {

                    float dist = g_target.transform.position.x - transform.position.x;
                    if (dist < 4)
                    {
                        g_target.SendMessage("Advance");
                    }



                }
                else
                {
                    float dist = transform.position.x - g_target.transform.position.x;
                    if (dist < 4)
                    {
                        g_target.SendMessage("Advance");
                    }



                }
    }

    public virtual void TakeDamage(int myDamage)
    {

        // Damage defaults to 2000. The dead flag lets only the first hit that reaches 0 start
        // Dead. Example: hits of 600 leave 1400, 800, 200 and then -400, which starts it, and
        // later hits only lower Damage further.
        Damage = Damage - myDamage;

        if (!dead && Damage <= 0)
        {

            dead = true;
            StartCoroutine(Dead());



        }

    }


    public virtual IEnumerator Dead()
    {

        // Setting Dead_meat stops updatePos from striking during the one second before removal.
        Dead_meat = 1;

        // posX is sent to ClearArrayY and posY to ClearArrayX as they stand.
        MainScene.SendMessage("ClearArrayY", posX);
        MainScene.SendMessage("ClearArrayX", posY);
        GameObject splash = (GameObject)Instantiate(explode, new Vector3(0, 0, 0), Quaternion.identity);

        splash.transform.position = transform.position;
        Vector3 splashPos = splash.transform.position;
        splashPos.z = splashPos.z + 1;
        splash.transform.position = splashPos;
        Vector3 splashAngles = splash.transform.eulerAngles;
        splashAngles.y = -90;
        splash.transform.eulerAngles = splashAngles;

        MainScene.SendMessage("PlayOrcDie");
        SearchOrcs();


        yield return new WaitForSeconds(1);

        Destroy(gameObject);



    }


    /// <summary>
    /// Aiming runs only while the button is held with the pedra loaded and colher not swinging.
    /// OnGUI can run more than once per frame, and each call turns colher by 20 degrees per second
    /// of frame time.
    /// </summary>
    public virtual void OnGUI()
    {
        if (pedra_lancada == 0 && clicked_button)
        {

            if (Shoot == 0)
            {

                Vector2 screenPoint = new Vector2();

                // A colher that has wrapped past 0 to over 300 goes back to 65, so holding too
                // long restarts the tilt.
                if (colher.transform.eulerAngles.x > 300)
                {
                    colher.transform.eulerAngles = new Vector3(65, colher.transform.eulerAngles.y, colher.transform.eulerAngles.z);
                }

                screenPoint = Camera.main.WorldToScreenPoint(transform.position);

                // The box runs from 70 pixels left to 40 right of the catapult's screen point, and
                // in top-down GUI y (Screen.height minus screen y) from 30 above to 70 below it.
                // Leaving it clears clicked_button and ends the tilting.
                if (Input.mousePosition.x >= screenPoint.x - 70 && Input.mousePosition.x <= screenPoint.x + 40)
                {
                    float top_click = Screen.height - screenPoint.y - 30;
                    float bottom_click = Screen.height - screenPoint.y + 70;

                    if (Screen.height - Input.mousePosition.y >= top_click)
                    {
                        if (Screen.height - Input.mousePosition.y <= bottom_click)
                        {
                            if (play_sound == 0)
                            {
                                play_sound = 1;
                                MainScene.SendMessage("catapult_recharge");
                            }

                            colher_clickada = 1;
                            colher.transform.Rotate(-Vector3.right * Time.deltaTime * 20);



                        }
                        else
                        {
                            clicked_button = false;

                        }
                    }
                    else
                    {
                        clicked_button = false;
                    }

                }
                else
                {
                    clicked_button = false;
                }


            }
            else
            {
                clicked_button = false;
            }


        }

    }


}
