/*
 * Handles cancelling a placement, playing sound effects, counting unit types, clearing spawn-grid
 * slots and spawning armored orcs for the in-game controller. Each sound goes to audio2 by
 * SendMessage("PlayOne") with one clip field, and the fight sounds pick one of three clips at
 * random. Clearing a slot takes two calls in order: ClearArrayX stores the column in positX, then
 * ClearArrayY zeroes that column in one of five lane arrays. Add_ArmoredOrc picks a prefab from
 * GAME_LEVEL and a roll, places it in a lane, then passes its final y and z to it. minus_fly
 * counts fly orcs down and stops the audio loop once none are left.
 */
using UnityEngine;
 
public partial class ingame_buttons : MonoBehaviour
{
	/// <summary>
	/// Plays the error clip, then moves every placement preview object to x = 100 and y = 40,
	/// keeping each one's own z. The longbow and bacamarte objects use y = 40.03 instead. Each
	/// block reads that object's position before changing it, so no z carries over from the
	/// previous object.
	/// </summary>
	public virtual void  Cancel_Placement (){
		audio2.SendMessage("PlayOne", error_audio); /// Audio
		// The position is written after x is set and again after y, so the object ends at (100,
		// 40, z) either way.
		var posp = machado_shield_trans.transform.position;
		posp.x = 100;
		machado_shield_trans.transform.position = posp;
	
		posp.y= 40;
		machado_shield_trans.transform.position = posp;
	
		posp = machado_hammer_trans.transform.position;
		posp.x = 100;
		machado_hammer_trans.transform.position = posp;
	
		posp.y= 40;
		machado_hammer_trans.transform.position = posp;
	
		posp = machado_hammer_shield_trans.transform.position;
		posp.x = 100;
		machado_hammer_shield_trans.transform.position = posp;
	
		posp.y= 40;
		machado_hammer_shield_trans.transform.position = posp;
	
		posp = machado_helmet_shield_trans.transform.position;
		posp.x = 100;
		machado_helmet_shield_trans.transform.position = posp;
	
		posp.y= 40;
		machado_helmet_shield_trans.transform.position = posp;
	
	
	
	
	
		//// UNITS
		posp = arqueiro_golden_trans.transform.position;
		posp.x = 100;
		arqueiro_golden_trans.transform.position = posp;
	
		posp.y= 40;
		arqueiro_golden_trans.transform.position = posp;
	
	
	
		posp = arqueiro_golden_helmet_trans.transform.position;
		posp.x = 100;
		arqueiro_golden_helmet_trans.transform.position = posp;
	
		posp.y= 40;
		arqueiro_golden_helmet_trans.transform.position = posp;
	
	
	
		posp = knight_axe_trans.transform.position;
		posp.x = 100;
		knight_axe_trans.transform.position = posp;
	
		posp.y= 40;
		knight_axe_trans.transform.position = posp;
	
	
	
		posp = knight_golden_axe_trans.transform.position;
		posp.x = 100;
		knight_golden_axe_trans.transform.position = posp;
	
		posp.y= 40;
		knight_golden_axe_trans.transform.position = posp;
	
	
	
		posp = knight_golden_sword_trans.transform.position;
		posp.x = 100;
		knight_golden_sword_trans.transform.position = posp;
	
		posp.y= 40;
		knight_golden_sword_trans.transform.position = posp;
	
	
	
		posp = knight_golden_hammer_trans.transform.position;
		posp.x = 100;
		knight_golden_hammer_trans.transform.position = posp;
	
		posp.y= 40;
		knight_golden_hammer_trans.transform.position = posp;
		
		
		
		posp = longbow_chainmail_trans.transform.position;
		posp.x = 100;
		longbow_chainmail_trans.transform.position = posp;
	
		// The longbow and bacamarte objects take 40.03 rather than 40.
		posp.y= 40.03f;
		longbow_chainmail_trans.transform.position = posp;
	
	
	
		posp = longbow_chainmailfull_trans.transform.position;
		posp.x = 100;
		longbow_chainmailfull_trans.transform.position = posp;
	
		posp.y= 40.03f;
		longbow_chainmailfull_trans.transform.position = posp;
	
		
		
		
		posp = bolas_horns_trans.transform.position;
		posp.x = 100;
		bolas_horns_trans.transform.position = posp;
	
		posp.y= 40;
		bolas_horns_trans.transform.position = posp;
	
	
	
		posp = bolas_helmet_trans.transform.position;
		posp.x = 100;
		bolas_helmet_trans.transform.position = posp;
	
		posp.y= 40;
		bolas_helmet_trans.transform.position = posp;
	
	
	
		posp = bolas_helmet_horns_trans.transform.position;
		posp.x = 100;
		bolas_helmet_horns_trans.transform.position = posp;
	
		posp.y= 40;
		bolas_helmet_horns_trans.transform.position = posp;
	
	
	
		posp = bacamarte_helmet_shotgun_trans.transform.position;
		posp.x = 100;
		bacamarte_helmet_shotgun_trans.transform.position = posp;
	
		posp.y= 40.03f;
		bacamarte_helmet_shotgun_trans.transform.position = posp;
	
	
		posp = bacamarte_helmet_trans.transform.position;
		posp.x = 100;
		bacamarte_helmet_trans.transform.position = posp;
	
		posp.y= 40.03f;
		bacamarte_helmet_trans.transform.position = posp;
	
		posp = bacamarte_shotgun_trans.transform.position;
		posp.x = 100;
		bacamarte_shotgun_trans.transform.position = posp;
	
		posp.y= 40.03f;
		bacamarte_shotgun_trans.transform.position = posp;
	
	
	
		posp = bacamarte_trans.transform.position;
		posp.x = 100;
		bacamarte_trans.transform.position = posp;
	
		posp.y= 40.03f;
		bacamarte_trans.transform.position = posp;
		
		
		posp = longbow_trans.transform.position;
	posp.x = 100;
		longbow_trans.transform.position = posp;
	
		posp.y= 40.03f;
		longbow_trans.transform.position = posp;
	
	
		posp = knight_trans.transform.position;
		posp.x = 100;
		knight_trans.transform.position = posp;
	
		posp.y= 40;
		knight_trans.transform.position = posp;
	
	
		posp = bolas_trans.transform.position;
		posp.x = 100;
		bolas_trans.transform.position = posp;
	
		posp.y= 40;
		bolas_trans.transform.position = posp;
	
		posp = arqueiro_trans.transform.position;
		posp.x = 100;
		arqueiro_trans.transform.position = posp;
	
		posp.y= 40;
		arqueiro_trans.transform.position = posp;
	
	
		posp = machado_trans.transform.position;
		posp.x = 100;
		machado_trans.transform.position = posp;
	
		posp.y= 40;
		machado_trans.transform.position = posp;
	
	
	
	
	
	
	
		posp = bomb_trans.transform.position;
		posp.x = 100;
		bomb_trans.transform.position = posp;
	
		posp.y= 40;
		bomb_trans.transform.position = posp;
	
	
	
		posp = rock_trans.transform.position;
		posp.x = 100;
		rock_trans.transform.position = posp;
	
		posp.y= 40;
		rock_trans.transform.position = posp;
	
	
	
		posp = water_trans.transform.position;
		posp.x = 100;
		water_trans.transform.position = posp;
	
		posp.y= 40;
		water_trans.transform.position = posp;
	
	
	
		posp = water_trans_special.transform.position;
		posp.x = 100;
		water_trans_special.transform.position = posp;
	
		posp.y= 40;
		water_trans_special.transform.position = posp;
		
		
		
		// TornoTrans is the last object moved, and it gets the same x = 100, y = 40 as the rest.
		posp = TornoTrans.transform.position;
		posp.x = 100;
		TornoTrans.transform.position = posp;
	
		posp.y= 40;
		TornoTrans.transform.position = posp;
		
		
	
	}
	
	
	
