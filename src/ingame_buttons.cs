/*
 * Drives the in-game layer of a level. It picks random orc voice clips and sends them to the
 * audio2 object through SendMessage, and it turns saved kill counters in PlayerPrefs into one-time
 * achievement unlocks. It also draws the unlock banner and the tutorial pages with Unity's
 * immediate-mode GUI. Unlock_Achievement sets unlock_message and achievment_type;
 * Achievement_Message reads achievment_type to pick the picture and clears unlock_message when its
 * own timer runs out. Flags such as play_begin, play_win, play_lose and gameover_done make their
 * methods act once, or once per cooldown, however often they are called. KnightMove2 and
 * PlayTutorial advance by Time.deltaTime on each call, so they only make progress while they are
 * called every frame, and PlayTutorial must be called inside OnGUI because it draws with GUI.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
	/// <summary>
	/// Sets the starting values the rest of the class relies on. The five-slot arrays and the
	/// ten-slot ActiveHumans, waterTiles and waterBoolean arrays are sized here, so an index above
	/// 4 or 9 respectively throws. If any of these fields is serialized, Unity replaces the value
	/// set here with the one saved in the scene.
	/// </summary>
	public ingame_buttons()
	{
		orcM = new GameObject[5];
		wackTime = new float[5];
		wackDir = new int[5];
		wackFaction = new int[5];
		wackAnvil = new int[5];
		wackTime2 = new float[5];
		px = 0.785f;
		nativeVerticalResolution = 512f;
		placing_unit = -1;
		ActiveHumans1 = new int[10];
		ActiveHumans2 = new int[10];
		ActiveHumans3 = new int[10];
		ActiveHumans4 = new int[10];
		ActiveHumans5 = new int[10];
		waterTiles1 = new GameObject[10];
		waterTiles2 = new GameObject[10];
		waterTiles3 = new GameObject[10];
		waterTiles4 = new GameObject[10];
		waterTiles5 = new GameObject[10];
		waterBoolean1 = new int[10];
		waterBoolean2 = new int[10];
		waterBoolean3 = new int[10];
		waterBoolean4 = new int[10];
		waterBoolean5 = new int[10];
		wackMole = new int[5];
		box1 = -1;
		box2 = -1;
		box3 = -1;
		box4 = -1;
		box5 = -1;
		box6 = -1;
		GAME_LEVEL = 1;
		Tbacamarte_time = 0.06f;
		TbacamarteShotgun_time = 0.04f;
		Tbacamarte_helmet_Time = 0.02f;
		Tbacamarte_shotgun_helmet = 0.06f;
		Tlongbow_cooldown_time = 0.02f;
		Tlongbow_chainmail_time = 0.03f;
		Tlongbow_chainmail_full_time = 0.04f;
		Tknight_cooldown_time = 0.06f;
		Tknight_machado = 0.09f;
		Tknight_golden_sword = 0.06f;
		Tknight_golden_machado_time = 0.04f;
		Tknight_golden_hammer_time = 0.05f;
		Tbolas_cooldown_time = 0.08f;
		Tbolas_spikes_cooldown_time = 0.06f;
		Tbolas_horns_cooldown_time = 0.06f;
		Tbolas_spikes_horns = 0.07f;
		Tmachado_cooldown_time = 0.08f;
		Tmachado_shield_cooldown_time = 0.06f;
		Tmachado_hammer_cooldown_time = 0.05f;
		Tmachado_hammer_shield_time = 0.05f;
		Tmachado_helmet_cooldown_time = 0.05f;
		Tarcher_cooldown = 0.05f;
		Tarcher_golden_cooldown_time = 0.02f;
		Tarcher_golden_helmet_cooldownY_time = 0.03f;
		Tbomb_cooldownY_time = 0.05f;
		Trock_cooldownY = 0.06f;
		Twater_cooldownY = 0.06f;
		Ttorno_cooldownY = 0.06f;
		Thand_cooldownY = 0.06f;
		offsetY = 0.8f;
		offsetY2 = 0.9f;
		offsetY3 = 1.1f;
		offsetY4 = 1.2f;
		offsetY5 = 1.3f;
		// The first growl comes after 15 seconds of MakeGrr calls. After that, MakeGrr draws each
		// new delay itself in the range 28 to 36 seconds.
		timeToGRRR = 15f;
		achievment_type = -1;
		pg = 1;
		xxx_1 = 1;
		aax = 207;
		ArcherCap = 10;
		BolasCap = 10;
		ShotgunCap = 10;
		currentArcherCap = 10;
		currentBolasCap = 10;
		currentShotgunCap = 10;
		goup = 1;
		info_window_pg = 1;
		minigameTime = 21f;
		info_minigame_done_pg = 1;
		line1YTiming = 0.6f;
		new_orc_line1Y = 1;
		waitTime_line1Y = 3f;
		total_orc1Y = 5;
		line2YTiming = 0.6f;
		waitTime_line2Y = 5f;
		total_orc2Y = 3;
		line3YTiming = 0.6f;
		waitTime_line3Y = 3.5f;
		total_orc3Y = 4;
		line4YTiming = 0.1f;
		waitTime_line4Y = 2.5f;
		total_orc4Y = 4;
		line5YTiming = 0.6f;
		new_orc_line5Y = 1;
		waitTime_line5Y = 3f;
		total_orc5Y = 5;
		line6YTiming = 0.8f;
		waitTime_line6Y = 5f;
		total_orc6Y = 3;
		line7YTiming = 0.1f;
		waitTime_line7Y = 2.5f;
		total_orc7Y = 4;
		line8YTiming = 0.1f;
		waitTime_line8Y = 2.5f;
		total_orc8Y = 4;
		pushing_press_up = 1;
		OrcsToKill = 10;
		canSpawn = 1;
		theLevelTime = 50f;
		flagID = 5;
		oldLevel = -1;
		loc = new Localization();
	}

	/// <summary>
	/// PlayOne is sent by name through SendMessage, so audio2 must carry a component with a
	/// one-argument PlayOne method (audioBackup), or Unity logs a missing receiver error.
	/// </summary>
	public virtual void catapult_fire()
	{
		audio2.SendMessage("PlayOne", cataplut_shoot);
	}

	/// <summary>
	/// Uses the same SendMessage route as catapult_fire, so it has the same receiver requirement,
	/// but sends the reload clip.
	/// </summary>
	public virtual void catapult_recharge()
	{
		audio2.SendMessage("PlayOne", catapult_load);
	}

	/// <summary>
	/// Draws the unlock banner and the picture chosen by achievment_type; a type outside 1 to 12
	/// gets the banner only. GUI.DrawTexture works only while Unity runs OnGUI, so this must be
	/// called from there. unlock_msg grows by Time.deltaTime on each call. Once it reaches 8.6,
	/// unlock_message is cleared and the timer restarts at 0, and the picture is still drawn on
	/// that last call.
	/// </summary>
	public virtual void Achievement_Message()
	{
		unlock_msg += Time.deltaTime;
		GUI.DrawTexture(new Rect(245, 230, 512, 54), Achievement_unlock);
		if (achievment_type == 1)
		{
			GUI.DrawTexture(new Rect(433, 292, 117, 220), catapults_kill50);
		}
		else if (achievment_type == 2)
		{
			GUI.DrawTexture(new Rect(433, 292, 117, 220), catapults_kills300);
		}
		else if (achievment_type == 3)
		{
			GUI.DrawTexture(new Rect(444, 292, 99, 217), close_combat100);
		}
		else if (achievment_type == 4)
		{
			GUI.DrawTexture(new Rect(444, 292, 99, 217), close_combat300);
		}
		else if (achievment_type == 5)
		{
			GUI.DrawTexture(new Rect(424, 292, 160, 167), ranged_500);
		}
		else if (achievment_type == 6)
		{
			GUI.DrawTexture(new Rect(424, 292, 160, 167), ranged_1000);
		}
		else if (achievment_type == 7)
		{
			GUI.DrawTexture(new Rect(459, 292, 91, 192), multiple_catapults_150);
		}
		else if (achievment_type == 8)
		{
			GUI.DrawTexture(new Rect(449, 292, 130, 186), skyKills50);
		}
		else if (achievment_type == 9)
		{
			GUI.DrawTexture(new Rect(449, 292, 130, 186), skyKills300);
		}
		else if (achievment_type == 10)
		{
			GUI.DrawTexture(new Rect(437, 292, 140, 163), tool_Kills50);
		}
		else if (achievment_type == 11)
		{
			GUI.DrawTexture(new Rect(437, 292, 140, 163), tool_Kills300);
		}
		else if (achievment_type == 12)
		{
			GUI.DrawTexture(new Rect(419, 292, 166, 207), totalHoney100);
		}
		if (unlock_msg >= 8.6f)
		{
			unlock_message = 0;
			unlock_msg = 0;
		}
	}

	/// <summary>
	/// Checks each saved kill counter against its thresholds and unlocks any achievement whose
	/// PlayerPrefs flag is still 0; GetInt returns 0 for a key that was never set. Each unlock
	/// writes its flag as 1, so it fires only once across sessions, and also sets unlock_message to
	/// 1 and plays achiev_sound. When several achievements unlock in one call, every sound is sent
	/// but achievment_type keeps only the last one set. For example, 320 catapult kills on a first
	/// check unlocks both catapult flags and the banner shows type 2.
	/// </summary>
	public virtual void Unlock_Achievement()
	{
		int catapultKills = PlayerPrefs.GetInt("CatapultKills");
		int unlocked;
		// The catapult, multiple-catapult and honeypot checks use >= their threshold. The close,
		// ranged, sky and tool checks below need strictly more, so 100 close kills do not unlock
		// CLOSE_100 but 101 do.
		if (catapultKills >= 50)
		{
			unlocked = PlayerPrefs.GetInt("Catapult_50");
			if (unlocked == 0)
			{
				PlayerPrefs.SetInt("Catapult_50", 1);
				unlock_message = 1;
				achievment_type = 1;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
			// The higher tier sits inside the lower tier's block. It is checked only once the
			// lower threshold is met, and it can unlock in the same call as the lower tier.
			unlocked = PlayerPrefs.GetInt("Catapult_300");
			if (unlocked == 0 && catapultKills >= 300)
			{
				PlayerPrefs.SetInt("Catapult_300", 1);
				unlock_message = 1;
				achievment_type = 2;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
		}
		int closeKills = PlayerPrefs.GetInt("KillCLOSE");
		if (closeKills > 100)
		{
			unlocked = PlayerPrefs.GetInt("CLOSE_100");
			if (unlocked == 0)
			{
				PlayerPrefs.SetInt("CLOSE_100", 1);
				unlock_message = 1;
				achievment_type = 3;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
			unlocked = PlayerPrefs.GetInt("CLOSE_300");
			if (unlocked == 0 && closeKills > 300)
			{
				PlayerPrefs.SetInt("CLOSE_300", 1);
				unlock_message = 1;
				achievment_type = 4;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
		}
		int rangeKills = PlayerPrefs.GetInt("KillRANGE");
		int unlockedRange;
		if (rangeKills > 500)
		{
			unlockedRange = PlayerPrefs.GetInt("Range_500");
			if (unlockedRange == 0)
			{
				PlayerPrefs.SetInt("Range_500", 1);
				unlock_message = 1;
				achievment_type = 5;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
			unlocked = PlayerPrefs.GetInt("Range_1000");
			if (unlocked == 0 && rangeKills > 1000)
			{
				PlayerPrefs.SetInt("Range_1000", 1);
				unlock_message = 1;
				achievment_type = 6;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
		}
		int multipleCatapultKills = PlayerPrefs.GetInt("killMULTIPLECats");
		if (multipleCatapultKills >= 150)
		{
			unlocked = PlayerPrefs.GetInt("multiple_KillCatapults");
			if (unlocked == 0)
			{
				PlayerPrefs.SetInt("multiple_KillCatapults", 1);
				unlock_message = 1;
				achievment_type = 7;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
		}
		int skyKills = PlayerPrefs.GetInt("KillSKY");
		if (skyKills > 50)
		{
			unlocked = PlayerPrefs.GetInt("SKY_Kills_50");
			if (unlocked == 0)
			{
				PlayerPrefs.SetInt("SKY_Kills_50", 1);
				unlock_message = 1;
				achievment_type = 8;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
			unlocked = PlayerPrefs.GetInt("SKY_Kills_300");
			if (unlocked == 0 && skyKills > 300)
			{
				PlayerPrefs.SetInt("SKY_Kills_300", 1);
				unlock_message = 1;
				achievment_type = 9;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
		}
		int toolKills = PlayerPrefs.GetInt("KillTOOLS");
		int unlockedTool;
		if (toolKills > 50)
		{
			unlockedTool = PlayerPrefs.GetInt("tool_Kills_50");
			if (unlockedTool == 0)
			{
				PlayerPrefs.SetInt("tool_Kills_50", 1);
				unlock_message = 1;
				achievment_type = 10;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
			unlockedTool = PlayerPrefs.GetInt("tool_Kills_300");
			if (unlockedTool == 0 && toolKills > 300)
			{
				PlayerPrefs.SetInt("tool_Kills_300", 1);
				unlock_message = 1;
				achievment_type = 11;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
		}
		int honeypotKills = PlayerPrefs.GetInt("KillHONEYPOT");
		if (honeypotKills >= 100)
		{
			int unlockedHoney = PlayerPrefs.GetInt("totalHONEY_Kill_100");
			if (unlockedHoney == 0)
			{
				PlayerPrefs.SetInt("totalHONEY_Kill_100", 1);
				unlock_message = 1;
				achievment_type = 12;
				audio2.SendMessage("PlayOne", achiev_sound);
			}
		}
	}

	public virtual void PlaceKnight()
	{
		// Plays through this object's own AudioSource rather than audio2. PlayOneShot layers the
		// clip over whatever that source is already playing instead of replacing it.
		GetComponent<AudioSource>().PlayOneShot(place_knight);
	}

	/// <summary>
	/// Sets play_begin to 1 on the first call and does not clear it, so later calls do nothing
	/// until play_begin is set back to 0.
	/// </summary>
	public virtual void PlayOrcsBegin()
	{
		if (play_begin == 0)
		{
			play_begin = 1;
			// Integer Range excludes its upper bound, so pick is 0 to 79, split into eight bands
			// of ten. Each clip has a one-in-eight chance; for example, 37 falls in 30 to 39 and
			// plays begin4.
			int pick = UnityEngine.Random.Range(0, 80);
			if (pick < 10)
			{
				audio2.SendMessage("PlayOne", begin1);
			}
			else if (pick >= 10 && pick < 20)
			{
				audio2.SendMessage("PlayOne", begin2);
			}
			else if (pick >= 20 && pick < 30)
			{
				audio2.SendMessage("PlayOne", begin3);
			}
			else if (pick >= 30 && pick < 40)
			{
				audio2.SendMessage("PlayOne", begin4);
			}
			else if (pick >= 40 && pick < 50)
			{
				audio2.SendMessage("PlayOne", begin5);
			}
			else if (pick >= 50 && pick < 60)
			{
				audio2.SendMessage("PlayOne", begin6);
			}
			else if (pick >= 60 && pick < 70)
			{
				audio2.SendMessage("PlayOne", begin7);
			}
			else if (pick < 80)
			{
				audio2.SendMessage("PlayOne", begin8);
			}
		}
	}

	/// <summary>
	/// This is a coroutine, so it does nothing unless started with StartCoroutine, as Game_Over
	/// does. play_win stays 1 for five seconds after a clip, so any call in that window plays
	/// nothing.
	/// </summary>
	public virtual IEnumerator PlayOrcsWin()
	{
		if (play_win == 0)
		{
			play_win = 1;
			// Randome is 0 to 19. Values below 10 play orcs_win1, and 10 to 19 reach the next
			// branch and play orcs_win2, so each clip has an even chance.
			int Randome = UnityEngine.Random.Range(0, 20);
			if (Randome < 10)
			{
				audio2.SendMessage("PlayOne", orcs_win1);
			}
			else if (Randome < 40)
			{
				audio2.SendMessage("PlayOne", orcs_win2);
			}
			yield return new WaitForSeconds(5);
			play_win = 0;
		}
	}

	/// <summary>
	/// Works like PlayOrcsWin, with play_lose as the guard and four clips, each picked by one band
	/// of ten in 0 to 39. It also has to be started with StartCoroutine.
	/// </summary>
	public virtual IEnumerator PlayOrcsLoose()
	{
		if (play_lose == 0)
		{
			play_lose = 1;
			int Randome = UnityEngine.Random.Range(0, 40);
			if (Randome < 10)
			{
				audio2.SendMessage("PlayOne", orcs_loose1);
			}
			else if (Randome >= 10 && Randome < 20)
			{
				audio2.SendMessage("PlayOne", orcs_loose2);
			}
			else if (Randome >= 20 && Randome < 30)
			{
				audio2.SendMessage("PlayOne", orcs_loose3);
			}
			else if (Randome < 40)
			{
				audio2.SendMessage("PlayOne", orcs_loose4);
			}
			yield return new WaitForSeconds(5);
			play_lose = 0;
		}
	}

	/// <summary>
	/// Adds Time.deltaTime on each call. Once grrTime reaches timeToGRRR, it resets the timer,
	/// draws the next delay and plays one of eleven growl clips.
	/// </summary>
	public virtual void MakeGrr()
	{
		grrTime += Time.deltaTime;
		if (!(grrTime < timeToGRRR))
		{
			grrTime = 0f;
			// The integer Range gives 1 to 9 here, so the next delay is 28 to 36 seconds.
			timeToGRRR = 27 + UnityEngine.Random.Range(1, 10);
			// pick is 0 to 109. Ten bands of ten choose the first ten clips, and 100 to 109 falls
			// through to orcs_grr6.
			int pick = UnityEngine.Random.Range(0, 110);
			if (pick < 10)
			{
				audio2.SendMessage("PlayOne", orcs_grr1);
			}
			else if (pick >= 10 && pick < 20)
			{
				audio2.SendMessage("PlayOne", orcs_grr2);
			}
			else if (pick >= 20 && pick < 30)
			{
				audio2.SendMessage("PlayOne", orcs_grr3);
			}
			else if (pick >= 30 && pick < 40)
			{
				audio2.SendMessage("PlayOne", orcs_grr4);
			}
			else if (pick >= 40 && pick < 50)
			{
				audio2.SendMessage("PlayOne", orcs_grr5);
			}
			else if (pick >= 50 && pick < 60)
			{
				audio2.SendMessage("PlayOne", growl1);
			}
			else if (pick >= 60 && pick < 70)
			{
				audio2.SendMessage("PlayOne", growl2);
			}
			else if (pick >= 70 && pick < 80)
			{
				audio2.SendMessage("PlayOne", growl3);
			}
			else if (pick >= 80 && pick < 90)
			{
				audio2.SendMessage("PlayOne", growl4);
			}
			else if (pick >= 90 && pick < 100)
			{
				audio2.SendMessage("PlayOne", growl5);
			}
			else
			{
				audio2.SendMessage("PlayOne", orcs_grr6);
			}
		}
	}

	/// <summary>
	/// Uses the same eleven-band pick as MakeGrr but with no timer, so every call plays a death
	/// clip. For example, 105 lands in the else branch and plays orcs_die11.
	/// </summary>
	public virtual void PlayOrcDie()
	{
		int pick = UnityEngine.Random.Range(0, 110);
		if (pick < 10)
		{
			audio2.SendMessage("PlayOne", orcs_die1);
		}
		else if (pick >= 10 && pick < 20)
		{
			audio2.SendMessage("PlayOne", orcs_die2);
		}
		else if (pick >= 20 && pick < 30)
		{
			audio2.SendMessage("PlayOne", orcs_die3);
		}
		else if (pick >= 30 && pick < 40)
		{
			audio2.SendMessage("PlayOne", orcs_die4);
		}
		else if (pick >= 40 && pick < 50)
		{
			audio2.SendMessage("PlayOne", orcs_die5);
		}
		else if (pick >= 50 && pick < 60)
		{
			audio2.SendMessage("PlayOne", orcs_die6);
		}
		else if (pick >= 60 && pick < 70)
		{
			audio2.SendMessage("PlayOne", orcs_die7);
		}
		else if (pick >= 70 && pick < 80)
		{
			audio2.SendMessage("PlayOne", orcs_die8);
		}
		else if (pick >= 80 && pick < 90)
		{
			audio2.SendMessage("PlayOne", orcs_die9);
		}
		else if (pick >= 90 && pick < 100)
		{
			audio2.SendMessage("PlayOne", orcs_die10);
		}
		else
		{
			audio2.SendMessage("PlayOne", orcs_die11);
		}
	}

	/// <summary>
	/// Moves TalkingKnight through three states held in Knight_FSM. State 0 moves it right at 8
	/// units per second until x passes -10, state 1 holds it in place talking, and state 2 moves it
	/// left until x is at or below -16. Reaching that end clears show_knight and returns to state
	/// 0, so a further call starts the walk again from the knight's current position.
	/// </summary>
	public virtual void KnightMove2()
	{
		if (Knight_FSM == 0)
		{
			if (!(TalkingKnight.transform.position.x > -10f))
			{
				Vector3 position = TalkingKnight.transform.position;
				position.x = TalkingKnight.transform.position.x + 8f * Time.deltaTime;
				TalkingKnight.transform.position = position;
			}
			else
			{
				// The animation switch, render_troops and the talk clip happen only once, on the
				// arrival frame, because the state moves to 1 in the same step.
				TalkingKnight.animation.Play("Rig_idle");
				Knight_FSM = 1;
				render_troops = 1;
				GetComponent<AudioSource>().PlayOneShot(talk);
			}
		}
		else if (Knight_FSM == 1)
		{
			// At 0.3 per second against a limit of 2, the knight talks for about 6.7 seconds (2 /
			// 0.3). render_troops is set to 1 on every frame of this state.
			talk_count += 0.3f * Time.deltaTime;
			render_troops = 1;
			if (!(talk_count < 2f))
			{
				Knight_FSM = 2;
				talk_count = 0f;
				TalkingKnight.animation.Play("Knight_idle_breath");
			}
		}
		else if (Knight_FSM == 2)
		{
			Vector3 position = TalkingKnight.transform.position;
			position.x = TalkingKnight.transform.position.x - 8f * Time.deltaTime;
			TalkingKnight.transform.position = position;
			if (!(TalkingKnight.transform.position.x > -16f))
			{
				show_knight = 0;
				Knight_FSM = 0;
			}
		}
	}

	/// <summary>
	/// Draws tutorial page pg with myFont, then sets the skin font to myFont2 on the way out, so
	/// later GUI code in the same pass uses myFont2. Pages 2 to 6 and 8 blink their arrows. Every
	/// 0.6 seconds show_seta flips, and playStart is sent to this GameObject each time the arrows
	/// turn back on, which is once every 1.2 seconds.
	/// </summary>
	public virtual void PlayTutorial()
	{
		GUI.skin.font = myFont;
		// Pages 1, 7 and 9 show only text and do not advance time_to_boing. The blink timer and
		// show_seta carry over to the next page in whatever state they were left.
		if (pg == 1)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "When an orc is about to hit your anvil");
			GUI.Label(new Rect(360, 394, 401, 30), "release the button to trigger the swing");
			GUI.Label(new Rect(360, 414, 401, 30), "Let's try!");
		}
		else if (pg == 2)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "Here are the path indicators,");
			GUI.Label(new Rect(360, 394, 401, 30), "that correspondent for each button");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(950f, 140f, 42f, 43f), seta_tutorial_right);
				GUI.DrawTexture(new Rect(950f, 280f, 42f, 43f), seta_tutorial_right);
				GUI.DrawTexture(new Rect(950f, 400f, 42f, 43f), seta_tutorial_right);
				GUI.DrawTexture(new Rect(950f, 520f, 42f, 43f), seta_tutorial_right);
				GUI.DrawTexture(new Rect(950f, 640f, 42f, 43f), seta_tutorial_right);
			}
			time_to_boing += Time.deltaTime;
			// The toggle happens before the check, so playStart is sent on the frame the arrows
			// appear, not on the frame they hide.
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0f;
				if (show_seta == 1)
				{
					SendMessage("playStart");
				}
			}
		}
		else if (pg == 3)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "Right now, you use right paths,");
			GUI.Label(new Rect(360, 394, 401, 30), "so use the buttons to the right");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(90f, 140f, 42f, 43f), seta_tutorial_left);
				GUI.DrawTexture(new Rect(90f, 280f, 42f, 43f), seta_tutorial_left);
				GUI.DrawTexture(new Rect(90f, 400f, 42f, 43f), seta_tutorial_left);
				GUI.DrawTexture(new Rect(90f, 520f, 42f, 43f), seta_tutorial_left);
				GUI.DrawTexture(new Rect(90f, 640f, 42f, 43f), seta_tutorial_left);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0f;
				if (show_seta == 1)
				{
					SendMessage("playStart");
				}
			}
		}
		else if (pg == 4)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "We're going to play now,");
			GUI.Label(new Rect(360, 394, 401, 30), "but you have some tools at your disposal");
			GUI.Label(new Rect(360, 414, 401, 30), "please use this");
			GUI.Label(new Rect(360, 434, 401, 30), "here is an example");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(261f, 63f, 42f, 43f), seta_tutorial);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0f;
				if (show_seta == 1)
				{
					SendMessage("playStart");
				}
			}
		}
		else if (pg == 5)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "the bomb places a trap on a specific path");
			GUI.Label(new Rect(360, 394, 401, 30), "some orcs are fools and will go for it");
			GUI.Label(new Rect(360, 414, 401, 30), "but the ones that know their jobs will");
			GUI.Label(new Rect(360, 434, 401, 30), "disarm the bomb.(the free path is marked)");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(280f, 102f, 42f, 43f), seta_tutorial);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0f;
				if (show_seta == 1)
				{
					SendMessage("playStart");
				}
			}
		}
		else if (pg == 6)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "The rock makes any orc fall for a few seconds ");
			GUI.Label(new Rect(360, 394, 401, 30), "wasting precious time for them");
			GUI.Label(new Rect(360, 414, 401, 30), "the water throws pigs away.");
			GUI.Label(new Rect(360, 434, 401, 30), "that is precious and can be used for minigames");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(196f, 547f, 42f, 43f), seta_tutorial);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0f;
				if (show_seta == 1)
				{
					SendMessage("playStart");
				}
			}
		}
		else if (pg == 7)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "use the TOOLS as soon as possible");
			GUI.Label(new Rect(360, 394, 401, 30), "just before the orc reaches the tool generation area");
			GUI.Label(new Rect(360, 414, 401, 30), "so they wont have time to heal in a honeypot");
			GUI.Label(new Rect(360, 434, 401, 30), "and your tools wont waste");
		}
		else if (pg == 8)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 394, 401, 30), "In the cave,");
			GUI.Label(new Rect(360, 414, 401, 30), "the closer the catapult is from the anvil, the better range it has");
			if (show_seta == 1)
			{
				GUI.DrawTexture(new Rect(799f, 702f, 42f, 43f), seta_tutorial2);
			}
			time_to_boing += Time.deltaTime;
			if (time_to_boing >= 0.6f)
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0f;
				if (show_seta == 1)
				{
					SendMessage("playStart");
				}
			}
		}
		else if (pg == 9)
		{
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tutPage);
			GUI.Label(new Rect(360, 374, 401, 30), "If you click on the catapult, it will fire an orc");
			GUI.Label(new Rect(360, 394, 401, 30), "or a cow, depending on which you have loaded at the moment.");
			GUI.Label(new Rect(360, 414, 401, 30), "Use this while playing the Caves level");
		}
		else if (pg == 10)
		{
			// Page 10 draws nothing. It ends the tutorial, lets the orcs spawn and starts the orc
			// intro, which is still limited to one play by play_begin.
			play_the_tutorial = 0;
			canSpawn = 1;
			PlayOrcsBegin();
		}
		GUI.skin.font = myFont2;
	}

	/// <summary>
	/// Nothing happens unless gameover_done is 0, so a breach ends the level once. GameOver stops
	/// the spawning, the level's clock and the catapults' input.
	/// </summary>
	public virtual void Game_Over()
	{
		if (gameover_done == 0)
		{
			gameover_done = 1;
			GameOver = 1;
			// PlayOrcsWin's own play_win guard still applies, so if a win line played in the last
			// five seconds, no second one is heard.
			StartCoroutine(PlayOrcsWin());
			Game_About_To_Be_Over = 1;
			// Stop comes before the clip swap so the current track ends at once. loop is turned
			// off so the defeat tune plays through once and the source then stays silent.
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().clip = defeat_tune;
			GetComponent<AudioSource>().loop = false;
			GetComponent<AudioSource>().Play();
		}
	}
}
