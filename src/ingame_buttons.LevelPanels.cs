/*
 * Shows, hides and animates each world's scenery according to GAME_LEVEL, resets the per-unit
 * button state, and runs the two end-of-level paths that save progress and load the next scene.
 * GAME_LEVEL selects a world by range: 1 for levels up to 6, 2 for 7–12, 3 for 13–18 and again for
 * 40 and up, 4 for 19–24, 5 for 25–29 and 6 for 30–36. Hide_Level and Show_Level use the same
 * ranges, so a world's props are switched off by one and back on by the other.
 * Update_Level_Animations runs per-frame motion for worlds 2 and 4. WellDone either starts a mini
 * game or advances the level. minigameReallyOver closes a mini game, then advances and saves the
 * level the same way.
 */
using System;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour{
	
	/// <summary>
	/// Plays the button-out sound, turns off the current world's props and records its world number
	/// in PlayerPrefs "Actual_World". It then hides the grids, shields, holders and HUD tables
	/// whatever the level is.
	/// </summary>
	public virtual  void  Hide_Level (){
		audio2.SendMessage("SecButtonOut");
		
		// Only the first matching range runs. Levels 37 to 39 match none of them, so for those
		// levels only the shared hiding after the chain takes place and "Actual_World" is not
		// written.
		if (GAME_LEVEL <= 6) {
			game_fundo.renderer.enabled = false;
			game_fundo2.renderer.enabled = false;
			game_fundo3.renderer.enabled = false;
			PlayerPrefs.SetInt("Actual_World",1);
		}
		
		else if (GAME_LEVEL > 6 && GAME_LEVEL <= 12) {
			game4_fundo.renderer.enabled = false;
			game4_fundo1.renderer.enabled = false;
			game4_fundo_move_fog1.renderer.enabled = false;
			game4_fundo_move_fog2.renderer.enabled = false;
			game4_fundo_row1.renderer.enabled = false;
			game4_fundo_row2.renderer.enabled = false;			
			PlayerPrefs.SetInt("Actual_World",2);
		}
		
		else if (GAME_LEVEL >= 13 && GAME_LEVEL <= 18) {
			game2_fundo.renderer.enabled = false;
			game2_fundo2.renderer.enabled = false;
		    game2_fundo3.renderer.enabled = false;				
			game_water.renderer.enabled = false;		
			game_grass1.renderer.enabled = false;		
			game_grass2.renderer.enabled = false;	
			game_branch1.renderer.enabled = false;	
			game_branch2.renderer.enabled = false;	
			game_branch3.renderer.enabled = false;				
			game_eyes.renderer.enabled = false;
			PlayerPrefs.SetInt("Actual_World",3);
		}
		
		else if (GAME_LEVEL > 18 && GAME_LEVEL <= 24) {
			// These two are switched off with active instead of through a renderer, so any
			// particle emission stops along with the drawing.
			fluffysmoke.active =  false;
			fireParticle.active =  false;
			game5_arm.renderer.enabled =  false;
			game5_arm_barrel.renderer.enabled =  false;
			game5_tampa_barrel.renderer.enabled =  false;
			game5_barril_roda.renderer.enabled =  false;
			bigCogWheelRight.renderer.enabled =  false;
			fundo5_foreground.renderer.enabled =  false;
			chain_cogwheel.renderer.enabled =  false;
			horizontal_chain.renderer.enabled =  false;
			chain_cogwheel2.renderer.enabled =  false;
			cogwheel_left.renderer.enabled =  false;
			fire_opacity_100.renderer.enabled =  false;
			fire_opacity_variante.renderer.enabled =  false;
			laddle.renderer.enabled =  false;
			level5_fundo.renderer.enabled =  false;
			Plataformas5.renderer.enabled =  false;
			smallwood.renderer.enabled =  false;
			spices.renderer.enabled =  false;
			verticalPress.renderer.enabled =  false;
			wheel1.renderer.enabled =  false;
			wheel2.renderer.enabled =  false;		
			PlayerPrefs.SetInt("Actual_World",4);
		}
		
		else if (GAME_LEVEL >= 25 && GAME_LEVEL <= 29) {
			game3_fundo.renderer.enabled = false;
			game3_fundo1.renderer.enabled = false;
			game3_fundo2.renderer.enabled = false;
			game3_prop1.renderer.enabled = false;
			game3_prop2.renderer.enabled = false;
			game3_prop3.renderer.enabled = false;
			game3_prop4.renderer.enabled = false;
			game3_prop5.renderer.enabled = false;
			game3_prop6.renderer.enabled = false;
			game3_prop7.renderer.enabled = false;
			game3_prop8.renderer.enabled = false;			
			PlayerPrefs.SetInt("Actual_World",5);
		}
		
		else if (GAME_LEVEL > 29 && GAME_LEVEL <= 36) {
	    	// Besides its own set, this range also hides horizontal_chain and chain_cogwheel,
	    	// which belong to world 4's machinery. The shield highlights are hidden again below
	    	// for every level.
	    	game6_fundo.renderer.enabled = false;
			game6_line1.renderer.enabled = false;
			game6_line2.renderer.enabled = false;
			game6_line3.renderer.enabled = false;
			game6_line4.renderer.enabled = false;
			game6_topBars.renderer.enabled = false;	
			game6_barrels.renderer.enabled = false;	
			horizontal_chain.renderer.enabled = false;
			shield1_hi.renderer.enabled = false;
  			shield2_hi.renderer.enabled = false;
 			shield3_hi.renderer.enabled = false;
 			shield4_hi.renderer.enabled = false;
  			shield5_hi.renderer.enabled = false;
 			shield6_hi.renderer.enabled = false;
			chain_cogwheel.renderer.enabled = false;
			PlayerPrefs.SetInt("Actual_World",6);
		}
		
		else if (GAME_LEVEL >= 40) {
			// Levels 40 and up use the world-3 scenery and store "Actual_World" as 3.
			game2_fundo.renderer.enabled = false;
			game2_fundo2.renderer.enabled = false;
		    game2_fundo3.renderer.enabled = false;				
			game_water.renderer.enabled = false;		
			game_grass1.renderer.enabled = false;		
			game_grass2.renderer.enabled = false;	
			game_branch1.renderer.enabled = false;	
			game_branch2.renderer.enabled = false;	
			game_branch3.renderer.enabled = false;				
			game_eyes.renderer.enabled = false;
			PlayerPrefs.SetInt("Actual_World",3);
		}
		
		// Every grid is hidden here, not just the current world's. Show_Level turns back on at
		// most the one grid that matches the level.
		grid1_game.renderer.enabled = false;
		grid2_game.renderer.enabled = false;
		grid3_game.renderer.enabled = false;
		grid4_game.renderer.enabled = false;
		grid5_game.renderer.enabled = false;
		grid6_game.renderer.enabled = false;

		
		TimeTable.renderer.enabled = false;
		
		shield1.renderer.enabled = false;
		shield2.renderer.enabled = false;
		shield3.renderer.enabled = false;
		shield4.renderer.enabled = false;
		shield5.renderer.enabled = false;
		shield6.renderer.enabled = false;
		
		shield1_hi.renderer.enabled = false;
  		shield2_hi.renderer.enabled = false;
 		shield3_hi.renderer.enabled = false;
 		shield4_hi.renderer.enabled = false;
  		shield5_hi.renderer.enabled = false;
 		shield6_hi.renderer.enabled = false;
		
		holder1.renderer.enabled = false;
		holder2.renderer.enabled = false;
		holder3.renderer.enabled = false;
		holder4.renderer.enabled = false;
		holder5.renderer.enabled = false;
		holder6.renderer.enabled = false;		
		// GameFlag goes back to 0 on every hide.
		GameFlag = 0;
		
		ScoreTable.renderer.enabled = false;
		MenuTable.renderer.enabled = false;
		
	

	}

	/// <summary>
	/// Mirrors Hide_Level for the current range, and also reads "GridIsOn" to show or hide that
	/// world's grid. A missing key reads as 0, so the grid stays hidden. Grids of other worlds are
	/// left as they are, and levels 37–39 show nothing.
	/// </summary>
	public virtual  void  Show_Level (){
		
		if (GAME_LEVEL <= 6) {
			game_fundo.renderer.enabled = true;
			game_fundo2.renderer.enabled = true;
			game_fundo3.renderer.enabled = true;
			grid_on = PlayerPrefs.GetInt("GridIsOn");
			if (grid_on == 1){
				grid1_game.renderer.enabled=true; 
			}
			else{
				grid1_game.renderer.enabled=false;
			}
		}
		
		else if (GAME_LEVEL > 6 &&  GAME_LEVEL <= 12) {
			game4_fundo.renderer.enabled = true;
			game4_fundo1.renderer.enabled = true;
			game4_fundo_move_fog1.renderer.enabled = true;
			game4_fundo_move_fog2.renderer.enabled = true;
			game4_fundo_row1.renderer.enabled = true;
			game4_fundo_row2.renderer.enabled = true;
			
			grid_on = PlayerPrefs.GetInt("GridIsOn");
			if (grid_on == 1){
				grid2_game.renderer.enabled=true; 
			}
			else{
				grid2_game.renderer.enabled=false;
			}			
		}
		   
		else if (GAME_LEVEL >= 13 && GAME_LEVEL <= 18) {
			game2_fundo.renderer.enabled = true;
			game2_fundo2.renderer.enabled = true;
		    game2_fundo3.renderer.enabled = true;				
			game_water.renderer.enabled = true;		
			game_grass1.renderer.enabled = true;		
			game_grass2.renderer.enabled = true;	
			game_branch1.renderer.enabled = true;	
			game_branch2.renderer.enabled = true;	
			game_branch3.renderer.enabled = true;				
			game_eyes.renderer.enabled = true;
			
			grid_on = PlayerPrefs.GetInt("GridIsOn");
			if (grid_on == 1){
				grid3_game.renderer.enabled=true; 
			}
			else{
				grid3_game.renderer.enabled=false;
			}			
		}
		
		else if (GAME_LEVEL > 18 &&  GAME_LEVEL <= 24) {
			fluffysmoke.active =  true;
			fireParticle.active =  true;
			game5_arm.renderer.enabled =  true;
			game5_arm_barrel.renderer.enabled =  true;
			game5_tampa_barrel.renderer.enabled =  true;
			game5_barril_roda.renderer.enabled =  true;
			bigCogWheelRight.renderer.enabled =  true;
			fundo5_foreground.renderer.enabled =  true;
			chain_cogwheel.renderer.enabled =  true;
			horizontal_chain.renderer.enabled =  true;
			chain_cogwheel2.renderer.enabled =  true;
			cogwheel_left.renderer.enabled =  true;
			fire_opacity_100.renderer.enabled =  true;
			fire_opacity_variante.renderer.enabled =  true;
			laddle.renderer.enabled =  true;
			level5_fundo.renderer.enabled =  true;
			Plataformas5.renderer.enabled =  true;
			smallwood.renderer.enabled =  true;
			spices.renderer.enabled =  true;
			verticalPress.renderer.enabled =  true;
			wheel1.renderer.enabled =  true;
			wheel2.renderer.enabled =  true;
			
			grid_on = PlayerPrefs.GetInt("GridIsOn");
			if (grid_on == 1){
				grid4_game.renderer.enabled=true; 
			}
			else{
				grid4_game.renderer.enabled=false;
			}		
		}
		
		else if (GAME_LEVEL >= 25 &&  GAME_LEVEL <= 29) {
			game3_fundo.renderer.enabled =  true;
			game3_fundo1.renderer.enabled =  true;
			game3_fundo2.renderer.enabled =  true;
			game3_prop1.renderer.enabled =  true;
			game3_prop2.renderer.enabled =  true;
			game3_prop3.renderer.enabled =  true;
			game3_prop4.renderer.enabled =  true;
			game3_prop5.renderer.enabled =  true;
			game3_prop6.renderer.enabled =  true;
			game3_prop7.renderer.enabled =  true;
			game3_prop8.renderer.enabled =  true;
			
			grid_on = PlayerPrefs.GetInt("GridIsOn");
			if (grid_on == 1){
				grid5_game.renderer.enabled=true; 
			}
			else{
				grid5_game.renderer.enabled=false;
			}	
		}
		
		else if (GAME_LEVEL > 29 &&  GAME_LEVEL <= 36) {
		    // The world-6 branch shows only its own props. horizontal_chain and chain_cogwheel,
		    // which Hide_Level hides for this range, are not turned on here.
		    game6_fundo.renderer.enabled = true;
			game6_line1.renderer.enabled = true;
			game6_line2.renderer.enabled = true;
			game6_line3.renderer.enabled = true;
			game6_line4.renderer.enabled = true;
			game6_topBars.renderer.enabled = true;	
			game6_barrels.renderer.enabled = true;				
			
			grid_on = PlayerPrefs.GetInt("GridIsOn");
			if (grid_on == 1){
				grid6_game.renderer.enabled=true; 
			}
			else{
				grid6_game.renderer.enabled=false;
			}	
		}
		
		else if (GAME_LEVEL >= 40) {
			game2_fundo.renderer.enabled = true;
			game2_fundo2.renderer.enabled = true;
		    game2_fundo3.renderer.enabled = true;				
			game_water.renderer.enabled = true;		
			game_grass1.renderer.enabled = true;		
			game_grass2.renderer.enabled = true;	
			game_branch1.renderer.enabled = true;	
			game_branch2.renderer.enabled = true;	
			game_branch3.renderer.enabled = true;				
			game_eyes.renderer.enabled = true;
			
			grid_on = PlayerPrefs.GetInt("GridIsOn");
			if (grid_on == 1){
				grid3_game.renderer.enabled=true; 
			}
			else{
				grid3_game.renderer.enabled=false;
			}	
		}
	}
	
	
	/// <summary>
	/// Runs the per-frame scenery motion. In world 2 two fog layers scroll. In world 4, once
	/// Game_Is_Started is 1, it turns the wheels, moves the spice sack, flickers the fire and
	/// cycles the vertical press. Other worlds do nothing here.
	/// </summary>
	public virtual  void  Update_Level_Animations (){
		if (GAME_LEVEL > 6 &&  GAME_LEVEL <= 12) {
			// Each fog layer moves left by Time.deltaTime, which is one unit per second whatever
			// the frame rate.
			game4_fundo_move_fog1.transform.position = (new Vector3(game4_fundo_move_fog1.transform.position.x-Time.deltaTime,game4_fundo_move_fog1.transform.position.y,game4_fundo_move_fog1.transform.position.z));
			game4_fundo_move_fog2.transform.position = (new Vector3(game4_fundo_move_fog2.transform.position.x-Time.deltaTime,game4_fundo_move_fog2.transform.position.y,game4_fundo_move_fog2.transform.position.z));
			// At x ≤ -21 the layer jumps back to 20.71. From 20.71 down to -21 is about 41.7
			// units, so each pass takes about 41.7 seconds.
			if(!(game4_fundo_move_fog1.transform.position.x > -21))  {
				game4_fundo_move_fog1.transform.position = (new Vector3(20.71f,game4_fundo_move_fog1.transform.position.y,game4_fundo_move_fog1.transform.position.z));
			}
			if(!(game4_fundo_move_fog2.transform.position.x > -21))  {
				game4_fundo_move_fog2.transform.position = (new Vector3(20.71f,game4_fundo_move_fog2.transform.position.y,game4_fundo_move_fog2.transform.position.z));
			}
		}
		
		else if (GAME_LEVEL > 18 &&  GAME_LEVEL <= 24 && Game_Is_Started == 1) {
			// Rotate takes degrees around local x scaled by deltaTime: 2°/s for the big cog, 70°/s
			// backwards for the ladle and 55°/s for each wheel.
			bigCogWheelRight.transform.Rotate(Time.deltaTime*2, 0, 0);
			laddle.transform.Rotate(-Time.deltaTime*70, 0, 0);
			wheel1.transform.Rotate(Time.deltaTime*55, 0, 0);
			wheel2.transform.Rotate(Time.deltaTime*55, 0, 0);
			
			// Once the sack reaches x = -4, spice_num counts one more delivery and the sack goes
			// back to its start point (-9.988452, 2.962238).
			if(spices.transform.position.x >=  - 4)  {
				spice_num = (spice_num+1);
										
				spices.transform.position = (new Vector3(-9.988452f,spices.transform.position.y,spices.transform.position.z));
				spices.transform.position = (new Vector3(spices.transform.position.x,2.962238f,spices.transform.position.z));
			}
			
			else if(spices.transform.position.x <  - 4)  {
				// It moves right at 0.5 units/s and down at 0.144 units/s. Covering the 5.988
				// units to -4 takes about 12 seconds, and in that time it drops about 1.72 units.
				spices.transform.position = (new Vector3(spices.transform.position.x+0.5f * Time.deltaTime,spices.transform.position.y,spices.transform.position.z));
				spices.transform.position = (new Vector3(spices.transform.position.x,spices.transform.position.y-0.144f * Time.deltaTime,spices.transform.position.z));
				
			}
			
			alphaTime += Time.deltaTime;
			// The flicker alpha changes every 0.1 s. alphaTime is reset to 0 rather than reduced
			// by 0.1, so the extra time from the last frame is dropped.
			if(alphaTime >=  0.1f)  {
				alphaTime = 0;
				int percent  = 0;
				float alpha  = 0;
				
				// The integer overload of Random.Range excludes its upper bound, so percent is
				// 0–99 and alpha is 0.00–0.99.
				percent = UnityEngine.Random.Range(0,100);
				
				alpha = percent;
				alpha /= 100;
				Color fireColor = fire_opacity_variante.renderer.material.color;
				fireColor.a = (alpha);
				fire_opacity_variante.renderer.material.color = fireColor;
			}
			 
			// The press works as a two-flag state machine. With waiting_for_press at 0 it moves in
			// the direction set by pushing_press_up. When it reaches its limit it flips direction,
			// sets waiting_for_press and restarts pressTime.
			if(waiting_for_press == 0)  {
			 	if(pushing_press_up == 1) {
					
					// It rises at 1 unit/s until y reaches 13, while the left cog turns at -20°/s.
					// From y 5 to 13 the trip lasts about 8 seconds.
					if(verticalPress.transform.position.y <  13)  {
						cogwheel_left.transform.Rotate(-Time.deltaTime*20, 0, 0);
						verticalPress.transform.position = (new Vector3(verticalPress.transform.position.x,verticalPress.transform.position.y+1 * Time.deltaTime,verticalPress.transform.position.z));
					}
				
					else  {
						waiting_for_press = 1;
						pushing_press_up = 0;
						pressTime = 0;
					}
				}
			
				else {
					
					// It lowers at 1 unit/s until y is 5 or below, and the cog turns the other way
					// at 20°/s.
					if(verticalPress.transform.position.y >  5)  {
				
					
						cogwheel_left.transform.Rotate(Time.deltaTime*20, 0, 0);	
				
						verticalPress.transform.position = (new Vector3(verticalPress.transform.position.x,verticalPress.transform.position.y-1 * Time.deltaTime,verticalPress.transform.position.z));
					}
				
					else {
						waiting_for_press = 1;
						pushing_press_up = 1;
						pressTime = 0;
					}
				}
			}
			
			else {
				// After 15 seconds of rest, movement resumes in the direction stored before the
				// pause.
				pressTime += Time.deltaTime;
				if(pressTime >=  15)  {
					waiting_for_press = 0;
				}
			}
		}
		
		
	}
	
	/// <summary>
	/// Zeroes every unit's active flag and cooldown value, including upgraded variants and the
	/// hand. It then resets the six shield materials and turns off their highlight objects.
	/// </summary>
	public virtual  void  ResetButtons (){
		bacamarteActivo = 0;
		longbowActivo = 0;
		knightActivo = 0;
		bolasActivo = 0;
		machadoActivo = 0;
		archerActivo = 0;
		bombActivo = 0;
		rockActivo = 0;
		waterActivo = 0;
		tornoActivo = 0;
		
		bacamarteShotgunActivo = 0;
		bacamarteHelmetActivo = 0;
		bacamarteShotgunHelmetActivo = 0;
		
		longbowChainmailActivo = 0;
		longbowChainmailFullActivo = 0;
		
		knightMachadoActivo = 0;
		knightGoldenSwordActivo = 0;
		knightGoldenMachadoActivo = 0;
		knightGoldenHammerActivo = 0;
		
		bolasSpikesActivo = 0;
		bolasHornsActivo = 0;
		bolasSpikesHornsActivo = 0;
		
		
		archerGoldenActivo = 0;
		archerGoldenHelmetActivo = 0;
		
		machadoShieldActivo = 0;
		machadoHammerActivo = 0;
		machadoHammerShieldActivo = 0;
		machadoHelmetActivo = 0;
		
		
		
		bacamarte_cooldownY = 0;
		longbow_cooldownY = 0;
		knight_cooldownY = 0;
		bolas_cooldownY = 0;
		machado_cooldownY = 0;
		archer_cooldownY = 0;
		bomb_cooldownY = 0;
		rock_cooldownY = 0;
		water_cooldownY = 0;
		torno_cooldownY = 0;
		bacamarte_shotgun_cooldownY = 0;
		bacamarte_helmet_cooldownY = 0;
		bacamarte_shotgun_helmet_cooldownY = 0;
		
		longbow_chainmail_cooldownY = 0;
		longbow_chainmail_full_cooldownY = 0;
		
		knight_machado_cooldownY = 0;
		knight_golden_sword_cooldownY = 0;
		knight_golden_machado_cooldownY = 0;
		knight_golden_hammer_cooldownY = 0;
		
		bolas_spikes_cooldownY = 0;
		bolas_horns_cooldownY = 0;
		bolas_spikes_horns_cooldownY = 0;
		
		archer_golden_cooldownY = 0;
		archer_golden_helmet_cooldownY = 0;

		machado_shield_cooldownY = 0;
		machado_hammer_cooldownY = 0;
		machado_hammer_shield_cooldownY = 0;
		machado_helmet_cooldownY = 0;
		
		hand_cooldownY = 0;
		handActivo = 0;
		
		
		// The shield shader's "_Amount" property is set back to 0.99 on each of the six shields.
		shield1.renderer.material.SetFloat("_Amount", 0.99f);
		shield2.renderer.material.SetFloat("_Amount", 0.99f);
		shield3.renderer.material.SetFloat("_Amount", 0.99f);
		shield4.renderer.material.SetFloat("_Amount", 0.99f);
		shield5.renderer.material.SetFloat("_Amount", 0.99f);
		shield6.renderer.material.SetFloat("_Amount", 0.99f);
		
		shield1_hi.active = false;
  		shield2_hi.active = false;
 		shield3_hi.active = false;
 		shield4_hi.active = false;
  		shield5_hi.active = false;
 		shield6_hi.active = false;
	}
	
	/// <summary>
	/// Clears the level's lane state and destroys leftover tagged objects. It then either starts
	/// one of three mini games for certain levels or advances GAME_LEVEL, saves progress and loads
	/// the next scene.
	/// </summary>
	public virtual  void  WellDone (){
		int a  = 0;
		// Indices 0 to 9 are cleared, so each of the five waterBoolean, waterTiles and
		// ActiveHumans arrays must hold at least 10 entries.
		for(a= 0; a <= 9; a++){
			waterBoolean1[a] = 0;
			waterBoolean2[a] = 0;
			waterBoolean3[a] = 0;
			waterBoolean4[a] = 0;
			waterBoolean5[a] = 0;
				
			// Destroy is deferred by Unity until the end of the current frame, so these tiles
			// still exist for the rest of this call.
			Destroy(waterTiles1[a]);
			Destroy(waterTiles2[a]);
			Destroy(waterTiles3[a]);
			Destroy(waterTiles4[a]);
			Destroy(waterTiles5[a]);
			
			ActiveHumans1[a] = 0;
			ActiveHumans2[a] = 0;
			ActiveHumans3[a] = 0;
			ActiveHumans4[a] = 0;
			ActiveHumans5[a] = 0;
		}
		
		 
		
		 GameObject[] millObjs;
		// Each tag sweep finds every active object with that tag and destroys it.
		// FindGameObjectsWithTag returns an empty array when nothing matches, and the loop then
		// does nothing.
		millObjs = GameObject.FindGameObjectsWithTag("Mill");
		int i = 0;
		while (i < millObjs.Length) {
			Destroy(millObjs[i]);
			i = i + 1;
		}
		
		 GameObject[] humansObjs;
		humansObjs = GameObject.FindGameObjectsWithTag("Human");
		int j = 0;
		while (j < humansObjs.Length) {
			Destroy(humansObjs[j]);
			j = j + 1;
		}
		
		 GameObject[] moinhoObjs;
		moinhoObjs = GameObject.FindGameObjectsWithTag("Moinhos");
		int i2 = 0;
		while (i2 < moinhoObjs.Length) {
			Destroy(moinhoObjs[i2]);
			i2 = i2 + 1;
		}
		
		
		GameObject[] crateObjs;
		crateObjs = GameObject.FindGameObjectsWithTag("ForegroundCrates");
		int i3 = 0;
		while (i3 < crateObjs.Length) {
			Destroy(crateObjs[i3]);
			i3 = i3 + 1;
		}
		
		GameObject[] iguariaObjs;
		iguariaObjs = GameObject.FindGameObjectsWithTag("GinasIguarias");
		int i4 = 0;
		while (i4 < iguariaObjs.Length) {
			Destroy(iguariaObjs[i4]);
			i4 = i4 + 1;
		}
		
		GameObject[] torreObjs;
		torreObjs = GameObject.FindGameObjectsWithTag("GinasTorre");
		int i5 = 0;
		while (i5 < torreObjs.Length) {
			Destroy(torreObjs[i5]);
			i5 = i5 + 1;
		}
		
		// OrcDie starts from 0 again for whatever runs next.
		OrcDie = 0;

		// choice stays -1 unless the level has a mini game. Levels 3, 10, 18 and 29 give 0, levels
		// 5, 13 and 22 give 1, and levels 7, 16 and 26 give 2.
		int choice  = -1;
		
		
		if (GAME_LEVEL == 3) {
			choice = 0;        
		}

		
		if (GAME_LEVEL == 5) {
			choice = 1;        
		}
		
		if (GAME_LEVEL == 7) {
			choice = 2;        
		}
		
		if (GAME_LEVEL == 10) {
			choice = 0;        
		}

		
		if (GAME_LEVEL == 13) {
			choice = 1;        
		}
		
		if (GAME_LEVEL == 16) {
			choice = 2;        
		}
		
		if (GAME_LEVEL == 18) {
			choice = 0;        
		}

		
		if (GAME_LEVEL == 22) {
			choice = 1;        
		}
		
		if (GAME_LEVEL == 26) {
			choice = 2;        
		}
		
		if (GAME_LEVEL == 29) {
			choice = 0;        
		}
		
		if ((choice >= 0) && (choice <= 2)) {
			// The mini game runs in place of the level advance below. Saving and moving on then
			// happen in minigameReallyOver.
			LetsBegin_MiniGame(choice);
		}

		else {
			// NoRender is set to 1 and "buttons_reset" is broadcast to this object's components
			// before the level changes.
			NoRender = 1;
			gameObject.SendMessage("buttons_reset");
			GAME_LEVEL = (GAME_LEVEL+1);
			Debug.Log("End of level preferences");
			Debug.Log(GAME_LEVEL);
			// Hide_Level runs after the increment, so it chooses its branch and the saved
			// "Actual_World" from the new number. Finishing level 6 leaves GAME_LEVEL at 7, which
			// hides the world-2 set and stores 2.
			Hide_Level();
			GameWindow = 1;
			// The incremented level and the cash total are saved before any scene loads, so the
			// next scene reads the updated values.
			PlayerPrefs.SetInt("level_number",GAME_LEVEL);
			PlayerPrefs.SetInt("TotalCash",TotalCash);
			
			// When the new level is 36, the Unlocked_Level scene loads and the difficulty flags
			// are not read.
			if(!(GAME_LEVEL == 36))  {
			
				// Missing PlayerPrefs keys read as 0. So unless "Difficulty Unlocked" is 1, the
				// level map loads. Otherwise NewLevel loads when "unlock_it_now" is nonzero, and
				// when it is 0, "SHOW_UNLOCK" chooses between the map and NewLevel.
				if(PlayerPrefs.GetInt("Difficulty Unlocked") == 1)  {
					if(PlayerPrefs.GetInt("unlock_it_now") == 0)  {
						if(PlayerPrefs.GetInt("SHOW_UNLOCK") == 0)  {
							Application.LoadLevel("LevelMap2");							
						}
						
						else {
							// Before NewLevel loads, the stored difficulty drops by 0.1, for
							// example 1.0 to 0.9. Nothing here sets a lower limit.
							var prevDiff = PlayerPrefs.GetFloat("Difficulty Settings");
							prevDiff -=  0.1f;
							PlayerPrefs.SetFloat("Difficulty Settings",prevDiff);
							Application.LoadLevel("NewLevel");
						}
					}
					
					else {
						Application.LoadLevel("NewLevel");						
					}
				}

			else {
				Application.LoadLevel("LevelMap2");
			}
		}
	
		else {
			Application.LoadLevel("Unlocked_Level");
		}
	}
}
	
	/// <summary>
	/// Closes a finished mini game. It restores the shields, holders, dragons and HUD tables,
	/// removes the mini game's scenery and then saves and advances the level much as WellDone does.
	/// </summary>
	public virtual  void  minigameReallyOver (){
		// mgame_over makes the body run once. Later calls do nothing until something else sets it
		// back to 0.
		if(mgame_over == 0)  {
			mgame_over = 1;
			MenuTable.renderer.enabled = false;
			go_minigames = 0;

			shield1.renderer.enabled = true;
			shield2.renderer.enabled = true;				
			shield3.renderer.enabled = true;				
			shield4.renderer.enabled = true;				
			shield5.renderer.enabled = true;				
			shield6.renderer.enabled = true;
			
			holder1.renderer.enabled = true;
			holder2.renderer.enabled = true;
			holder3.renderer.enabled = true;
			holder4.renderer.enabled = true;
			holder5.renderer.enabled = true;				
			holder6.renderer.enabled = true;		
			
			rshield1.renderer.enabled = true;
			rshield2.renderer.enabled = true;				
			rshield3.renderer.enabled = true;				
			rshield4.renderer.enabled = true;				
			rshield5.renderer.enabled = true;				
			rshield6.renderer.enabled = true;
			
			dragon_left.renderer.enabled = true;				
			dragon_right.renderer.enabled = true;	
			
			ScoreTable.renderer.enabled = true;
			MenuTable.renderer.enabled = true;
			TimeTable.renderer.enabled = true;
			woodbar.renderer.enabled = true;
			// Only the z of ScoreTable changes. It is set to 45.71687, and x and y keep their
			// current values.
			ScoreTable.transform.position = (new Vector3(ScoreTable.transform.position.x,ScoreTable.transform.position.y,45.71687f));
			
			// Scenery is torn down only when miniGameLevel is 0. mini_Game_Type then chooses among
			// three sets; any other type value leaves all mini game props as they are.
			if(miniGameLevel == 0)  {
				if(mini_Game_Type == 0)  {
					mini_background.renderer.enabled = false;
					soldier_na_tower.renderer.enabled = false;
					soldier_bow.renderer.enabled = false;
					mini_obstaculo2.renderer.enabled = false;
					mini_obstaculo3.renderer.enabled = false;
					mini_obstaculo4.renderer.enabled = false;
					mini_obstaculo6.renderer.enabled = false;
					mini_obstaculo7.renderer.enabled = false;
					mini_obstaculo8.renderer.enabled = false;
					mini_obstaculo9.renderer.enabled = false;
					mini_obstaculo11.renderer.enabled = false;
				}
				
				else if(mini_Game_Type == 1) {
					anvil1.renderer.enabled = false;
					anvil2.renderer.enabled = false;
					anvil3.renderer.enabled = false;
					anvil4.renderer.enabled = false;
					anvil5.renderer.enabled = false;				
					bottom_mini2.renderer.enabled = false;		
					fundo_mini2.renderer.enabled = false;		
					top_mini2.renderer.enabled = false;
				}
			
				else if(mini_Game_Type == 2) {
				
					 GameObject[] millObjs;
					// The mill and human objects the mini game spawned are destroyed by tag, in
					// the same way as in WellDone.
					millObjs = GameObject.FindGameObjectsWithTag("Mill");
					int i = 0;
					while (i < millObjs.Length) {
						Destroy(millObjs[i]);
						i = i + 1;
					}
				
					 GameObject[] humansObjs;
					humansObjs = GameObject.FindGameObjectsWithTag("Human");
					int j = 0;
					while (j < humansObjs.Length) {
						Destroy(humansObjs[j]);
						j = j + 1;
					}
					
					minigame_fundo31.active = false;
					minigame_fundo32.active = false;
					cogumelo1.active = false;
					cogumelo2.active = false;
					cogumelo3.active = false;
					cogumelo4.active = false;
					cogumelo5.active = false;
					cogumelo6.active = false;
					cogumelo7.active = false;
					cogumelo8.active = false;
					cogumelo9.active = false;
					cogumelo10.active = false;
					cogumelo11.active = false;
					
					// The camera's y goes back to -0.07301, and x and z are left unchanged.
					theCamera.transform.position = (new Vector3(theCamera.transform.position.x,-0.07301f,theCamera.transform.position.z));	
				}
			}

			// Progress is saved twice, once before the increment and once after it. If the scene
			// load is interrupted, the stored level still moves ahead.
			PlayerPrefs.SetInt("level_number",GAME_LEVEL);
			PlayerPrefs.SetInt("TotalCash",TotalCash);
			
			gameObject.SendMessage("buttons_reset");
			// "updateServer" receives the cash total before the level counter changes.
			gameObject.SendMessage("updateServer",TotalCash);
			GAME_LEVEL = (GAME_LEVEL+1);
			
			PlayerPrefs.SetInt("level_number",GAME_LEVEL);
			PlayerPrefs.SetInt("TotalCash",TotalCash);
			GameWindow = 1;

			// The scene choice follows the same flags as WellDone, with the same 0.1 difficulty
			// decrease. This path makes no level-36 check and does not call Hide_Level.
			if(PlayerPrefs.GetInt("Difficulty Unlocked") == 1)  {
				if(PlayerPrefs.GetInt("unlock_it_now") == 0)  {
					if(PlayerPrefs.GetInt("SHOW_UNLOCK") == 0)  {
						Application.LoadLevel("LevelMap2");							
					}
					
					else {
						var prevDiff = PlayerPrefs.GetFloat("Difficulty Settings");
						prevDiff -=  0.1f;
						PlayerPrefs.SetFloat("Difficulty Settings",prevDiff);
						Application.LoadLevel("NewLevel");
					}
				}
					
				else {
					Application.LoadLevel("NewLevel");						
				}
			}

			

			
			else {
				Application.LoadLevel("LevelMap2");
			}
		}
	}
}
