/*
 * Draws the level's GUI, runs the mini-game briefing and result panels, and times the enemies
 * spawned into five lanes. OnGUI builds one of three briefing coroutines or the result coroutine
 * into guiPage and steps it once per pass. The briefings walk info_window_pg from 1 to 3 on
 * clicks. Their last page sets info_mini_window and minigame_started, which stops new briefings
 * and switches the cursor. Smash handlers either count an orc kill or take five seconds off
 * minigameTime, and each Line method keeps its own timer and burst counter, so it must be called
 * repeatedly as Time.deltaTime advances.
 */
using UnityEngine;
using System.Collections;

public partial class ingame_buttons : MonoBehaviour {
	
	/// <summary>
	/// Only counts the kill and plays its sound; unlike the knight and arrow hits it leaves
	/// minigameTime alone.
	/// </summary>
	public void Orc_Smashed (){
        OrcDie++;
		PlayOrcDie();
	}	
	/// <summary>
	/// Takes five seconds off the mini-game clock and floors it at zero, so 3.0 becomes -2.0 and is
	/// clamped to 0.0; Knight_Smashed does the same.
	/// </summary>
	public void seta_Smashed (){
		minigameTime-=5.0f;
		if(minigameTime<=0){
			minigameTime=0.0f;
		}
	}
	public void Knight_Smashed (){
		minigameTime-=5.0f;
		if(minigameTime<=0){
			minigameTime=0.0f;
		}
			
	}
	// An anvil landing on its hole smashes the mole there, an orc or a knight by wackFaction. The
	// mole is removed, and the hole frees itself on its next pass.
	public void Anvil_Landed (int hole){
		// A faction of 0 marks an empty hole, so a second anvil on a cleared hole does nothing; 1
		// is an orc and any other non-zero value counts as a knight.
		if(wackFaction[hole]!=0){
			if(wackFaction[hole]==1){
				Orc_Smashed();
			}else{
				Knight_Smashed();
			}
			// The faction is cleared before the mole is destroyed, so the hole reads as empty from
			// this call on, even though Unity's Destroy only takes effect later.
			wackFaction[hole]=0;
			Destroy(orcM[hole]);
		}
	}
	/// <summary>
	/// The level's screen, drawn on each GUI pass with the cursor last so that it stays on top.
	/// The mini-game pages and the result panel are coroutines: the one under way is kept in
	/// guiPage and stepped here, so that its GUI calls run inside OnGUI. A step that waits goes on
	/// at the next pass, and a page that has run through starts again while its state lasts.
	/// </summary>
	public void OnGUI (){
		// Coins and the flag are drawn before any panel, so the panels paint over them.
		renderCoins();
		if(GameFlag==1){
			PlayFlag();
		}
		if(play_the_tutorial==1){
			PlayTutorial();
		}else if(miniGame==0){
			checkLevelNews();
		}
		// A briefing is chosen only while no page runs and info_mini_window is still 0: type 2
		// gets show_minigameObjectives2, type 0 gets show_minigameObjectives1, and any other type
		// gets show_minigameObjectives.
		if(guiPage==null && miniGame==1 && info_mini_window==0){
			guiPage = mini_Game_Type==2 ? show_minigameObjectives2() : mini_Game_Type==0 ? show_minigameObjectives1() : show_minigameObjectives();
		}
		// The result panel waits for any briefing to finish, because both share the guiPage slot.
		if(guiPage==null && miniGame_really_over==1){
			guiPage = show_well_done_minigame();
		}
		// One MoveNext runs the page up to its next yield, and the yielded WaitForSeconds is not
		// read, so the page resumes on the next pass. When MoveNext returns false the slot is
		// cleared, and the next pass builds a fresh coroutine that starts from its top with the
		// shared fields as they now stand.
		if(guiPage!=null && !guiPage.MoveNext()){
			guiPage = null;
		}
		if(unlock_message==1){
			Achievement_Message();
		}
		// Only one cursor is drawn: the options menu comes first, then the tower cursor once a
		// mini-game has started.
		if(menu_open){
			do_Options();
		}else if(minigame_started==1){
			render_tower_cursor();
		}else{
			render_cursor();
		}
	}
	public  IEnumerator show_well_done_minigame (){
		GUI.skin.font=myFont;
		// Nothing is drawn unless info_minigame_done_pg is 1 and a mini-game has started.
		// Otherwise the coroutine ends at once, and OnGUI rebuilds it on every pass while
		// miniGame_really_over stays 1.
		if(info_minigame_done_pg==1 && minigame_started==1){
			// The tower soldiers that show_minigameObjectives1 turns on are hidden again, and the
			// clock is held at zero while the panel is up.
			soldier_na_tower.renderer.enabled=false;
			soldier_bow.renderer.enabled=false;
			minigameTime=0.0f;
			GUI.DrawTexture(new Rect(201,330,512,181),tutPage); 
			// Only type 2 can be lost. For every other type the panel always shows the victory
			// text and tune, and it pays nothing here.
			if(mini_Game_Type==2){
				if(minigame3_lost==1){
					GUI.Label(new Rect(360, 406, 401, 30), "Quase, tente novamente");
					// minigame_music_started is set on the first pass, so the tune starts once and
					// is not restarted on every later pass.
					if(minigame_music_started==0){
						minigame_music_started=1;
						audio.Stop();
						audio.clip=defeat_tune;
						audio.loop=false;
						audio.Play();
					}
							
				}else{
    					GUI.Label(new Rect(360, 386, 401, 30), "Você conseguiu, jogou para fora");
    					GUI.Label(new Rect(360, 406, 401, 30), "os espanhois que atacavam o muro.");
    					
    					// minigame3_pay_done makes the score and the 1000 coins be paid once per
    					// win, not once per pass; it is reset to 0 only after the closing click.
    					if(minigame3_pay_done==0){
    						minigame3_pay_done=1;
    						Add_Score();
    						TotalCash+=1000;
    					}
    					if(minigame_music_started==0){
    						minigame_music_started=1;
    						audio.Stop();
    						audio.clip=victory_tune;
    						audio.loop=false;
    						audio.Play();
    					}
				}
			}else{
				GUI.Label(new Rect(360, 374, 401, 30), "Você matou os saqueadores");
				GUI.Label(new Rect(360, 394, 401, 30), "antes que eles pegassem o tesouro!!");
				if(minigame_music_started==0){
					minigame_music_started=1;
					audio.Stop();
					audio.clip=victory_tune;
					audio.loop=false;
					audio.Play();
				}
			}
			time_to_boing+= Time.deltaTime;             
			// The click is checked only after the panel is drawn, so the closing pass still shows
			// it; everything after the yield runs on the following pass.
			if(Input.GetButtonDown("Mouse Esquerdo")&&  info_minigame_done_pg==1){   
				audio2.SendMessage("PlayOne",gui_mouse_click);
				yield return new WaitForSeconds(0.4f);
				info_minigame_done_pg=10;
				info_minigame_done_pg=0;
				miniGame_really_over=0;
				minigameTime=0.0f;
				// Each of the five anvils is lifted to y = 10 and keeps its x and z. Because
				// transform.position returns a copied struct, the changed value must be written
				// back.
				Vector3 anvilPosition = anvil1.transform.position;
				anvilPosition.y = 10;
				anvil1.transform.position = anvilPosition;
				anvilPosition = anvil2.transform.position;
				anvilPosition.y = 10;
				anvil2.transform.position = anvilPosition;
				anvilPosition = anvil3.transform.position;
				anvilPosition.y = 10;
				anvil3.transform.position = anvilPosition;
				anvilPosition = anvil4.transform.position;
				anvilPosition.y = 10;
				anvil4.transform.position = anvilPosition;
				anvilPosition = anvil5.transform.position;
				anvilPosition.y = 10;
				anvil5.transform.position = anvilPosition;
				// Each hole's anvil flag and timer are cleared for indices 0 to 4, one per anvil.
				wackAnvil[0] = 0;
				wackTime2[0] = 0.0f;
				wackAnvil[1] = 0;
				wackTime2[1] = 0.0f;
				wackAnvil[2] = 0;
				wackTime2[2] = 0.0f;
				wackAnvil[3] = 0;
				wackTime2[3] = 0.0f;
				wackAnvil[4] = 0;
				wackTime2[4] = 0.0f;
				miniGame_really_over=0;
				// minigameReallyOver runs after the anvils and holes are reset, and
				// minigame3_pay_done is cleared afterwards so that the next win can pay again.
				minigameReallyOver();
				minigame3_pay_done=0;
			}
    	}
	}
    
