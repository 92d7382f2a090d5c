/*
 * Resets the game and starts the level whose number it is given. The level's previous state is
 * cleared first: per-lane arrays, water tiles, counters and every object carrying one of four
 * tags. The level number then sets the level time, the music clip, the unit caps and whether the
 * tutorial runs. The minigame board and the five anvils are swapped by moving them along z, and
 * the HUD renderers are switched back on. When miniGame is 0 and the level is outside 19 to 24,
 * five catapults are created and slot 1 of each lane's active-human array is set.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour
{
	/// <summary>
	/// nivel is copied into GAME_LEVEL, and every level-dependent branch below reads that field. A
	/// level of 0 or below is not rejected: it gets 50 seconds, music1 and the lowest cap band.
	/// </summary>
	public virtual void LetsStartGame(int nivel)
	{
		// Clears the counters and the game-over flag so that nothing from the previous run leaks
		// into this one.
		oldLevel = -1;
		current_fly_orcs = 0;
		NoRender = 0;
		mgame_over = 0;
		// Both values are read again on every start. PlayerPrefs.GetFloat returns 0 when a key has
		// never been saved, so a first run starts with both at 0.
		Dificuldade = PlayerPrefs.GetFloat(c.cu(-1007339671));
		Timer_Addon = PlayerPrefs.GetFloat(c.cu(-1007340496));
		// Only the values 1 and 0 are handled. Any other mini_Game_Type leaves the minigame and
		// anvil positions where they were.
		if (mini_Game_Type == 1)
		{
			minigameTime = 21f;
			// transform.position returns a copy, so each position is read, its z changed, and the
			// whole vector assigned back. Here minigame1 goes to z 1000 and the five anvils to
			// 23.954.
			Vector3 minigamePosition = minigame1.transform.position;
			minigamePosition.z = 1000f;
			minigame1.transform.position = minigamePosition;
			Vector3 anvilPosition1 = anvil1.transform.position;
			anvilPosition1.z = 23.954f;
			anvil1.transform.position = anvilPosition1;
			Vector3 anvilPosition2 = anvil2.transform.position;
			anvilPosition2.z = 23.954f;
			anvil2.transform.position = anvilPosition2;
			Vector3 anvilPosition3 = anvil3.transform.position;
			anvilPosition3.z = 23.954f;
			anvil3.transform.position = anvilPosition3;
			Vector3 anvilPosition4 = anvil4.transform.position;
			anvilPosition4.z = 23.954f;
			anvil4.transform.position = anvilPosition4;
			Vector3 anvilPosition5 = anvil5.transform.position;
			anvilPosition5.z = 23.954f;
			anvil5.transform.position = anvilPosition5;
		}
		else if (mini_Game_Type == 0)
		{
			minigameTime = 21f;
			// The mirror of the branch above: minigame1 comes to z 110 and the anvils go to z
			// 1000.
			Vector3 minigamePosition = minigame1.transform.position;
			minigamePosition.z = 110f;
			minigame1.transform.position = minigamePosition;
			Vector3 anvilPosition1 = anvil1.transform.position;
			anvilPosition1.z = 1000f;
			anvil1.transform.position = anvilPosition1;
			Vector3 anvilPosition2 = anvil2.transform.position;
			anvilPosition2.z = 1000f;
			anvil2.transform.position = anvilPosition2;
			Vector3 anvilPosition3 = anvil3.transform.position;
			anvilPosition3.z = 1000f;
			anvil3.transform.position = anvilPosition3;
			Vector3 anvilPosition4 = anvil4.transform.position;
			anvilPosition4.z = 1000f;
			anvil4.transform.position = anvilPosition4;
			Vector3 anvilPosition5 = anvil5.transform.position;
			anvilPosition5.z = 1000f;
			anvil5.transform.position = anvilPosition5;
		}
		GameFlag = 0;
		contaFlag = 0;
		TimeTable.renderer.enabled = true;
		// Resets ten slots in each of five lanes. Each of the fifteen arrays must hold at least
		// ten entries, or this loop throws partway through the reset.
		for (int i = 0; i < 10; i++)
		{
			waterBoolean1[i] = 0;
			waterBoolean2[i] = 0;
			waterBoolean3[i] = 0;
			waterBoolean4[i] = 0;
			waterBoolean5[i] = 0;
			// Unity's Destroy takes effect at the end of the frame, and the array entries keep
			// their references afterwards. Code that reads these tiles before new ones are stored
			// must not rely on them.
			UnityEngine.Object.Destroy(waterTiles1[i]);
			UnityEngine.Object.Destroy(waterTiles2[i]);
			UnityEngine.Object.Destroy(waterTiles3[i]);
			UnityEngine.Object.Destroy(waterTiles4[i]);
			UnityEngine.Object.Destroy(waterTiles5[i]);
			ActiveHumans1[i] = 0;
			ActiveHumans2[i] = 0;
			ActiveHumans3[i] = 0;
			ActiveHumans4[i] = 0;
			ActiveHumans5[i] = 0;
		}
		// FindGameObjectsWithTag throws if the tag is not defined in the project. If the tag
		// exists but nothing carries it, the array is empty and the loop does nothing.
		GameObject[] taggedFirst = GameObject.FindGameObjectsWithTag(c.cu(-1007329895));
		for (int i = 0; i < taggedFirst.Length; i++)
		{
			UnityEngine.Object.Destroy(taggedFirst[i]);
		}
		GameObject[] taggedSecond = GameObject.FindGameObjectsWithTag(c.cu(-1007310629));
		for (int i = 0; i < taggedSecond.Length; i++)
		{
			UnityEngine.Object.Destroy(taggedSecond[i]);
		}
		GameObject[] taggedThird = GameObject.FindGameObjectsWithTag(c.cu(-1007316471));
		for (int i = 0; i < taggedThird.Length; i++)
		{
			UnityEngine.Object.Destroy(taggedThird[i]);
		}
		GameObject[] taggedFourth = GameObject.FindGameObjectsWithTag(c.cu(-1007310552));
		for (int i = 0; i < taggedFourth.Length; i++)
		{
			UnityEngine.Object.Destroy(taggedFourth[i]);
		}
		// From this point the game counts as started, and the game-over handling is armed again.
		Game_Is_Started = 1;
		gameover_done = 0;
		GAME_LEVEL = nivel;
		// Worked values: level 1 gets 20 seconds, levels 2 to 16 get 50, and 17 and up get 100.
		if (GAME_LEVEL == 1)
		{
			theLevelTime = 20f;
		}
		else if (GAME_LEVEL < 17)
		{
			theLevelTime = 50f;
		}
		else
		{
			theLevelTime = 100f;
		}
		// Invoke calls the method named by the string on this component five seconds from now,
		// long after the rest of this method has finished.
		Spawn = 1;
		Invoke(c.cu(-1007315266), 5f);
		Show_Level();
		show_knight = 0;
		// Each band of levels has its own clip. Levels 37 to 39 match no branch, so audio.clip
		// keeps whatever clip it held before.
		if (GAME_LEVEL <= 6)
		{
			audio.clip = music1;
		}
		else if (GAME_LEVEL > 6 && GAME_LEVEL <= 12)
		{
			audio.clip = music2;
		}
		else if (GAME_LEVEL >= 13 && GAME_LEVEL <= 18)
		{
			audio.clip = music3;
		}
		else if (GAME_LEVEL > 18 && GAME_LEVEL <= 24)
		{
			audio.clip = music4;
		}
		else if (GAME_LEVEL >= 25 && GAME_LEVEL <= 29)
		{
			audio.clip = music5;
		}
		else if (GAME_LEVEL > 29 && GAME_LEVEL <= 36)
		{
			audio.clip = music6;
		}
		else if (GAME_LEVEL >= 40)
		{
			// Range with int arguments excludes the upper bound, so the roll is 0 to 59 and each
			// of the six clips has ten values. For example, a roll of 37 picks music4.
			int musicRoll = UnityEngine.Random.Range(0, 60);
			if (musicRoll < 10)
			{
				audio.clip = music1;
			}
			else if (musicRoll >= 10 && musicRoll < 20)
			{
				audio.clip = music2;
			}
			else if (musicRoll >= 20 && musicRoll < 30)
			{
				audio.clip = music3;
			}
			else if (musicRoll >= 30 && musicRoll < 40)
			{
				audio.clip = music4;
			}
			else if (musicRoll >= 40 && musicRoll < 50)
			{
				audio.clip = music5;
			}
			else if (musicRoll >= 50)
			{
				audio.clip = music6;
			}
		}
		// The chosen clip is looped and restarted from the beginning on every level start.
		audio.loop = true;
		audio.Play();
		ResetButtons();
		// Archer and bolas caps are 5 in every band. Only levels 8 and up also set the shotgun
		// caps; on lower levels ShotgunCap and currentShotgunCap keep their earlier values.
		if (GAME_LEVEL <= 3)
		{
			ArcherCap = 5;
			currentArcherCap = 5;
			currentBolasCap = 5;
			BolasCap = 5;
		}
		else if (GAME_LEVEL >= 4 && GAME_LEVEL <= 7)
		{
			ArcherCap = 5;
			currentArcherCap = 5;
			currentBolasCap = 5;
			BolasCap = 5;
		}
		else if (GAME_LEVEL >= 8 && GAME_LEVEL <= 14)
		{
			ArcherCap = 5;
			currentArcherCap = 5;
			ShotgunCap = 5;
			currentShotgunCap = 5;
			currentBolasCap = 5;
			BolasCap = 5;
		}
		else
		{
			ArcherCap = 5;
			currentArcherCap = 5;
			ShotgunCap = 5;
			currentShotgunCap = 5;
			currentBolasCap = 5;
			BolasCap = 5;
		}
		// Shows the six shields, their highlight copies, the six holders and the menu table at the
		// start of every level.
		shield1.renderer.enabled = true;
		shield2.renderer.enabled = true;
		shield3.renderer.enabled = true;
		shield4.renderer.enabled = true;
		shield5.renderer.enabled = true;
		shield6.renderer.enabled = true;
		shield1_hi.renderer.enabled = true;
		shield2_hi.renderer.enabled = true;
		shield3_hi.renderer.enabled = true;
		shield4_hi.renderer.enabled = true;
		shield5_hi.renderer.enabled = true;
		shield6_hi.renderer.enabled = true;
		holder1.renderer.enabled = true;
		holder2.renderer.enabled = true;
		holder3.renderer.enabled = true;
		holder4.renderer.enabled = true;
		holder5.renderer.enabled = true;
		holder6.renderer.enabled = true;
		MenuTable.renderer.enabled = true;
		// Level 1 holds spawning off and runs the tutorial. Every other level enables spawning and
		// starts the enemies right away.
		// This comes before the catapults, whose placement goes through hidden member names and
		// stops the method where it cannot be done.
		if (GAME_LEVEL == 1)
		{
			play_the_tutorial = 1;
			canSpawn = 0;
		}
		else
		{
			canSpawn = 1;
			PlayOrcsBegin();
		}
		// miniGame is a separate field from mini_Game_Type above, and only miniGame decides
		// whether catapults are created.
		if (miniGame == 0)
		{
			// Levels 19 to 24 get no catapults, and their ActiveHumans slots stay at the 0 set by
			// the reset loop.
			if (GAME_LEVEL <= 18 || GAME_LEVEL > 24)
			{
				// These two locals are reused for every property chain below. Each chain reads a
				// member of the catapult (outer) and a member of that (inner) before changing a
				// value on inner.
				object outer;
				object inner;

				// Each catapult is created at the origin with no rotation and then set up only
				// through named, dynamically resolved members.
				object catapult1 = UnityEngine.Object.Instantiate(Catapulta, new Vector3(0, 0, 0), Quaternion.identity);
				outer = UnityRuntimeServices.GetProperty(catapult1, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				// Sets the first value of the inner member to -9.24, the same for all five
				// catapults.
				RuntimeServices.SetProperty(inner, c.cu(-1007336857), -9.24f);
				// inner and outer may be copies of value types, so the change is written back step
				// by step: inner into outer, then outer into the catapult. Without this, the new
				// value would stay on a copy that is thrown away.
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult1, c.cu(-1007329871), outer)
				});
				outer = UnityRuntimeServices.GetProperty(catapult1, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				// Sets the per-catapult value: 4.407 here, then 1.665852, -0.8393217, -3.559494
				// and -6.237998 for the next four. Each step is about 2.7 lower.
				RuntimeServices.SetProperty(inner, c.cu(-1007336954), 4.407f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult1, c.cu(-1007329871), outer)
				});
				// Calls a method on the catapult twice, each time with a name and a value. The
				// first call passes the catapult's index (0 here, up to 4 for the fifth); the
				// second passes the per-catapult value set just above.
				UnityRuntimeServices.Invoke(catapult1, c.cu(-1007310772), new object[] { c.cu(-1007314957), 0 }, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(catapult1, c.cu(-1007310772), new object[] { c.cu(-1007314961), 4.407f }, typeof(MonoBehaviour));
				outer = UnityRuntimeServices.GetProperty(catapult1, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				// Sets a third value that falls by 10 for each catapult: 51, 41, 31, 21, 11.
				RuntimeServices.SetProperty(inner, c.cu(-1007336883), 51);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult1, c.cu(-1007329871), outer)
				});

				// The second catapult follows the same steps with index 1, value 1.665852 and 41.
				object catapult2 = UnityEngine.Object.Instantiate(Catapulta, new Vector3(0, 0, 0), Quaternion.identity);
				outer = UnityRuntimeServices.GetProperty(catapult2, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336857), -9.24f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult2, c.cu(-1007329871), outer)
				});
				outer = UnityRuntimeServices.GetProperty(catapult2, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336954), 1.665852f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult2, c.cu(-1007329871), outer)
				});
				UnityRuntimeServices.Invoke(catapult2, c.cu(-1007310772), new object[] { c.cu(-1007314957), 1 }, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(catapult2, c.cu(-1007310772), new object[] { c.cu(-1007314961), 1.665852f }, typeof(MonoBehaviour));
				outer = UnityRuntimeServices.GetProperty(catapult2, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336883), 41);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult2, c.cu(-1007329871), outer)
				});

				// The third catapult uses index 2, value -0.8393217 and 31.
				object catapult3 = UnityEngine.Object.Instantiate(Catapulta, new Vector3(0, 0, 0), Quaternion.identity);
				outer = UnityRuntimeServices.GetProperty(catapult3, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336857), -9.24f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult3, c.cu(-1007329871), outer)
				});
				outer = UnityRuntimeServices.GetProperty(catapult3, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336954), -0.8393217f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult3, c.cu(-1007329871), outer)
				});
				UnityRuntimeServices.Invoke(catapult3, c.cu(-1007310772), new object[] { c.cu(-1007314957), 2 }, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(catapult3, c.cu(-1007310772), new object[] { c.cu(-1007314961), -0.8393217f }, typeof(MonoBehaviour));
				outer = UnityRuntimeServices.GetProperty(catapult3, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336883), 31);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult3, c.cu(-1007329871), outer)
				});

				// The fourth catapult uses index 3, value -3.559494 and 21.
				object catapult4 = UnityEngine.Object.Instantiate(Catapulta, new Vector3(0, 0, 0), Quaternion.identity);
				outer = UnityRuntimeServices.GetProperty(catapult4, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336857), -9.24f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult4, c.cu(-1007329871), outer)
				});
				outer = UnityRuntimeServices.GetProperty(catapult4, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336954), -3.559494f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult4, c.cu(-1007329871), outer)
				});
				UnityRuntimeServices.Invoke(catapult4, c.cu(-1007310772), new object[] { c.cu(-1007314957), 3 }, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(catapult4, c.cu(-1007310772), new object[] { c.cu(-1007314961), -3.559494f }, typeof(MonoBehaviour));
				outer = UnityRuntimeServices.GetProperty(catapult4, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336883), 21);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult4, c.cu(-1007329871), outer)
				});

				// The fifth catapult uses index 4 and 11. Its set value and the value it passes to
				// the second call are the two literals written on those lines.
				object catapult5 = UnityEngine.Object.Instantiate(Catapulta, new Vector3(0, 0, 0), Quaternion.identity);
				outer = UnityRuntimeServices.GetProperty(catapult5, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336857), -9.24f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult5, c.cu(-1007329871), outer)
				});
				outer = UnityRuntimeServices.GetProperty(catapult5, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336954), -6.237998f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult5, c.cu(-1007329871), outer)
				});
				UnityRuntimeServices.Invoke(catapult5, c.cu(-1007310772), new object[] { c.cu(-1007314957), 4 }, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(catapult5, c.cu(-1007310772), new object[] { c.cu(-1007314961), -6.175331f }, typeof(MonoBehaviour));
				outer = UnityRuntimeServices.GetProperty(catapult5, c.cu(-1007329871));
				inner = UnityRuntimeServices.GetProperty(outer, c.cu(-1007329887));
				RuntimeServices.SetProperty(inner, c.cu(-1007336883), 11);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
				{
					new UnityRuntimeServices.MemberValueTypeChange(outer, c.cu(-1007329887), inner),
					new UnityRuntimeServices.MemberValueTypeChange(catapult5, c.cu(-1007329871), outer)
				});

				// After the catapults exist, slot 1 of each lane's active-human array is set to 1.
				// The other nine slots stay at the 0 set by the reset loop.
				ActiveHumans1[1] = 1;
				ActiveHumans2[1] = 1;
				ActiveHumans3[1] = 1;
				ActiveHumans4[1] = 1;
				ActiveHumans5[1] = 1;
			}
		}
	}
}
