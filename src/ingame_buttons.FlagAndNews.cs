/*
 * Part of an in-game UI component that parks a set of cursor and preview objects off screen,
 * animates a flag by cycling textures, draws a per-level notice about a newly available unit or
 * tool, sets the GUI tint and throttles a click sound. The drawing methods call immediate-mode GUI
 * functions, so they only work when invoked during an OnGUI pass. The flag frame, the level latch
 * and the click counter live in fields, so their effects build up across repeated calls, usually
 * one per frame or GUI event.
 */
using UnityEngine;

public partial class ingame_buttons : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Sets world x to -100 and then y to -90 in two separate writes, reading the position back in
	/// between; z is left unchanged. The object stays active but is moved far outside the visible
	/// area.
	/// </summary>
	private void HideOffScreen(UnityEngine.Transform target){
		UnityEngine.Vector3 position = target.position;
		position.x = -100;
		target.position = position;
		position = target.position;
		position.y = -90;
		target.position = position;
	}

	/// <summary>
	/// Clears UnitType, then parks each listed object. If any reference here is unassigned,
	/// accessing its transform throws, and the objects after it in the list keep their positions.
	/// </summary>
	public virtual void  Reset_movingCursor (){
		UnitType = 0;
		HideOffScreen(machado_shield_trans.transform);
		HideOffScreen(machado_hammer_trans.transform);
		HideOffScreen(machado_hammer_shield_trans.transform);
		HideOffScreen(machado_helmet_shield_trans.transform);
		HideOffScreen(arqueiro_golden_trans.transform);
		HideOffScreen(arqueiro_golden_helmet_trans.transform);
		HideOffScreen(knight_axe_trans.transform);
		HideOffScreen(knight_golden_axe_trans.transform);
		HideOffScreen(knight_golden_sword_trans.transform);
		HideOffScreen(knight_golden_hammer_trans.transform);
		HideOffScreen(longbow_chainmail_trans.transform);
		HideOffScreen(longbow_chainmailfull_trans.transform);
		HideOffScreen(bolas_horns_trans.transform);
		HideOffScreen(bolas_helmet_trans.transform);
		HideOffScreen(bolas_helmet_horns_trans.transform);
		HideOffScreen(bacamarte_shotgun_trans.transform);
		HideOffScreen(bacamarte_helmet_trans.transform);
		HideOffScreen(bacamarte_helmet_shotgun_trans.transform);
		HideOffScreen(bacamarte_trans.transform);
		HideOffScreen(longbow_trans.transform);
		HideOffScreen(knight_trans.transform);
		HideOffScreen(bolas_trans.transform);
		HideOffScreen(arqueiro_trans.transform);
		HideOffScreen(machado_trans.transform);
		HideOffScreen(bomb_trans.transform);
		HideOffScreen(rock_trans.transform);
		HideOffScreen(water_trans.transform);
		HideOffScreen(TornoTrans.transform);
		HideOffScreen(water_trans_special.transform);
		HideOffScreen(hand_obj.transform);
	}
	
		
	/// <summary>
	/// Advances the flag one step every 0.2 seconds of accumulated frame time, then draws the
	/// current frame. It also starts PlayOrcsLoose on every call, not only when the frame changes.
	/// </summary>
	public virtual void  PlayFlag (){
		flagTime += UnityEngine.Time.deltaTime;
		StartCoroutine(PlayOrcsLoose());
		// The step ping-pongs between frames 1 and 5. For example, going down from 3 gives 2, then
		// 1, then 0. At 0 it is immediately replaced by 2 and the direction flips. Going up gives
		// 3, 4, 5, then 6, which becomes 4 with the direction flipped back. So 0 and 6 are never
		// drawn.
		if(flagTime > 0.2f){flagTime = 0;
			if(goDown == 0){
				flagID --;
				if(flagID <= 0){flagID = 2; goDown = 1;}
			}else{
				flagID ++;
				if(flagID >= 6){flagID = 4; goDown = 0;}
			}			
		}
		// Every frame uses the same rectangle. Any flagID outside 1 to 5 draws nothing on this
		// call.
		if(flagID == 5){
			GUI.DrawTexture(new UnityEngine.Rect(816,300,208,230), flag5, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);	
		}else if(flagID == 4){
			GUI.DrawTexture(new UnityEngine.Rect(816,300,208,230), flag4, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);	
		}else if(flagID == 3){
			GUI.DrawTexture(new UnityEngine.Rect(816,300,208,230), flag3, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);	
		}else if(flagID == 2){
			GUI.DrawTexture(new UnityEngine.Rect(816,300,208,230), flag2, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);	
		}else if(flagID == 1){
			GUI.DrawTexture(new UnityEngine.Rect(816,300,208,230), flag1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);	
		}		
	}
	
	
	/// <summary>
	/// Draws the two-line notice header in black with myFont6. It then resets the font to myFont3
	/// and the tint to white, keeping the current alpha. These are fixed values, not whatever was
	/// set before the call.
	/// </summary>
	public virtual void  newUnit (){
		GUI.skin.font = myFont6;
		GUI.color = new UnityEngine.Color(0, 0, 0, GUI.color.a);
		GUI.Label(new UnityEngine.Rect(385,205,600,92), loc.GetText("unit_selected"));
		GUI.Label(new UnityEngine.Rect(385,252,600,92), loc.GetText("unit_selected2"));
		GUI.skin.font = myFont3;
		GUI.color = new UnityEngine.Color(1, 1, 1, GUI.color.a);
	}
	/// <summary>
	/// Same layout as newUnit, except that the second line uses the unit_selected3 text and starts
	/// 8 pixels further right.
	/// </summary>
	public virtual void  newUnitUpgrades (){
		GUI.skin.font = myFont6;
		GUI.color = new UnityEngine.Color(0, 0, 0, GUI.color.a);
		GUI.Label(new UnityEngine.Rect(385,205,600,92), loc.GetText("unit_selected"));
		GUI.Label(new UnityEngine.Rect(393,252,600,92), loc.GetText("unit_selected3"));
		GUI.skin.font = myFont3;
		GUI.color = new UnityEngine.Color(1, 1, 1, GUI.color.a);
	}
	/// <summary>
	/// Header variant used for war tools. Both lines use their own text keys and start at x 335
	/// instead of 385.
	/// </summary>
	public virtual void  newWarTool (){
		GUI.skin.font = myFont6;
		GUI.color = new UnityEngine.Color(0, 0, 0, GUI.color.a);
		GUI.Label(new UnityEngine.Rect(335,205,600,92), loc.GetText("unit_selected4"));
		GUI.Label(new UnityEngine.Rect(335,252,600,92), loc.GetText("unit_selected5"));
		GUI.skin.font = myFont3;
		GUI.color = new UnityEngine.Color(1, 1, 1, GUI.color.a);
	}	
	
	/// <summary>
	/// An oldLevel of -1 works as an unset marker. The first call copies GAME_LEVEL into it, and
	/// later changes to GAME_LEVEL have no effect here while oldLevel keeps that value.
	/// </summary>
	public virtual void  checkLevelNews (){
		if(oldLevel == -1){
			oldLevel = GAME_LEVEL;
		}
		// Each listed level draws one header plus one icon at its own size and position. Levels 6,
		// 13, 18, 23 and 28 use the war-tool header. Levels with no branch, such as 9, 10, 17, 24
		// or anything above 32, draw nothing.
		if(oldLevel == 1){			
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,159,139), Nbutton5, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 2){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,113,167), Nbutton3_1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 3){
			newUnit();			
			GUI.DrawTexture(new UnityEngine.Rect(410,350,113,159), Nbutton3_2, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 4){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,113,167), Nbutton3_3, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 5){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,151,177), Nbutton3_4, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 6){			
			newWarTool();
			GUI.DrawTexture(new UnityEngine.Rect(430,390,117,100), bomb_button1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 7){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,141,133), Nbutton1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 8){			
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,153,127), Nbutton6, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 11){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,171,122), Nbutton6_1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 12){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,154,138), Nbutton5_1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 13){	
			newWarTool();
			GUI.DrawTexture(new UnityEngine.Rect(425,380,80,80), honey_jar, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 14){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,156,160), Nbutton5_2, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 15){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(380,350,171,122), Nbutton6_2, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 16){			
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(380,350,208,127), Nbutton6_3, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 18){			
			newWarTool();
			GUI.DrawTexture(new UnityEngine.Rect(420,370,128,114), Nbutton_hand1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 19){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,140,147), Nbutton2, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 20){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,133,133), Nbutton1_1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 21){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,177,146), Nbutton6_4, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 22){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,134,160), Nbutton1_2, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 23){
			newWarTool();
			GUI.DrawTexture(new UnityEngine.Rect(375,360,200,114), Nbutton10, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);	
		}else if(oldLevel == 25){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,148,155), Nbutton4, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 26){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,350,132,147), Nbutton2_1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 27){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(440,300,134,160), Nbutton1_6, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 28){
			newWarTool();
			GUI.DrawTexture(new UnityEngine.Rect(375,340,200,200), NButton_rock, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);	
		}else if(oldLevel == 29){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,320,139,174), NButton_bolas_guy_helmet, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 30){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,330,142,147), Nbuttonlongbow_full_armor, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 31){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,320,139,155), NButton_bolas_guy_picos, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		}else if(oldLevel == 32){
			newUnit();
			GUI.DrawTexture(new UnityEngine.Rect(410,320,139,174), NButton_bolas_guy_full, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);			
		}
	}
	
	/// <summary>
	/// Changes only the RGB tint and keeps the existing alpha, so a fade already applied to the GUI
	/// survives.
	/// </summary>
	public virtual void  color_Black (){
		GUI.color = new UnityEngine.Color(0, 0, 0, GUI.color.a);
	}
	/// <summary>
	/// White counterpart of color_Black, also keeping the alpha.
	/// </summary>
	public virtual void  color_White (){
		GUI.color = new UnityEngine.Color(1, 1, 1, GUI.color.a);
	}
	
	/// <summary>
	/// The cooldown counts calls, not time. Call 1 plays the sound and sets fclick to 1. Calls 2 to
	/// 201 raise it, and at 201 it wraps to 0. So call 202 plays again, giving at most one click
	/// per 201 calls.
	/// </summary>
	public virtual void  PlayClick (){
		if(fclick == 0){
			fclick = 1;
			audio2.audio.PlayOneShot(gui_mouse_click);	
		}else{
			fclick ++;
			if(fclick > 200){fclick = 0;}
		}
	}
}