	public  IEnumerator show_minigameObjectives2 (){
		GUI.skin.font=myFont;
		// This briefing never sets minigameTime, unlike the other two, which hold it at 21 while
		// they show.
		miniGame_really_over=0;
		if(info_window_pg==1){
			miniGame_really_over=0;
			GUI.DrawTexture(new Rect(201,330,512,181),tutPage); 
			GUI.Label(new Rect(360, 374, 401, 30), "Você source está defendendo as muralhas");
			GUI.Label(new Rect(360, 394, 401, 30), "da cidade contra os ataques dos espanhois!!!");        
			GUI.Label(new Rect(360, 414, 401, 30), "Eles estão com muito sede de ouro.");
			GUI.Label(new Rect(360, 434, 401, 30), "Derrube-os para eles não destruirem o muro.");  
			GUI.Label(new Rect(360, 454, 401, 30), "aperte botao esquerdo");  
    	
			// info_clicked gates the advances. A click with it at 0 plays the sound, sets it to 1
			// and moves the page on. A click with it at 1 only raises it to 2, which resets it to
			// 0. So once it is 1, a page needs two clicks.
			if(Input.GetButtonDown("Mouse Esquerdo")){  
				if(info_clicked==0){
					info_clicked+=1;
					audio2.SendMessage("PlayOne",gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					// The step advances only from the page it started on, checked again after the
					// yield.
					if(info_window_pg==1){
						info_window_pg=2;
					}
				}else{
					info_clicked+=1;
				}
				if(info_clicked==2){
					info_clicked=0;
				}
           
			}
    	}else if(info_window_pg==2){
			GUI.DrawTexture(new Rect(201,330,512,181),tutPage); 
			GUI.Label(new Rect(360, 374, 401, 30), "O mouse vai verificar a posição");        
			GUI.Label(new Rect(360, 394, 401, 30), "dos inimigos, aperte botao esquerdo para jogalos para trás.");        
			GUI.Label(new Rect(360, 414, 401, 30), "aperte botao esquerdo");
			if(Input.GetButtonDown("Mouse Esquerdo")){  
				if(info_clicked==0){
					info_clicked+=1;
					audio2.SendMessage("PlayOne",gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					if(info_window_pg==2){
						info_window_pg=3;
					}
				}else{
					info_clicked+=1;
				}
				if(info_clicked==2){
					info_clicked=0;
				}
           
			}
			// Every pass adds Time.deltaTime, and once the sum reaches 0.6 the arrow flips and the
			// sum restarts at 0. For example, from 0.59 a pass of 0.02 reaches 0.61 and flips it.
			// speak_2 is sent only when the arrow turns on.
			time_to_boing+= Time.deltaTime;
			if(time_to_boing>=0.6f){
				if(show_seta==1){
					show_seta=0;
				}else{
					show_seta=1;
				}
				time_to_boing=0;
				if(show_seta==1){
					SendMessage("speak_2");			
				}
			}
			
			
			if(show_seta==1){
				GUI.DrawTexture(new Rect(738,643,42,43),seta_tutorial_right); 
			}
        
		}else if(info_window_pg==3){
			// Page 3 draws nothing and reads no input. Its first pass with info_clicked at 0 sets
			// info_mini_window and minigame_started, which stops OnGUI building briefings and
			// switches to the tower cursor.
			show_seta=0;
			if(info_clicked==0){
				info_mini_window=1;
				info_clicked+=1;
				minigame_started=1;
				miniGame_really_over=0;
				audio2.SendMessage("PlayOne",gui_mouse_click);
				yield return new WaitForSeconds(0.2f);
           
			}else{
				info_clicked+=1;
			}
			if(info_clicked==2){
				info_clicked=0;
			}       
		}	   	
	}
	public  IEnumerator show_minigameObjectives1 (){
		GUI.skin.font=myFont;
		// minigameTime is set to 21 on every pass of every page, so the mini-game clock cannot run
		// down while this briefing is shown.
		minigameTime=21.0f;
		miniGame_really_over=0;
		if(info_window_pg==1){
			minigameTime=21.0f;
			miniGame_really_over=0;
			GUI.DrawTexture(new Rect(201,330,512,181),tutPage); 
			GUI.Label(new Rect(360, 374, 401, 30), "Impeça que os Saqueadores peguem minhas armas");        
			GUI.Label(new Rect(360, 394, 401, 30), "e moedas!!"  );        
			GUI.Label(new Rect(360, 414, 401, 30), "aperte botao esquerdo");
			time_to_boing+= Time.deltaTime;
			if(time_to_boing>=0.6f){
				if(show_seta==1){
					show_seta=0;
				}else{
					show_seta=1;
				}
				time_to_boing=0;
				if(show_seta==1){
					SendMessage("speak_2");			
				}
			}
			
			
			if(show_seta==1){
					GUI.DrawTexture(new Rect(738,643,42,43),seta_tutorial_right); 
			}
			if(Input.GetButtonDown("Mouse Esquerdo")){  
				if(info_clicked==0){
					info_clicked+=1;
					audio2.SendMessage("PlayOne",gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					if(info_window_pg==1){
						info_window_pg=2;
					}
				}else{
					info_clicked+=1;
				}
				if(info_clicked==2){
					info_clicked=0;
				}
           
			}
    	}else if(info_window_pg==2){
			GUI.DrawTexture(new Rect(201,330,512,181),tutPage); 
			GUI.Label(new Rect(360, 374, 401, 30), "Meu trabalho é cuidar da torre");        
			GUI.Label(new Rect(360, 394, 401, 30), "e o mouse dos soldados que atiram lá de cima!!"  );        
			GUI.Label(new Rect(360, 414, 401, 30), "O seu mouse você controla os cavaleiros que ");        
			GUI.Label(new Rect(360, 434, 401, 30), "jogam os ladrões pra fora do castelo.");  
			if(Input.GetButtonDown("Mouse Esquerdo")){  
				if(info_clicked==0){
					info_clicked+=1;
					audio2.SendMessage("PlayOne",gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					// The tower soldiers appear when leaving page 2, and show_well_done_minigame
					// hides them again.
					soldier_na_tower.renderer.enabled=true;
					soldier_bow.renderer.enabled=true;
					if(info_window_pg==2){
						info_window_pg=3;
					}
				}else{
					info_clicked+=1;
				}
				if(info_clicked==2){
					info_clicked=0;
				}
			}
    	}else if(info_window_pg==3){
			// As in the other briefings, the last page closes on its own on the first pass that
			// finds info_clicked at 0.
			if(info_clicked==0){
				info_mini_window=1;
				info_clicked+=1;
				minigame_started=1;
				miniGame_really_over=0;
				audio2.SendMessage("PlayOne",gui_mouse_click);
				yield return new WaitForSeconds(0.2f);
        	}else{
				info_clicked+=1;
			}
			if(info_clicked==2){
				info_clicked=0;
			}       
		}	   	
	}   
	public  IEnumerator show_minigameObjectives (){
		GUI.skin.font=myFont;
		minigameTime=21.0f;
		miniGame_really_over=0;
		if(info_window_pg==1){
			minigameTime=21.0f;
			miniGame_really_over=0;
			GUI.DrawTexture(new Rect(201,330,512,181),tutPage); 
			GUI.Label(new Rect(360, 374, 401, 30), "Mantenha o meu mouse só na ferradora por 10 segundos");        
			GUI.Label(new Rect(360, 394, 401, 30), "Fique de olho se todos os mouses estão na ferraria"  );        
			GUI.Label(new Rect(360, 414, 401, 30), "O tempo esta na barra do canto direito superior. ");        
			GUI.Label(new Rect(360, 434, 401, 30), "Derrube os ladrões apenas se ele estiver no meu mouse"  );        
			GUI.Label(new Rect(360, 454, 401, 30), "aperte botao esquerdo");
			time_to_boing+= Time.deltaTime;
			if(time_to_boing>=0.6f){
				if(show_seta==1){
					show_seta=0;
				}else{
					show_seta=1;
				}
				time_to_boing=0;
				if(show_seta==1){
					SendMessage("speak_2");			
				}
			}
			
			
			if(show_seta==1){
					GUI.DrawTexture(new Rect(738,643,42,43),seta_tutorial_right); 
			}
			if(Input.GetButtonDown("Mouse Esquerdo")){  
				if(info_clicked==0){
					info_clicked+=1;
					audio2.SendMessage("PlayOne",gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					if(info_window_pg==1){
						info_window_pg=2;
					}
				}else{
					info_clicked+=1;
				}
				if(info_clicked==2){
					info_clicked=0;
				}
           
			}
    	}else if(info_window_pg==2){
			GUI.DrawTexture(new Rect(201,330,512,181),tutPage); 
			GUI.Label(new Rect(360, 374, 401, 30), "Derrube os saqueadores afim de manter o sucesso");        
			GUI.Label(new Rect(360, 394, 401, 30), "do firjão do reinado! Tente não deixar eles chegarem na ferraria!!");        
			GUI.Label(new Rect(360, 414, 401, 30), "aperte botao esquerdo");
			GUI.Label(new Rect(360, 434, 401, 30), "");
			if(Input.GetButtonDown("Mouse Esquerdo")){  
				if(info_clicked==0){
					info_clicked+=1;
					audio2.SendMessage("PlayOne",gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					if(info_window_pg==2){
						info_window_pg=3;
					}
				}else{
					info_clicked+=1;
				}
				if(info_clicked==2){
					info_clicked=0;
				}
           
			}
    	}else if(info_window_pg==3){
			if(info_clicked==0){
				info_mini_window=1;
				info_clicked+=1;
				audio2.SendMessage("PlayOne",gui_mouse_click);

				minigame_started=1;
				miniGame_really_over=0;
				yield return new WaitForSeconds(0.2f);
           
			}else{
				info_clicked+=1;
			}
			if(info_clicked==2){
				info_clicked=0;
			}        
		}	   	
	}   
	/// <summary>
	/// Drives spawn lane 1 as a two-state loop on new_orc_line1Y. In state 1, an orc spawns each
	/// time the timer passes line1YTiming. In state 0, the timer counts up to waitTime_line1Y and
	/// then turns spawning back on.
	/// </summary>
	public void Line1Y (){
		if(new_orc_line1Y==1){
			minigame3_line1Y+= Time.deltaTime;
			if(minigame3_line1Y>line1YTiming){
				minigame3_line1Y=0.0f;
				orc1Y_Instanciated+=1;
				// The count is raised before the check, and the orc below is spawned even on the
				// tick that ends the burst, so a burst makes total_orc1Y + 1 orcs. With a total of
				// 3, ticks bring counts 1, 2 and 3, and then 4 ends the burst but still spawns.
				if(orc1Y_Instanciated>total_orc1Y){
					audio2.SendMessage("PlayOne",horses_sound);
					orc1Y_Instanciated=0;
					new_orc_line1Y=0;
					waitTime_line1Y=3.0f;
					// The integer Random.Range excludes its maximum, so the next burst size is 2
					// to 6. This lane's pause is fixed at 3 seconds, while most other lanes draw
					// theirs at random.
					total_orc1Y=Random.Range(2,7);
					minigame3_line1Y=0;
				}
				// Lanes 1 and 4 spawn at z = 12.72 from right-hand prefabs, and lanes 2, 3 and 5
				// spawn at z = -15.81 from orc_left2. The lanes' x values step by 3.76, from -3.76
				// to 11.28.
				GameObject orc = Instantiate(orc_right2 , new Vector3(0,0,0), Quaternion.identity) as GameObject;
				Vector3 orcPosition = orc.transform.position;
				orcPosition.z = 12.72f;
				orcPosition.x = -3.76f;
				orc.transform.position = orcPosition;
			}
		}else{
			minigame3_line1Y+= Time.deltaTime;
			if(minigame3_line1Y>waitTime_line1Y){
				minigame3_line1Y=0.0f;
				new_orc_line1Y=1;	
			}
		}		
	}
	public void Line2Y (){
		if(new_orc_line2Y==1){
			minigame3_line2Y+= Time.deltaTime;
			if(minigame3_line2Y>line2YTiming){
				minigame3_line2Y=0.0f;
				orc2Y_Instanciated+=1;
				if(orc2Y_Instanciated>total_orc2Y){
					audio2.SendMessage("PlayOne",horses_sound);
					orc2Y_Instanciated=0;
					new_orc_line2Y=0;
					// The burst size is 2 or 3, and the float Random.Range includes both ends, so
					// the pause is 3 to 5 seconds.
					total_orc2Y=Random.Range(2,4);
					waitTime_line2Y=Random.Range(3.0f, 5.0f);
					minigame3_line2Y=0;
				}
				GameObject orc = Instantiate(orc_left2 , new Vector3(0,0,0), Quaternion.identity) as GameObject;
				Vector3 orcPosition = orc.transform.position;
				orcPosition.z = -15.81f;
				orcPosition.x = 0;
				orc.transform.position = orcPosition;
			}
		}else{
			minigame3_line2Y+= Time.deltaTime;
			if(minigame3_line2Y>waitTime_line2Y){
				minigame3_line2Y=0.0f;
				new_orc_line2Y=1;	
			}
		}		
	}
	public void Line3Y (){
		if(new_orc_line3Y==1){
			minigame3_line3Y+= Time.deltaTime;
			if(minigame3_line3Y>line3YTiming){
				minigame3_line3Y=0.0f;
				orc3Y_Instanciated+=1;
				// Lane 3 ends its bursts without the horses sound, with sizes of 3 to 5 and pauses
				// of 1 to 3 seconds.
				if(orc3Y_Instanciated>total_orc3Y){
					orc3Y_Instanciated=0;
					new_orc_line3Y=0;
					total_orc3Y=Random.Range(3, 6);
					waitTime_line3Y=Random.Range(1.0f, 3.0f);
					minigame3_line3Y=0;
				}
				GameObject orc = Instantiate(orc_left2 , new Vector3(0,0,0), Quaternion.identity) as GameObject;
				Vector3 orcPosition = orc.transform.position;
				orcPosition.z = -15.81f;
				orcPosition.x = 3.76f;
				orc.transform.position = orcPosition;
			}
		}else{
			minigame3_line3Y+= Time.deltaTime;
			if(minigame3_line3Y>waitTime_line3Y){
				minigame3_line3Y=0.0f;
				new_orc_line3Y=1;	
			}
		}		
	}
	public void Line4Y (){
		if(new_orc_line4Y==1){
			minigame3_line4Y+= Time.deltaTime;
			if(minigame3_line4Y>line4YTiming){
				minigame3_line4Y=0.0f;
				orc4Y_Instanciated+=1;
				if(orc4Y_Instanciated>total_orc4Y){
					audio2.SendMessage("PlayOne",horses_sound);
					orc4Y_Instanciated=0;
					new_orc_line4Y=0;
					// Lane 4's burst size is fixed at 3, so with the extra spawn on the closing
					// tick, each burst after the first makes four orcs.
					total_orc4Y=3;
					waitTime_line4Y=Random.Range(4.0f, 7.0f);
					minigame3_line4Y=0;
				}
				GameObject orc = Instantiate(orc_right1 , new Vector3(0,0,0), Quaternion.identity) as GameObject;
				Vector3 orcPosition = orc.transform.position;
				orcPosition.z = 12.72f;
				orcPosition.x = 7.52f;
				orc.transform.position = orcPosition;
			}
		}else{
			minigame3_line4Y+= Time.deltaTime;
			if(minigame3_line4Y>waitTime_line4Y){
				minigame3_line4Y=0.0f;
				new_orc_line4Y=1;	
			}
		}		
	}
	public void Line5Y (){
		if(new_orc_line5Y==1){
			minigame3_line5Y+= Time.deltaTime;
			if(minigame3_line5Y>line5YTiming){
				minigame3_line5Y=0.0f;
				orc5Y_Instanciated+=1;
				// Lane 5 also ends its bursts silently, with a fixed size of 3 and a pause of 4 to
				// 7 seconds.
				if(orc5Y_Instanciated>total_orc5Y){
					orc5Y_Instanciated=0;
					new_orc_line5Y=0;
					total_orc5Y=3;
					waitTime_line5Y=Random.Range(4.0f, 7.0f);
					minigame3_line5Y=0;
				}
				GameObject orc = Instantiate(orc_left2 , new Vector3(0,0,0), Quaternion.identity) as GameObject;
				Vector3 orcPosition = orc.transform.position;
				orcPosition.z = -15.81f;
				orcPosition.x = 11.28f;
				orc.transform.position = orcPosition;
			}
		}else{
			minigame3_line5Y+= Time.deltaTime;
			if(minigame3_line5Y>waitTime_line5Y){
				minigame3_line5Y=0.0f;
				new_orc_line5Y=1;	
			}
		}		
	}
}