	/// <summary>
	/// Each sound method below only forwards one clip to audio2. SendMessage needs a PlayOne method
	/// on a component of audio2's GameObject; without one, Unity's default options log an error.
	/// </summary>
	public virtual void  GUI_error (){
		audio2.SendMessage("PlayOne", gui_mouse_error); /// Audio
	}
	
	public virtual void GUI_boing (){
		audio2.SendMessage("PlayOne", gui_going); /// Audio
	}
	
	
	public virtual void  GUI_click (){
		audio2.SendMessage("PlayOne", gui_mouse_click); /// Audio
	}
	
	
	public virtual void  Add_Unit (){
		audio2.SendMessage("PlayOne", gui_unit_added); /// Audio
	}
	
	
	public virtual void  Delete_Unit (){
		audio2.SendMessage("PlayOne", gui_unit_deleted); /// Audio
	}
	
	public virtual void  Unit_Over (){
		audio2.SendMessage("PlayOne", gui_mouse_over); /// Audio
	}
	
	
	
	/// <summary>
	/// heli_explode and BombExplodes both play the same Explosion clip.
	/// </summary>
	public virtual void heli_explode (){
		audio2.SendMessage("PlayOne", Explosion); /// Audio
	
	}
	
	public virtual void BombExplodes (){
		audio2.SendMessage("PlayOne", Explosion); /// Audio
	}
	
	
	public virtual void Bolas_Hitting (){
		audio2.SendMessage("PlayOne", bolasHit); /// Audio
	}
	
	
	
