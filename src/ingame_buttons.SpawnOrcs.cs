/*
 * Drives a self-repeating spawn loop. Each call draws a lane from 0 to 99, picks a unit code named
 * choice from a table chosen by GAME_LEVEL and theLevelTime, passes the lane to the Add_ method
 * whose range holds choice, and then queues its own next call through Invoke with a delay that
 * also depends on level and time. While menu_open is set it only re-queues itself every 3 seconds.
 * The shared fields involved are only read here, never written. When the gate on miniGame, Spawn
 * and GameOver fails, no next call is queued and the loop stops until Spawn_Orcs is called again.
 */
using UnityEngine;
using System .Collections;

public partial class ingame_buttons: MonoBehaviour {
/// <summary>
/// One tick of the loop. Each later tick is queued by passing this method's name as a string to
/// Invoke. Renaming the method therefore means updating every such string, or the queued calls no
/// longer reach it and spawning ends after one tick.
/// </summary>
public virtual void Spawn_Orcs (){
// lane is 1 to 5. number is reused as scratch for every percentage draw in
// this call.
int number, lane = default(int );
// With a menu open the tick does nothing but queue another check 3 seconds later: no draw, no
// spawn and none of the level delays below. This branch sits outside the gate, so the polling goes
// on whatever miniGame, Spawn or GameOver hold. The normal path resumes on the first tick after
// menu_open turns false.
if (menu_open ){
Invoke ("Spawn_Orcs" , 3 );
}
else {
// Gate for both spawning and rescheduling, because the canSpawn dispatch and the whole Invoke
// chain at the end sit inside this block. If miniGame is nonzero, Spawn is not 1 or GameOver is
// nonzero, the method returns without queuing anything, and this is where the loop ends.
if ((miniGame == 0 && Spawn == 1 && GameOver == 0 )){
// Random.Range with int arguments excludes its upper bound, so number runs from 0 to 99. The tests
// below give lane 1 the values 0 to 20 (21 of them), lane 2 21 to 40, lane 3 41 to 60, lane 4 61
// to 79 (19 of them) and lane 5 80 to 99, so every draw leaves a lane set.
number = Random .Range (0 , 100 );
if (number <= 20 ){
lane = 1 ;
}
else {
if ((number > 20 && number <= 40 )){
lane = 2 ;
}
}
// This pair is not chained by else to the lane 1 and 2 tests and runs for every draw, but its
// ranges start above 40, so it never replaces lane 1 or 2.
if ((number > 40 && number <= 60 )){
lane = 3 ;
}
else {
if ((number > 60 && number <= 80 )){
lane = 4 ;
}
}
// Uses >= where the earlier tests use >, so a draw of exactly 80 first gets lane 4 above and is
// then moved to lane 5 here. That is why lane 4 ends with one value fewer than lanes 2, 3 and 5.
if (number >= 80 ){
lane = 5 ;
}
// Fallback code from 0 to 69, overwritten on nearly every path below. The only cases left
// unassigned are the 30-to-43 bands from level 26 on, where a draw of 65 or more matches no
// branch. There this value reaches the dispatch as it stands, so any unit range can result,
// including 61 to 69 for Add_OrcDaVinci.
int choice = Random .Range (0 , 70 );
// Levels 2 and below, which also covers 0 or negative values, and level 3 always use code 5. The
// dispatch sends that code to Add_OrcSoldier, whatever the time.
if (GAME_LEVEL <= 2 ){
choice = 5 ;
}
else {
if (GAME_LEVEL == 3 ){
choice = 5 ;
}
else {
if (GAME_LEVEL == 4 ){
// Levels 4 to 7 share one shape. Above a time threshold the code is fixed at 5; otherwise one draw
// gives 5 under a cut-off and 15 from it up. Level 4 uses threshold 30 and cut 50, and levels 5, 6
// and 7 use thresholds 30, 40 and 44 with cuts 30, 40 and 65. At level 5 with theLevelTime 20, a
// draw of 29 gives 5 and a draw of 30 gives 15, so 70 percent of spawns go to Add_ArmoredOrc.
if ((theLevelTime > 30 )){
choice = 5 ;
}
else {
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 5 ;
}
else {
choice = 15 ;
}
}
}
else {
if (GAME_LEVEL == 5 ){
if ((theLevelTime > 30 )){
choice = 5 ;
}
else {
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 5 ;
}
else {
choice = 15 ;
}
}
}
else {
if (GAME_LEVEL == 6 ){
if ((theLevelTime > 40 )){
choice = 5 ;
}
else {
number = Random .Range (0 , 100 );
if (number < 40 ){
choice = 5 ;
}
else {
choice = 15 ;
}
}
}
else {
if (GAME_LEVEL == 7 ){
if ((theLevelTime > 44 )){
choice = 5 ;
}
else {
number = Random .Range (0 , 100 );
if (number < 65 ){
choice = 5 ;
}
else {
choice = 15 ;
}
}
}
else {
// Level 8 has three time bands. From 48 up the code is fixed at 5. From 30 to under 48 a draw
// under 15 gives 5 and the rest give 15. Under 30 the draw splits 0 to 29 into 35, 30 to 80 into
// 15 and 81 to 99 into 5, so a draw of 80 still gives 15 because that test is inclusive.
if (GAME_LEVEL == 8 ){
if ((theLevelTime >= 48 )){
choice = 5 ;
}
else {
if ((theLevelTime >= 30 && theLevelTime < 48 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 5 ;
}
else {
choice = 15 ;
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 35 ;
}
else {
if ((number >= 30 && number <= 80 )){
choice = 15 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
else {
// Level 9 repeats level 8's shape with the middle band starting at 34. Its low band splits 0 to 39
// into 35, 40 to 75 into 15 and 76 to 99 into 5.
if (GAME_LEVEL == 9 ){
if ((theLevelTime >= 48 )){
choice = 5 ;
}
else {
if ((theLevelTime >= 34 && theLevelTime < 48 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 5 ;
}
else {
choice = 15 ;
}
}
else {
if ((theLevelTime < 34 )){
number = Random .Range (0 , 100 );
if (number < 40 ){
choice = 35 ;
}
else {
if ((number >= 40 && number <= 75 )){
choice = 15 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
else {
// Level 10 brings in code 55, which the dispatch sends to Add_OrcArcher. Between 34 and 45 a draw
// of 0 to 14 gives 5, 15 to 34 gives 55 and 35 up gives 15. Under 34 the split is 0 to 29 into 35,
// 30 to 60 into 15, 61 to 89 into 55 and 90 to 99 into 5.
if (GAME_LEVEL == 10 ){
if ((theLevelTime >= 45 )){
choice = 5 ;
}
else {
if ((theLevelTime >= 34 && theLevelTime < 45 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 5 ;
}
else {
if ((number >= 15 && number < 35 )){
choice = 55 ;
}
else {
choice = 15 ;
}
}
}
else {
if ((theLevelTime < 34 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 35 ;
}
else {
if ((number >= 30 && number <= 60 )){
choice = 15 ;
}
else if ((number > 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
else {
if (GAME_LEVEL == 11 ){
if ((theLevelTime >= 41 )){
choice = 5 ;
}
else {
// The test before this one already takes times of 41 and above. This band therefore only sees
// times from 38 to under 41, and times from 41 on get code 5.
if ((theLevelTime >= 38 && theLevelTime < 45 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 5 ;
}
else {
if ((number >= 15 && number < 35 )){
choice = 55 ;
}
else {
choice = 15 ;
}
}
}
else {
if ((theLevelTime < 38 )){
number = Random .Range (0 , 100 );
if (number < 20 ){
choice = 35 ;
}
else {
if ((number >= 20 && number <= 50 )){
choice = 15 ;
}
else if ((number > 50 && number < 90 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
else {
// Level 12 is the first whose late band is fixed at 55 rather than 5, so from 43 up every spawn
// calls Add_OrcArcher. From 38 to under 43 a draw gives 5 under 25, 55 from 25 to 69 and 35 from
// 70.
if (GAME_LEVEL == 12 ){
if ((theLevelTime >= 43 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 38 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 25 ){
choice = 5 ;
}
else {
if ((number >= 25 && number < 70 )){
choice = 55 ;
}
else {
choice = 35 ;
}
}
}
else {
if ((theLevelTime < 38 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 35 ;
}
else {
if ((number >= 30 && number <= 55 )){
choice = 15 ;
}
else if ((number > 55 && number < 80 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
else {
if (GAME_LEVEL == 13 ){
if ((theLevelTime >= 43 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
// Inside the 30-to-43 band there are two tables. Times above 34 use a three-way table without code
// 15. Times from 30 to 34 use a four-way table: 0 to 9 gives 5, 10 to 24 gives 15, 25 to 69 gives
// 55 and 70 up gives 35.
if ((theLevelTime > 34 )){
number = Random .Range (0 , 100 );
if (number < 20 ){
choice = 5 ;
}
else {
if ((number >= 20 && number < 75 )){
choice = 55 ;
}
else {
choice = 35 ;
}
}
}
else {
number = Random .Range (0 , 100 );
if (number < 10 ){
choice = 5 ;
}
else {
if ((number >= 10 && number < 25 )){
choice = 15 ;
}
else if ((number >= 25 && number < 70 )){
choice = 55 ;
}
else {
choice = 35 ;
}
}
}
}
else {
// Times under 30 split again at 20. Under 20 a draw gives 35 below 45, 15 from 45 to 70, 55 from
// 71 to 94 and 5 from 95. From 20 to under 30 the cuts move to 15, 60 and 85, so code 15 takes 46
// draws and becomes the most common result.
if ((theLevelTime < 20 )){
number = Random .Range (0 , 100 );
if (number < 45 ){
choice = 35 ;
}
else {
if ((number >= 45 && number <= 70 )){
choice = 15 ;
}
else if ((number > 70 && number < 95 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 60 )){
choice = 15 ;
}
else if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
}
else {
// Level 14 keeps level 13's late band and low tables but drops the split at 34. From 30 to under
// 43 a draw under 25 gives 5, 25 to 89 gives 55 and 90 up gives 35.
if (GAME_LEVEL == 14 ){
if ((theLevelTime >= 43 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 25 ){
choice = 5 ;
}
else {
if ((number >= 25 && number < 90 )){
choice = 55 ;
}
else {
choice = 35 ;
}
}
}
else {
if ((theLevelTime < 20 )){
number = Random .Range (0 , 100 );
if (number < 45 ){
choice = 35 ;
}
else {
if ((number >= 45 && number <= 70 )){
choice = 15 ;
}
else if ((number > 70 && number < 95 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 60 )){
choice = 15 ;
}
else if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 15 ){
if ((theLevelTime >= 43 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 25 ){
choice = 5 ;
}
else {
if ((number >= 25 && number < 85 )){
choice = 55 ;
}
else {
choice = 35 ;
}
}
}
else {
// This table has only three outcomes: under 25 gives 35, 25 to 70 gives 15 and 71 up gives 55. A
// draw of exactly 70 matches the inclusive test first, so the later >= 70 test only sees 71 to 99.
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 25 ){
choice = 35 ;
}
else {
if ((number >= 25 && number <= 70 )){
choice = 15 ;
}
else if ((number >= 70 )){
choice = 55 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 60 )){
choice = 15 ;
}
else if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 16 ){
if ((theLevelTime >= 43 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 25 ){
choice = 5 ;
}
else {
if ((number >= 25 && number < 85 )){
choice = 55 ;
}
else {
choice = 35 ;
}
}
}
else {
// Level 16 follows level 15, except that under 26 code 35 takes draws 0 to 54. That leaves 55 to
// 70 for code 15 and 71 up for code 55.
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 55 ){
choice = 35 ;
}
else {
if ((number >= 55 && number <= 70 )){
choice = 15 ;
}
else if ((number >= 70 )){
choice = 55 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
// From 26 to under 30, level 16 adds code 45, which the dispatch sends to AddOgre. A draw of 0 to
// 14 gives 35, 15 to 30 gives 15, 31 to 60 gives 45, 61 to 84 gives 55 and 85 up gives 5.
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
}
}
else {
// Level 17 starts its bands higher. From 93 the code is fixed at 55. From 50 to under 93 a draw
// gives 55 below 70, then 15, 45 and 35 in slices of 7, 8 and 10 values, and 5 for 95 to 99.
if (GAME_LEVEL == 17 ){
if ((theLevelTime >= 93 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 50 && theLevelTime < 93 )){
number = Random .Range (0 , 100 );
if (number < 70 ){
choice = 55 ;
}
else {
if ((number >= 70 && number < 77 )){
choice = 15 ;
}
else if ((number >= 77 && number < 85 )){
choice = 45 ;
}
else if ((number >= 85 && number < 95 )){
choice = 35 ;
}
else {
choice = 5 ;
}
}
}
else {
// This is not chained by else to the 50-to-93 test above. Under 20 both draws run and the second
// overwrites choice, so the table below is the one that holds there. From 20 to under 50 only this
// table applies.
if ((theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 55 ){
choice = 45 ;
}
else {
if ((number >= 55 && number <= 70 )){
choice = 35 ;
}
else if ((number >= 70 )){
choice = 55 ;
}
}
}
if ((theLevelTime < 20 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 5 ;
}
}
}
}
}
}
}
else {
// For level 18 the under-10 table and the 10-to-26 table are the same, so the split at 10 changes
// nothing for choice. The split still matters for the delay at the end, which is 1.7 seconds plus
// Dificuldade under 10 and 3 seconds plus Dificuldade from 10 to under 20.
if (GAME_LEVEL == 18 ){
if ((theLevelTime >= 43 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 25 ){
choice = 55 ;
}
else {
if ((number >= 25 && number < 45 )){
choice = 15 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 55 ){
choice = 45 ;
}
else {
if ((number >= 55 && number <= 70 )){
choice = 35 ;
}
else if ((number >= 70 )){
choice = 55 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 55 ){
choice = 45 ;
}
else {
if ((number >= 55 && number <= 70 )){
choice = 35 ;
}
else if ((number >= 70 )){
choice = 55 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
// Code 25 falls in the 21-to-30 range of the dispatch and so calls Add_Dragon. Here it takes draws
// 85 to 99.
choice = 25 ;
}
}
}
}
}
}
}
}
}
else {
// Level 19 keeps level 18's bands but reshapes the draws. Between 30 and 43, code 55 drops to
// draws 0 to 14 and code 15 takes 15 to 44. Under 10, code 35 widens to draws 55 to 90, leaving 91
// to 99 for 55.
if (GAME_LEVEL == 19 ){
if ((theLevelTime >= 43 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 55 ;
}
else {
if ((number >= 15 && number < 45 )){
choice = 15 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 55 ){
choice = 45 ;
}
else {
if ((number >= 55 && number <= 90 )){
choice = 35 ;
}
else if ((number >= 90 )){
choice = 55 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 70 )){
choice = 35 ;
}
else if ((number >= 70 )){
choice = 55 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 25 ;
}
}
}
}
}
}
}
}
}
else {
// Level 20 brings in code 80, which the dispatch sends to Add_OrcDaVinci. From 83 the code is
// fixed at 55. From 43 to under 83 a draw gives 55 under 30, 80 from 30 to 59 and 15 from 60.
if (GAME_LEVEL == 20 ){
if ((theLevelTime >= 83 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 43 && theLevelTime < 83 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 55 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 80 ;
}
else {
choice = 15 ;
}
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 55 ;
}
else {
if ((number >= 15 && number < 45 )){
choice = 15 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
else if ((theLevelTime > 35 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 55 ){
choice = 45 ;
}
else {
if ((number >= 55 && number <= 70 )){
choice = 35 ;
}
else if ((number >= 70 )){
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 70 )){
choice = 35 ;
}
else if ((number >= 70 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
else {
// Level 21's choice table is the same as level 20's, case for case. The two levels differ only in
// the delays at the end.
if (GAME_LEVEL == 21 ){
if ((theLevelTime >= 83 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 43 && theLevelTime < 83 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 55 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 80 ;
}
else {
choice = 15 ;
}
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 55 ;
}
else {
if ((number >= 15 && number < 45 )){
choice = 15 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
else if ((theLevelTime > 35 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 55 ){
choice = 45 ;
}
else {
if ((number >= 55 && number <= 70 )){
choice = 35 ;
}
else if ((number >= 70 )){
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 70 )){
choice = 35 ;
}
else if ((number >= 70 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
else {
// Level 22 follows level 20 but slots code 25 into the tables. From 30 to 43 it takes draws 30 to
// 44, under 10 it takes 71 to 79, and from 10 to 26 it takes 61 to 70.
if (GAME_LEVEL == 22 ){
if ((theLevelTime >= 83 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 43 && theLevelTime < 83 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 55 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 80 ;
}
else {
choice = 15 ;
}
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 55 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 25 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
else if ((theLevelTime > 35 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 55 ){
choice = 45 ;
}
else {
if ((number >= 55 && number <= 70 )){
choice = 35 ;
}
else if ((number > 70 && number < 80 )){
choice = 25 ;
}
else if ((number >= 80 )){
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 60 )){
choice = 35 ;
}
else if ((number > 60 && number <= 70 )){
choice = 25 ;
}
else if ((number >= 70 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
else {
// Level 23 shares level 22's upper bands and gives code 25 more room under 26. Under 10 it splits
// 0 to 34 into 45, 35 to 50 into 35, 51 to 74 into 25 and 75 up into 80.
if (GAME_LEVEL == 23 ){
if ((theLevelTime >= 83 )){
choice = 55 ;
}
else {
if ((theLevelTime >= 43 && theLevelTime < 83 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 55 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 80 ;
}
else {
choice = 15 ;
}
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 55 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 25 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
else if ((theLevelTime > 35 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 50 )){
choice = 35 ;
}
else if ((number > 50 && number < 75 )){
choice = 25 ;
}
else if ((number >= 75 )){
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 60 )){
// The earlier test is inclusive at 30 and this one is inclusive at 60. So a draw of 30 gives 35,
// draws 31 to 60 give 25, and the next test only sees 61 to 84 for code 55.
choice = 25 ;
}
else if ((number >= 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
else {
// Levels 24 and 25 use identical tables. From 63 up, a draw of 0 to 20 (21 values) gives 80 and
// the rest give 55.
if (GAME_LEVEL == 24 ){
if ((theLevelTime >= 63 )){
number = Random .Range (0 , 100 );
if (number <= 20 ){
choice = 80 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime >= 43 && theLevelTime < 63 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 55 ;
}
else {
// Both of these branches set 80, so draws 15 to 59 all give 80 and draws 60 to 99 give 15.
if ((number >= 15 && number < 30 )){
choice = 80 ;
}
else if ((number >= 30 && number < 60 )){
choice = 80 ;
}
else {
choice = 15 ;
}
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 55 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
// Code 60 is new in this band. The dispatch tests the 51-to-60 range before the >= 60 test, so 60
// calls Add_OrcArcher, not Add_OrcDaVinci.
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
else if ((theLevelTime > 35 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 50 )){
choice = 35 ;
}
else if ((number > 50 && number < 80 )){
choice = 25 ;
}
else if ((number >= 80 )){
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 60 )){
choice = 25 ;
}
else if ((number >= 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 25 ){
if ((theLevelTime >= 63 )){
number = Random .Range (0 , 100 );
if (number <= 20 ){
choice = 80 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime >= 43 && theLevelTime < 63 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 55 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 80 ;
}
else if ((number >= 30 && number < 60 )){
choice = 80 ;
}
else {
choice = 15 ;
}
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 55 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
else if ((theLevelTime > 35 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 50 )){
choice = 35 ;
}
else if ((number > 50 && number < 80 )){
choice = 25 ;
}
else if ((number >= 80 )){
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 60 )){
choice = 25 ;
}
else if ((number >= 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 85 )){
choice = 55 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 26 ){
if ((theLevelTime > 90 )){
choice = 55 ;
}
else {
// Between 80 and 90 half the draws give 5 and half give 80. Between 70 and 80 the code is fixed at
// 55. Between 60 and 70 it is again an even split of 5 and 80.
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 5 ;
}
else {
choice = 80 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 55 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 5 ;
}
else {
choice = 80 ;
}
}
else {
// The times the bands above leave out (60 and below, and exactly 70, 80 or 90) go on to this
// chain. Between 50 and 60 it sets 55. Above 43 up to 50, and from 30 to under 43, it draws
// again. At any other time above 35, which includes 60, choice comes from the 80-or-5 rule at
// the test below.
if ((theLevelTime > 50 && theLevelTime < 60 )){
choice = 55 ;
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 25 ;
}
else {
choice = 80 ;
}
}
else {
// Draws 0 to 64 fill five slices of this table, giving 25, 15, 60, 45 and 35. The 35 remaining
// draws pass every test and so keep the value drawn before the level chain.
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 25 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
// No new draw happens on the way to this test, so number still holds the lane draw. Lanes 1 and 2
// (draws 0 to 40) therefore always get 80, and lanes 4 and 5 always get 5. Lane 3 gets 80 for
// draws 41 to 49 and 5 for 50 to 60. The same holds at this test in every later level.
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 50 )){
choice = 35 ;
}
else if ((number > 50 && number < 70 )){
choice = 25 ;
}
else if ((number >= 70 )){
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
// The two middle branches both give 25, so draws 31 to 84 all call Add_Dragon: 54 of every 100
// spawns in this band.
choice = 25 ;
}
else if ((number >= 50 && number < 85 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// At level 27, times above 90 log a fixed message and use code 10. That code still falls in the <=
// 10 range of the dispatch and calls Add_OrcSoldier.
if (GAME_LEVEL == 27 ){
if ((theLevelTime > 90 )){
Debug .Log ("90 sec ate o 70" );
choice = 10 ;
}
else {
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 5 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 55 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 5 ;
}
else {
choice = 80 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
choice = 55 ;
}
else {
// Level 27 keeps level 26's band layout but uses 45 where level 26 uses 25. This applies to draws
// under 37 between 43 and 50, and to draws under 15 between 30 and 43.
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 80 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 50 )){
choice = 35 ;
}
else if ((number > 50 && number < 70 )){
choice = 25 ;
}
else if ((number >= 70 )){
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 85 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// Level 28 is the first level whose top band draws too. Above 90 half the draws give 15 and half
// give 65. Between 80 and 90 the split is 65 or 55.
if (GAME_LEVEL == 28 ){
if ((theLevelTime > 90 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 15 ;
}
else {
choice = 65 ;
}
}
else {
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 65 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 35 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 5 ;
}
else {
choice = 45 ;
}
}
else {
// Between 50 and 60 a draw gives 25 under 30, 15 from 30 to 59, 55 from 60 to 89 and 60 from 90
// up. Codes 55 and 60 both go to Add_OrcArcher.
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 25 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 80 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
number = Random .Range (0 , 100 );
if (number < 35 ){
choice = 45 ;
}
else {
if ((number >= 35 && number <= 50 )){
choice = 35 ;
}
else if ((number > 50 && number < 70 )){
choice = 25 ;
}
else if ((number >= 70 )){
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 85 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// From level 29 on, times under 10 skip the draw and always use code 15. Above 90, level 29 uses
// 10. Between 50 and 60, code 60 takes draws 0 to 29 and 90 to 99.
if (GAME_LEVEL == 29 ){
if ((theLevelTime > 90 )){
choice = 10 ;
}
else {
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 60 ){
choice = 15 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 65 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 15 ;
}
else {
choice = 45 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 60 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 10 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
choice = 15 ;
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 85 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// Level 30 matches level 29 below 80. It differs only above that: 60 is fixed above 90, and
// between 80 and 90 there is an even split of 60 and 55.
if (GAME_LEVEL == 30 ){
if ((theLevelTime > 90 )){
choice = 60 ;
}
else {
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 60 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 65 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 15 ;
}
else {
choice = 45 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 60 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 10 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
choice = 15 ;
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 85 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// Level 31 matches level 30 except for code 55 above 90 and an even split of 65 and 55 between 80
// and 90.
if (GAME_LEVEL == 31 ){
if ((theLevelTime > 90 )){
choice = 55 ;
}
else {
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 65 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 65 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 15 ;
}
else {
choice = 45 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 60 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 10 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
choice = 15 ;
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 85 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// Level 32 narrows two slices. Between 60 and 70, code 15 takes only draws under 30. Under 26,
// code 15 takes draws 50 to 74, leaving 75 up for 80.
if (GAME_LEVEL == 32 ){
if ((theLevelTime > 90 )){
choice = 55 ;
}
else {
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 65 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 65 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 15 ;
}
else {
choice = 45 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 60 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 10 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
choice = 15 ;
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 75 )){
choice = 15 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// Level 33 equals level 32 except that above 90 the code is 80, which calls Add_OrcDaVinci.
if (GAME_LEVEL == 33 ){
if ((theLevelTime > 90 )){
choice = 80 ;
}
else {
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 65 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 65 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 15 ;
}
else {
choice = 45 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 60 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 10 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
choice = 15 ;
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 75 )){
choice = 15 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 34 ){
if ((theLevelTime > 90 )){
choice = 80 ;
}
else {
// This band reaches up to 94. At level 34 a time of exactly 90, which fails the > 90 test, lands
// here instead of falling through as it does in earlier levels.
if ((theLevelTime > 80 && theLevelTime < 94 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 65 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
// Code 34 sits in the 31-to-40 range of the dispatch, so it calls Add_HeavyOrc just as 35 does.
choice = 34 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 15 ;
}
else {
choice = 45 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 60 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 10 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
choice = 15 ;
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 75 )){
choice = 15 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// Level 35 follows level 34 but swaps the codes. Between 80 and 94 a draw gives 65 or 34, and
// between 70 and 80 the fixed code is 35.
if (GAME_LEVEL == 35 ){
if ((theLevelTime > 90 )){
choice = 80 ;
}
else {
if ((theLevelTime > 80 && theLevelTime < 94 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 65 ;
}
else {
choice = 34 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 35 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 15 ;
}
else {
choice = 45 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 60 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 10 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
choice = 15 ;
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 75 )){
choice = 15 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// Every level from 40 up takes this choice table, and between 80 and 90 a draw under 30 gives 34
// and the rest give 65. Only level 40 has its own delay below; levels above 40 get their delay
// from the last branch of the delay chain.
if (GAME_LEVEL >= 40 ){
if ((theLevelTime > 90 )){
choice = 80 ;
}
else {
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 34 ;
}
else {
choice = 65 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 65 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 15 ;
}
else {
choice = 45 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 60 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 10 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
choice = 15 ;
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 75 )){
choice = 15 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
else {
// Reached when GAME_LEVEL matches none of the tests above, which for whole numbers means 36 to 39.
// Its table is the same as level 30's, case for case.
if ((theLevelTime > 90 )){
choice = 60 ;
}
else {
if ((theLevelTime > 80 && theLevelTime < 90 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 60 ;
}
else {
choice = 55 ;
}
}
else {
if ((theLevelTime > 70 && theLevelTime < 80 )){
choice = 65 ;
}
else {
if ((theLevelTime > 60 && theLevelTime < 70 )){
number = Random .Range (0 , 100 );
if (number < 50 ){
choice = 15 ;
}
else {
choice = 45 ;
}
}
else {
if ((theLevelTime > 50 && theLevelTime < 60 )){
number = Random .Range (0 , 100 );
if (number < 30 ){
choice = 60 ;
}
else {
if ((number >= 30 && number < 60 )){
choice = 15 ;
}
else if ((number >= 60 && number < 90 )){
choice = 55 ;
}
else {
choice = 60 ;
}
}
}
else {
if ((theLevelTime > 43 && theLevelTime < 50 )){
number = Random .Range (0 , 100 );
if (number < 37 ){
choice = 45 ;
}
else {
choice = 10 ;
}
}
else {
if ((theLevelTime >= 30 && theLevelTime < 43 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number < 30 )){
choice = 15 ;
}
else if ((number >= 30 && number < 45 )){
choice = 60 ;
}
else if ((number >= 45 && number < 55 )){
choice = 45 ;
}
else if ((number >= 55 && number < 65 )){
choice = 35 ;
}
}
}
else {
if ((theLevelTime > 35 )){
if ((number < 50 )){
choice = 80 ;
}
else {
choice = 5 ;
}
}
else {
if ((theLevelTime < 10 )){
choice = 15 ;
}
else {
if ((theLevelTime < 26 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 45 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 35 ;
}
else if ((number > 30 && number <= 50 )){
choice = 25 ;
}
else if ((number >= 50 && number < 85 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
else {
if ((theLevelTime < 30 )){
number = Random .Range (0 , 100 );
if (number < 15 ){
choice = 35 ;
}
else {
if ((number >= 15 && number <= 30 )){
choice = 15 ;
}
else if ((number >= 30 && number <= 60 )){
choice = 45 ;
}
else {
if ((number > 60 && number < 80 )){
choice = 25 ;
}
else {
choice = 80 ;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
// With canSpawn not 1 the tick spawns nothing, but it still reaches the rescheduling below. The
// loop keeps running, and later ticks spawn again once canSpawn is 1. The lane and choice draws
// are made either way.
if (canSpawn == 1 ){
// Each range of choice maps to one Add_ method, and all of them get the same lane. The codes the
// tables use fall as follows: 5 and 10 go to Add_OrcSoldier, 15 to Add_ArmoredOrc, 25 to
// Add_Dragon, 34 and 35 to Add_HeavyOrc, 45 to AddOgre, 55 and 60 to Add_OrcArcher, and 65 and 80
// to Add_OrcDaVinci.
if ((choice <= 10 )){
Add_OrcSoldier (lane );
}
else {
if ((choice > 10 && choice <= 20 )){
Add_ArmoredOrc (lane );
}
else {
if ((choice > 20 && choice <= 30 )){
Add_Dragon (lane );
}
else {
if ((choice > 30 && choice <= 40 )){
Add_HeavyOrc (lane );
}
else {
if ((choice > 40 && choice <= 50 )){
AddOgre (lane );
}
else {
if ((choice > 50 && choice <= 60 )){
Add_OrcArcher (lane );
}
else {
// Written as >= 60, but 60 has already matched the range above, so this branch takes 61 and up.
// Together the ranges cover every integer, so exactly one Add_ method runs when canSpawn is 1.
if ((choice >= 60 )){
Add_OrcDaVinci (lane );
}
}
}
}
}
}
}
}
// Every branch of this chain queues exactly one further call, with the delay in seconds. Most
// delays add Dificuldade, so a larger Dificuldade lengthens every gap except the two fixed early
// delays of level 21 and the Timer_Addon delays of level 40.
if (GAME_LEVEL == 1 ){
if ((theLevelTime <= 10 )){
// Level 1 waits 7.5 seconds plus Dificuldade while theLevelTime is 10 or less, and 9 seconds plus
// Dificuldade after that. With Dificuldade at 1 the gaps are 8.5 and 10 seconds.
Invoke ("Spawn_Orcs" , 7.5f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 9f + Dificuldade );
}
}
else {
if (GAME_LEVEL == 2 ){
Invoke ("Spawn_Orcs" , 7.5f + Dificuldade );
}
else {
if (GAME_LEVEL == 3 ){
// Levels 3 to 7 switch between a shorter and a longer delay at 40, or at 41 for level 7. Level 3
// waits 3.6 seconds plus Dificuldade up to 40 and 9 seconds plus Dificuldade beyond.
if ((theLevelTime <= 40 )){
Invoke ("Spawn_Orcs" , 3.6f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 9f + Dificuldade );
}
}
else {
if (GAME_LEVEL == 4 ){
if ((theLevelTime <= 40 )){
Invoke ("Spawn_Orcs" , 4.5f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 8.9f + Dificuldade );
}
}
else {
if (GAME_LEVEL == 5 ){
if ((theLevelTime <= 40 )){
Invoke ("Spawn_Orcs" , 4.4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 8.7f + Dificuldade );
}
}
else {
if (GAME_LEVEL == 6 ){
if ((theLevelTime <= 40 )){
Invoke ("Spawn_Orcs" , 4.9f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 8.9f + Dificuldade );
}
}
else {
if (GAME_LEVEL == 7 ){
if ((theLevelTime <= 41 )){
Invoke ("Spawn_Orcs" , 5.7f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 8f + Dificuldade );
}
}
else {
// Levels 8 and 9 have three delay bands: 20 and below, above 20 up to 41, and above 41. At level 8
// these are 4, 7.8 and 8.5 seconds, each plus Dificuldade.
if (GAME_LEVEL == 8 ){
if ((theLevelTime <= 41 )){
if ((theLevelTime <= 20 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 7.8f + Dificuldade );
}
}
else {
Invoke ("Spawn_Orcs" , 8.5f + Dificuldade );
}
}
else {
if (GAME_LEVEL == 9 ){
if ((theLevelTime <= 41 )){
if ((theLevelTime <= 20 )){
Invoke ("Spawn_Orcs" , 3.9f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 6.5f + Dificuldade );
}
}
else {
Invoke ("Spawn_Orcs" , 8.5f + Dificuldade );
}
}
else {
// From level 10 the low cut-offs use < while the last uses <= 41 or <= 43, so a time of exactly 41
// stays in the middle band. Level 10 at time 41 waits 4.9 seconds plus Dificuldade; at 42 it waits
// 5.5.
if (GAME_LEVEL == 10 ){
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 3.5f + Dificuldade );
}
else {
if ((theLevelTime <= 41 )){
Invoke ("Spawn_Orcs" , 4.9f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 5.5f + Dificuldade );
}
}
}
else {
if (GAME_LEVEL == 11 ){
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.9f + Dificuldade );
}
else {
if ((theLevelTime <= 41 )){
Invoke ("Spawn_Orcs" , 5.8f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 6.7f + Dificuldade );
}
}
}
else {
if (GAME_LEVEL == 12 ){
if ((theLevelTime < 15 )){
Invoke ("Spawn_Orcs" , 4.8f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 5.6f + Dificuldade );
}
else {
if ((theLevelTime <= 41 )){
Invoke ("Spawn_Orcs" , 5.9f + Dificuldade );
}
else {
// Level 12 shortens the delay once theLevelTime passes 41, from 5.9 to 3.8 seconds plus
// Dificuldade. From 43 on, every code in that stretch is 55.
Invoke ("Spawn_Orcs" , 3.8f + Dificuldade );
}
}
}
}
else {
if (GAME_LEVEL == 13 ){
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.7f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 6.3f + Dificuldade );
}
else {
if ((theLevelTime <= 41 )){
Invoke ("Spawn_Orcs" , 5f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
}
}
}
else {
if (GAME_LEVEL == 14 ){
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 3.3f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
else {
if ((theLevelTime <= 41 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 4.7f + Dificuldade );
}
}
}
}
else {
if (GAME_LEVEL == 15 ){
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.7f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.8f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 4.7f + Dificuldade );
}
}
}
}
else {
if (GAME_LEVEL == 16 ){
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 5.8f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 5.9f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
}
}
}
else {
// Level 17 has six delay bands, rising step by step: 1.8, 2, 3, 5, 5.6 and 6.7 seconds plus
// Dificuldade, split at the cut-offs 20, 30, 40, 60 and 83.
if (GAME_LEVEL == 17 ){
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 1.8f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 2f + Dificuldade );
}
else {
if ((theLevelTime < 40 )){
Invoke ("Spawn_Orcs" , 3f + Dificuldade );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 5f + Dificuldade );
}
else {
if ((theLevelTime <= 83 )){
Invoke ("Spawn_Orcs" , 5.6f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 6.7f + Dificuldade );
}
}
}
}
}
}
else {
if (GAME_LEVEL == 18 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 1.7f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 3f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 3.1f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 3.6f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
}
}
}
}
else {
if (GAME_LEVEL == 19 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 1.7f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 3f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 3.1f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
}
}
}
}
else {
if (GAME_LEVEL == 20 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 5.1f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
}
}
}
}
else {
if (GAME_LEVEL == 21 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 2.1f );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 2.6f );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.7f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
}
}
}
}
else {
if (GAME_LEVEL == 22 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 2.7f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 3f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 3.1f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
}
}
}
}
else {
if (GAME_LEVEL == 23 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 2.7f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 2.9f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 5.7f + Dificuldade );
}
}
}
}
}
else {
if (GAME_LEVEL == 24 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 3.1f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 2.9f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
}
}
}
}
else {
if (GAME_LEVEL == 25 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 3.1f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 2.9f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 2.7f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 3f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.7f + Dificuldade );
}
}
}
}
}
else {
if (GAME_LEVEL == 26 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 4.5f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.5f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 3.5f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 3.8f + Dificuldade );
}
else {
// Level 26 adds a cut at 70. Above 43 and under 70 the delay is 2.7 seconds plus Dificuldade; at
// 70 and above it is 3.9.
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 2.7f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.9f + Dificuldade );
}
}
}
}
}
}
else {
if (GAME_LEVEL == 27 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 4.2f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.2f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 3.2f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 3.5f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 2.7f + Dificuldade );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 2.2f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 2.5f + Dificuldade );
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 28 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 4.4f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.4f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.3f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 5.5f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 4.9f + Dificuldade );
}
}
}
}
}
}
}
}
else {
// Levels 29 to 33 share one delay table with nine bands. It starts at 1 second plus Dificuldade
// under 10 and ends at 2.5 seconds plus Dificuldade from 90 on.
if (GAME_LEVEL == 29 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 1f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.4f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.3f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 3.5f + Dificuldade );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 5.5f + Dificuldade );
}
else {
if ((theLevelTime < 90 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 2.5f + Dificuldade );
}
}
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 30 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 1f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.4f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.3f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 3.5f + Dificuldade );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 5.5f + Dificuldade );
}
else {
if ((theLevelTime < 90 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 2.5f + Dificuldade );
}
}
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 31 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 1f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.4f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.3f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 3.5f + Dificuldade );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 5.5f + Dificuldade );
}
else {
if ((theLevelTime < 90 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 2.5f + Dificuldade );
}
}
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 32 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 1f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.4f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.3f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 3.5f + Dificuldade );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 5.5f + Dificuldade );
}
else {
if ((theLevelTime < 90 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 2.5f + Dificuldade );
}
}
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 33 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 1f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.4f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.3f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 3.5f + Dificuldade );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 5.5f + Dificuldade );
}
else {
if ((theLevelTime < 90 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 2.5f + Dificuldade );
}
}
}
}
}
}
}
}
}
else {
// Level 34 trims the table of levels 29 to 33 slightly: 0.9 under 10, then 4.3, 4.2 and 3.8 up to
// 43, then 4.6, 3.4, 5.3, 4 and 2.5, each plus Dificuldade.
if (GAME_LEVEL == 34 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 0.9f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.3f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.2f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 3.8f + Dificuldade );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 4.6f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 3.4f + Dificuldade );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 5.3f + Dificuldade );
}
else {
if ((theLevelTime < 90 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 2.5f + Dificuldade );
}
}
}
}
}
}
}
}
}
else {
if (GAME_LEVEL == 35 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 0.8f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.2f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.1f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 3.8f + Dificuldade );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 4.4f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 3.4f + Dificuldade );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 5.3f + Dificuldade );
}
else {
if ((theLevelTime < 90 )){
Invoke ("Spawn_Orcs" , 4f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 2.5f + Dificuldade );
}
}
}
}
}
}
}
}
}
else {
// Level 40 alone adds Timer_Addon instead of Dificuldade. Its base delays match level 35's, band
// for band.
if (GAME_LEVEL == 40 ){
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 0.8f + Timer_Addon );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.2f + Timer_Addon );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 4.1f + Timer_Addon );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 3.8f + Timer_Addon );
}
else {
if ((theLevelTime < 60 )){
Invoke ("Spawn_Orcs" , 4.4f + Timer_Addon );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 3.4f + Timer_Addon );
}
else {
if ((theLevelTime < 80 )){
Invoke ("Spawn_Orcs" , 5.3f + Timer_Addon );
}
else {
if ((theLevelTime < 90 )){
Invoke ("Spawn_Orcs" , 4f + Timer_Addon );
}
else {
Invoke ("Spawn_Orcs" , 2.5f + Timer_Addon );
}
}
}
}
}
}
}
}
}
else {
// Reached when GAME_LEVEL matches none of the delay tests above: 36 to 39, and any whole number
// above 40, even though levels above 40 draw choice from the >= 40 table. The delays are 4.5 under
// 20, 2.9 under 30, 2 up to 43, 2.7 under 70 and 3.9 after, each plus Dificuldade.
if ((theLevelTime < 10 )){
Invoke ("Spawn_Orcs" , 4.5f + Dificuldade );
}
else {
if ((theLevelTime < 20 )){
Invoke ("Spawn_Orcs" , 4.5f + Dificuldade );
}
else {
if ((theLevelTime < 30 )){
Invoke ("Spawn_Orcs" , 2.9f + Dificuldade );
}
else {
if ((theLevelTime <= 43 )){
Invoke ("Spawn_Orcs" , 2f + Dificuldade );
}
else {
if ((theLevelTime < 70 )){
Invoke ("Spawn_Orcs" , 2.7f + Dificuldade );
}
else {
Invoke ("Spawn_Orcs" , 3.9f + Dificuldade );
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