	public virtual void Arrow_Hitting (){
		audio2.SendMessage("PlayOne", arrowHit); /// Audio
	}
	
	
	public virtual void Arrow_Shoot (){
		audio2.SendMessage("PlayOne", arrow_Shoot_audio); /// Audio
	}
	
	
	public virtual void Bolas_Shoot (){
		audio2.SendMessage("PlayOne", bolas_Shoot_audio); /// Audio
	}
	
	public virtual void Shotgun (){
		audio2.SendMessage("PlayOne", Shotgun_audio); /// Audio
	}
	
	
	public virtual void Punches_Fight (){
	
	
		int val;
		// Random.Range with ints excludes the upper bound, so val is 0..149. That gives npunch1 51
		// values (0..50), npunch2 49 values (51..99) and npunch3 50 values (100..149). For
		// example, val = 99 plays npunch2 and val = 100 plays npunch3.
		val = Random.Range(0,150);
	
		
		if(val <= 50){
		audio2.SendMessage("PlayOne", npunch1); /// Audio
		}
		else if(val > 50 && val <100){
		audio2.SendMessage("PlayOne", npunch2); /// Audio
		}
		else {
		audio2.SendMessage("PlayOne", npunch3); /// Audio
		}
		
	}
	
	public virtual void Sword_Fight (){
	
	
		int val;
	
		// val is 0..89, so sword1 gets 0..30 (31 values), sword2 gets 31..60 (30 values) and
		// sword3 gets 61..89 (29 values).
		val = Random.Range(0,90);
	
	
	
		
		if(val <= 30){
		audio2.SendMessage("PlayOne", sword1); /// Audio
		}
		else if(val > 30 && val <=60){
		audio2.SendMessage("PlayOne", sword2); /// Audio
		}
		else if(val > 60){
		audio2.SendMessage("PlayOne", sword3); /// Audio
		}
		
	}
	
	
	
	
	public virtual void  Add_Score (){
	
	// Each call adds a fixed 30 to TotalCash before the score clip plays, so three calls add 90.
	TotalCash = TotalCash+30;
	
	audio2.SendMessage("PlayOne", Score); /// Audio
	
	
	
	}
	
	
	/// <summary>
	/// Raises one unit-type counter: 1 for archers, 2 for shotgun and 3 for bolas. Any other value
	/// changes nothing.
	/// </summary>
	public virtual void Addtipo(int unidade)
	{
	if(unidade == 1){
		currentArcherCap++;
	}
	
	else if(unidade== 2){
	currentShotgunCap++;
	}
	else if(unidade== 3){
	currentBolasCap++;
	}
	
	}
	
	
	/// Spawn management
	
	public virtual void ClearArrayX(int posX){
	
	
	// Only stores the column. ClearArrayY reads positX later, so ClearArrayX must be called first
	// for each slot. Otherwise the column from an earlier call gets cleared.
	positX = posX;
	
	}
	
	/// <summary>
	/// Sets the slot at column positX to 0 in the lane array picked by posY (1..5). A posY outside
	/// 1..5 clears nothing. A positX outside the array's bounds throws IndexOutOfRangeException.
	/// </summary>
	public virtual void ClearArrayY(int posY){
	
	
			if(posY == 1){
			ActiveHumans1[positX] = 0;
			}
			if(posY == 2){
			ActiveHumans2[positX] = 0;
			}
			if(posY == 3){
			ActiveHumans3[positX] = 0;
			}
			if(posY == 4){
			ActiveHumans4[positX] = 0;
			}
			if(posY == 5){
			ActiveHumans5[positX] = 0;
			}
	
	
	
	}
	

	
	public virtual void Add_ArmoredOrc(int orcY){
	
	GameObject newOrc;
	
	int rno;
	
	// rno is 0..99. It picks the prefab here and, further down, decides the y nudge.
	rno = Random.Range(0,100);
	
	
		// Level 4 always spawns the plain ArmoredOrc. Every other level spawns ArmoredOrc when rno
		// < 50 and ArmoredOrcElite otherwise. For example, rno = 72 on level 5 gives the elite.
		if(GAME_LEVEL == 4){
		// The orc is created at the origin and moved into its lane below.
		newOrc =  Instantiate (ArmoredOrc, new Vector3 (0, 0,0), Quaternion.identity) as GameObject;
		}
		else if(GAME_LEVEL == 5){
		
				if(rno < 50){
				newOrc =  Instantiate (ArmoredOrc, new Vector3 (0, 0,0), Quaternion.identity) as GameObject;
				}
				else{
				newOrc =  Instantiate (ArmoredOrcElite, new Vector3 (0, 0,0), Quaternion.identity) as GameObject;
				}
		
		
		}
		else{
		
				if(rno < 50){
				newOrc =  Instantiate (ArmoredOrc, new Vector3 (0, 0,0), Quaternion.identity) as GameObject;
				}
				else{
				newOrc =  Instantiate (ArmoredOrcElite, new Vector3 (0, 0,0), Quaternion.identity) as GameObject;
				}
		
		
		}
	
	
	
		// The spawn starts at x = 15. The lane sets z, 50 down to 10 in steps of 10 (the z that
		// Bomb, the water tiles and the units of that lane have), and sets y from a base plus that
		// lane's offset. For example, lane 3 with offsetY3 = 0 gives z = 30 and y = -0.96. A lane
		// outside 1..5 keeps only the x change, so the orc stays at y = 0 and z = 0.
		Vector3 orcPos = newOrc.transform.position;
		orcPos.x = 15;
		newOrc.transform.position = orcPos;
		if(orcY == 1){
		orcPos.z = 50;
		
		orcPos.y = 4.6f + offsetY;
		newOrc.transform.position = orcPos;
		} 
		else if(orcY == 2){
		orcPos.z = 40;
		
		orcPos.y = 1.8f + offsetY2;
		newOrc.transform.position = orcPos;
		}
		else if(orcY == 3){
		orcPos.z = 30;
		
		orcPos.y = -0.96f + offsetY3;
		newOrc.transform.position = orcPos;
		}
		
		else if(orcY == 4){
		orcPos.z = 20;
		
		orcPos.y = -3.79f + offsetY4;
		newOrc.transform.position = orcPos;
		}
		
		else if(orcY == 5){
		orcPos.z = 10;
		
		orcPos.y = -6.56f + offsetY5;
		newOrc.transform.position = orcPos;
		}
		
		


	// The test matches the elite roll, rno >= 50, so it moves the orc 0.1 lower in y, as
	// Add_HeavyOrc lifts its elite's offset. On level 4 this also moves the plain orc, since the
	// same roll is used. It runs after the lane placement, so the nudge applies on top of the
	// lane offset and leaves the lane z as it is.
	if(rno >= 50){
	orcPos.y -= 0.1f;
	newOrc.transform.position = orcPos;
	}

		
		// These run after the lane placement and the nudge, so the orc gets its final z and its
		// lowered y. SendMessage passes them as floats to a SetZ and a SetY receiver on the orc.
		newOrc.SendMessage("SetZ",newOrc.transform.position.z); 
		newOrc.SendMessage("SetY",newOrc.transform.position.y); 
	
	} // END Add_ArmoredOrc
	
	/// <summary>
	/// Each call lowers current_fly_orcs by one. Once the count is 0 or below, StopLoop is sent to
	/// audio2. Any later call lowers the count below zero and sends StopLoop again.
	/// </summary>
	public virtual void minus_fly(){
	
	current_fly_orcs--;
	if(current_fly_orcs <= 0){
	audio2.SendMessage("StopLoop");
	}
	
	}
}
