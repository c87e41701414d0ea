/*
 * Runs one battle by watching a shared bomber counter, B17count, every frame: odd values start a
 * timed wave of enemy planes, even values schedule bomber or boss spawns and step the counter
 * down, and a value of zero or below ends the battle with a restart object and a fade. A wave is a
 * coroutine that clears the endWave gate, starts a randomly chosen harmless pattern, waits, starts
 * a randomly chosen attacking pattern, waits again and reopens the gate. Update therefore keeps
 * repeating the same wave for as long as the counter stays on its value. Each pattern writes
 * waveTime before its first yield, and that is the only way a wave learns how long to wait. Awake
 * has to run first and reset the static counters, because static fields keep their values across
 * scene loads.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class JS_GameControl : MonoBehaviour {
/// <summary>
/// Battle progress, static so other classes can read and write it. Update tests it for 27, 25, 23,
/// 21, 19, 17 and 15 and for the bands 12–11, 8–7 and 4–3 to start waves, and lowers it itself only
/// at 26, 24, 22, 20, 18, 16, 14, 10, 6 and 2. Nothing in this class lowers it from a wave value or
/// from 1, so those steps depend on writes from outside. Only whole numbers are added or
/// subtracted, so the float equality tests stay exact.
/// </summary>
[System.NonSerialized]
public static float B17count = 27;
/// <summary>
/// Awake replaces the initializer of this field (54) and of AECcount (18) with 7 and 2 before any
/// Update runs; within this class both are only copied to the test mirrors.
/// </summary>
[System.NonSerialized]
public static float UECcount = 54;
[System.NonSerialized]
public static float AECcount = 18;
/// <summary>
/// Assigned by name lookup in Awake, which overrides any inspector value; endBattle sends it
/// FadeOut.
/// </summary>
public GameObject Fader;
/// <summary>
/// BossCreate spawns this prefab at BossPlace's position with identity rotation and renames the
/// instance BossPlane.
/// </summary>
public GameObject BossPrefab;
public Transform BossPlace;
/// <summary>
/// Bomber prefab used by the three CreateB coroutines. Each instance is renamed B17 and sent
/// SetPoint with a float, and Unity's SendMessage logs an error if no component on the spawned
/// object handles that name.
/// </summary>
public GameObject B17Plane;
/// <summary>
/// Bomber spawn points. Only their positions are read, so turning them in the scene has no effect
/// on the bombers, which always start with identity rotation.
/// </summary>
public Transform RightB17;
public Transform MidleB17;
public Transform LeftB17;
public float waitTime;
/// <summary>
/// Inspector mirrors of the three static counters, overwritten at the start of every Update;
/// editing them at run time changes nothing.
/// </summary>
public float testCountB17;
public float testCountUEC;
public float testCountAEC;
/// <summary>
/// Scratch reference shared by every concurrent coroutine. Each spawn assigns it and uses it in the
/// same step with no yield in between, so coroutines interleaving on the main thread never touch
/// another pattern's instance. Any new setup after a spawn must also come before the next yield.
/// </summary>
public GameObject temp;
/// <summary>
/// Spawned next to the boss in BossCreate and renamed Alarm.
/// </summary>
public GameObject alarmSound;
/// <summary>
/// Spawn points shared by the harmless and attacking patterns. Most patterns copy both position and
/// rotation, and the fan patterns keep a point's pitch and roll while replacing its yaw. Moving or
/// turning one point therefore changes every pattern that uses it.
/// </summary>
public Transform LeftCrossEnemy;
public Transform LeftCrossEnemy2;
public Transform RightCrossEnemy;
public Transform RightCrossEnemy2;
public Transform CenterEnemy;
public Transform CenterLeftEnemy;
public Transform CenterLeftCornerEnemy;
public Transform CenterRightEnemy;
public Transform CenterRightCornerEnemy;
/// <summary>
/// Prefabs for the two kinds of pattern plane, renamed UnharmedEnemy and AttackEnemy on most
/// spawns. Only the attacking patterns send addBonusTime to scoreObject.
/// </summary>
public GameObject unharmEnemy;
public GameObject attackEnemy;
public float randomas;
/// <summary>
/// Looked up by name in Start; every attacking pattern sends it addBonusTime exactly once, however
/// many planes that pattern spawns.
/// </summary>
public GameObject scoreObject;
/// <summary>
/// Number the harmless tables picked last (UAC_rndValue) and the copy kept to forbid an immediate
/// repeat (UAC_rndSeed). With the initializers 1 and 0, the first call finds them different, skips
/// the roll and runs case 1. Every later call enters with the two equal and rolls until it gets a
/// different number.
/// </summary>
public int UAC_rndValue = 1;
public int UAC_rndSeed;
/// <summary>
/// Same pair for the attacking tables. It is kept apart from the harmless pair, so a harmless pick
/// never blocks an attacking number or the reverse. The initializers 1 and 0 likewise make the
/// first attacking pick case 1, AEC1.
/// </summary>
public int AEC_rndValue = 1;
public int AEC_rndSeed;
/// <summary>
/// Prefab spawned once, at this controller's position, by endBattle.
/// </summary>
public GameObject restart;
public bool startWave;
/// <summary>
/// Gate for the wave checks in Update; true means no wave chain is running. With its default of
/// false, nothing starts until StartBattle sets it after 5 s. Each StartWave clears it before its
/// first yield and sets it again at its end, so, as long as nothing else writes it, only one wave
/// chain runs at a time.
/// </summary>
public bool endWave;
/// <summary>
/// Seconds each half of a wave waits, set by the pattern started last: 8 or 12 by harmless
/// patterns, 5, 7 or 11 by attacking ones. WaitForSeconds copies the value when it is constructed,
/// so a later write does not stretch a wait that is already running.
/// </summary>
public int waveTime;
public int i;
/// <summary>
/// Set by endBattle so that its body runs once, even though Update calls it every frame after the
/// battle ends; Awake clears it for a new battle.
/// </summary>
public bool endGame;
/// <summary>
/// Resets the battle state and starts the opening delay. It runs before Start and before the first
/// Update, so the counters are in place before Update reads them.
/// </summary>
public virtual void  Awake (){
endGame = false;
// Statics outlive a scene reload. Without these resets, a restarted battle would begin with the
// counter where the last one ended, at zero or below, and Update would end it on its first frame.
B17count = 27;
UECcount = 7;
AECcount = 2;
// A static on JS_Player, cleared here for the same reason.
JS_Player.enemyCount = 0;
// Replaces any inspector value with the scene object of that name; if there is none, Fader is null
// and the FadeOut send in endBattle throws.
Fader = GameObject.Find("FadeInOut");
// Stored through PlayerPrefs, so the value persists beyond this scene; each battle starts it at 0.
PlayerPrefs.SetInt("Game Win", 0);
// Nothing spawns and no wave starts until this coroutine opens endWave.
StartCoroutine(StartBattle());
}

public virtual void  Start (){
// Start runs after Awake, and the first attacking pattern comes at least 5 s plus one harmless
// waveTime later, so this lookup precedes any addBonusTime send.
scoreObject = GameObject.Find("ScoreControl");
}

/// <summary>
/// Tests the counter in a fixed order: wave checks first, then spawn steps, then the end test. A
/// spawn step lowers the counter after the wave checks have already run, so the wave for the new
/// value starts on the next frame at the earliest.
/// </summary>
public virtual void  Update (){
testCountB17 = B17count;
testCountUEC = UECcount;
testCountAEC = AECcount;
// A wave starts only while endWave is true. StartCoroutine runs the wave up to its first yield
// before returning, and that part clears endWave, so later checks in the same frame fail. Trace:
// at 27 with the gate open, StartWave1 runs; when it reopens the gate and the counter is still 27,
// the next frame starts it again. A wave therefore repeats until the counter changes.
if( B17count == 27 && endWave == true){
StartCoroutine(StartWave1());
}
if( B17count == 25 && endWave == true){
StartCoroutine(StartWave2());
}
if( B17count == 23 && endWave == true){
StartCoroutine(StartWave3());
}
if( B17count == 21 && endWave == true){
StartCoroutine(StartWave4());
}
if( B17count == 19 && endWave == true){
StartCoroutine(StartWave5());
}
if( B17count == 17 && endWave == true){
StartCoroutine(StartWave6());
}
if( B17count == 15 && endWave == true){
StartCoroutine(StartWave7());
}
// Bands instead of single values, because the two-bomber steps at 14, 10 and 6 subtract 2 and land
// on 12, 8 and 4. The same wave then keeps repeating after a further decrement to 11, 7 or 3.
if( B17count <= 12 && B17count >= 11 && endWave == true){
StartCoroutine(StartWave8());
}
if( B17count <= 8 && B17count >= 7 && endWave == true){
StartCoroutine(StartWave9());
}
if( B17count <= 4 && B17count >= 3 && endWave == true){
StartCoroutine(StartWave10());
}
// Spawn steps. Each one schedules a delayed bomber and lowers the counter in the same frame, so it
// fires once although the plane appears seconds later. Trace: at 26, RightCreateB waits 3 s and
// then sends SetPoint -5, while the counter becomes 25 at once. StartWave2 then starts on a later
// frame, once the gate is open; a wave already running is not interrupted.
if( B17count == 26  ){
StartCoroutine(RightCreateB(3, -5));
B17count = B17count - 1;
}
if( B17count == 24  ){
StartCoroutine(LeftCreateB(3, 5));
B17count = B17count - 1;
}
// The steps at 22 and 16 use the middle point with SetPoint 3; the side steps pass 5 or -5.
if( B17count == 22  ){
StartCoroutine(MidleCreateB(3, 3));
B17count = B17count - 1;
}
if( B17count == 20 ){
StartCoroutine(LeftCreateB(3, -5));
B17count = B17count - 1;
}
if( B17count == 18 ){
StartCoroutine(RightCreateB(3, 5));
B17count = B17count - 1;
}
if( B17count == 16 ){
StartCoroutine(MidleCreateB(3, 3));
B17count = B17count - 1;
}
// Two bombers at once, the left after 3 s with 5 and the right after 5 s with -5, and a drop of 2:
// 14 becomes 12, inside the first band. The step at 10 swaps the delays and values, and the step
// at 6 repeats this one.
if( B17count == 14 ){
StartCoroutine(LeftCreateB(3, 5));
StartCoroutine(RightCreateB(5, -5));
B17count = B17count - 2;
}
if( B17count == 10 ){
StartCoroutine(LeftCreateB(5, -5));
StartCoroutine(RightCreateB(3, 5));
B17count = B17count - 2;
}
if( B17count == 6 ){
StartCoroutine(LeftCreateB(3, 5));
StartCoroutine(RightCreateB(5, -5));
B17count = B17count - 2;
}
// 2 becomes 1, and the boss arrives 5 s later. No check in this method matches 1, so while the
// counter is 1 Update only mirrors the counters until the value reaches 0 or below.
if( B17count == 2 ){
StartCoroutine(BossCreate(5));
B17count = B17count - 1;
}
// True on every frame after the counter reaches 0 or below, so endBattle relies on its own endGame
// flag to act only once.
if( B17count <= 0 ){
endBattle();
}
}

/// <summary>
/// Spawns the restart prefab at this object's position and asks Fader to fade out, once per battle.
/// </summary>
public virtual void  endBattle (){
if (  !endGame  )
	{
temp = Instantiate(restart, this.transform.position, Quaternion.identity);
Fader.SendMessage("FadeOut");
endGame = true;
}
}

/// <summary>
/// Opens the wave gate 5 s after Awake, which lets Update start StartWave1 while the counter is 27.
/// It also schedules the first bomber from the middle point 60 s after that, 65 s after Awake in
/// all. This bomber does not lower the counter, so the waves before it go on repeating until the
/// counter is changed from outside this class.
/// </summary>
public virtual IEnumerator StartBattle (){
yield return new WaitForSeconds(5);
endWave = true;
StartCoroutine(MidleCreateB(60, 3));
}

/// <summary>
/// Started by Update at 2 with a 5 s delay. It spawns the boss and the alarm object at BossPlace,
/// both with identity rotation.
/// </summary>
public virtual IEnumerator BossCreate ( float wait  ){
yield return new WaitForSeconds(wait);
temp = Instantiate(BossPrefab, BossPlace.position, Quaternion.identity);
temp.name ="BossPlane";
temp = Instantiate(alarmSound, BossPlace.position, Quaternion.identity);
temp.name ="Alarm";
}

/// <summary>
/// Waits the given seconds, spawns one bomber at RightB17 and sends it SetPoint with zPos. The
/// counter step that scheduled it has already happened, so this coroutine changes no battle state
/// apart from the scratch reference.
/// </summary>
public virtual IEnumerator RightCreateB (float wait , float zPos  ){
yield return new WaitForSeconds(wait);
temp = Instantiate(B17Plane, RightB17.position, Quaternion.identity) ;
temp.name = "B17";
temp.SendMessage("SetPoint", zPos);
}

/// <summary>
/// Same as RightCreateB, but from LeftB17; Update passes 5 or -5 here.
/// </summary>
public virtual IEnumerator LeftCreateB (float wait , float zPos  ){
yield return new WaitForSeconds(wait);
temp = Instantiate(B17Plane, LeftB17.position, Quaternion.identity) ;
temp.name = "B17";
temp.SendMessage("SetPoint", zPos);
}

/// <summary>
/// Same as RightCreateB, but from MidleB17. Every caller passes 3, and StartBattle passes the
/// longest delay, 60 s.
/// </summary>
public virtual IEnumerator MidleCreateB (float wait , float zPos  ){
yield return new WaitForSeconds(wait);
temp = Instantiate(B17Plane, MidleB17.position, Quaternion.identity) ;
temp.name = "B17";
temp.SendMessage("SetPoint", zPos);
}

/// <summary>
/// Runs while the counter is 27. The harmless pick runs first and its waveTime sets the first wait;
/// the attacking pick then overwrites waveTime for the second. The first tables hold only 8-second
/// harmless and 5-second attacking patterns, so every pass lasts 8 + 5 = 13 s. The very first pass,
/// with the initializers, is UECLeftCrossEnemyDouble1 followed by AEC1.
/// </summary>
public virtual IEnumerator StartWave1 (){
endWave = false;
UACWave1();
// waveTime is read here, after the harmless pattern has already run to its first yield and written
// it.
yield return new WaitForSeconds(waveTime);
AECWave1();
yield return new WaitForSeconds(waveTime);
// Reopening the gate lets Update start this wave again on the next frame if the counter has not
// moved, or start the wave for the new value.
endWave = true;
}

/// <summary>
/// Runs at 25. The harmless table adds four fan patterns, all still 8 s, and the attacking table
/// holds only single planes, so this wave also always lasts 13 s.
/// </summary>
public virtual IEnumerator StartWave2 (){
endWave = false;
UACWave2();
yield return new WaitForSeconds(waveTime);
AECWave2();
yield return new WaitForSeconds(waveTime);
endWave = true;
}

/// <summary>
/// Runs at 23. Harmless patterns all still set 8, but the attacking table adds the two-plane
/// patterns that set 7, so a pass lasts 13 or 15 s.
/// </summary>
public virtual IEnumerator StartWave3 (){
endWave = false;
UACWave3();
yield return new WaitForSeconds(waveTime);
AECWave3();
yield return new WaitForSeconds(waveTime);
endWave = true;
}

/// <summary>
/// Runs at 21. It has the same timing as StartWave3, 13 or 15 s; the harmless table adds the center
/// fans.
/// </summary>
public virtual IEnumerator StartWave4 (){
endWave = false;
UACWave4();
yield return new WaitForSeconds(waveTime);
AECWave4();
yield return new WaitForSeconds(waveTime);
endWave = true;
}

/// <summary>
/// Runs at 19. Ambushes enter both tables, so the first wait is 8 or 12 s and the second 5, 7 or 11
/// s, giving a pass of 13 to 23 s.
/// </summary>
public virtual IEnumerator StartWave5 (){
endWave = false;
UACWave5();
yield return new WaitForSeconds(waveTime);
AECWave5();
yield return new WaitForSeconds(waveTime);
endWave = true;
}

/// <summary>
/// Runs at 17, with the same 13 to 23 s range as StartWave5; its tables give ambushes more values.
/// </summary>
public virtual IEnumerator StartWave6 (){
endWave = false;
UACWave6();
yield return new WaitForSeconds(waveTime);
AECWave6();
yield return new WaitForSeconds(waveTime);
endWave = true;
}

/// <summary>
/// Runs at 15, the last single-value wave. Its range is the same as StartWave5, with ambushes on
/// the most values of both tables.
/// </summary>
public virtual IEnumerator StartWave7 (){
endWave = false;
UACWave7();
yield return new WaitForSeconds(waveTime);
AECWave7();
yield return new WaitForSeconds(waveTime);
endWave = true;
}

/// <summary>
/// Runs while the counter is 12 or 11. The harmless side matches StartWave5, 8 or 12 s. The
/// attacking table has no ambushes, so the second wait is 5 or 7 s, for 13 to 19 s.
/// </summary>
public virtual IEnumerator StartWave8 (){
endWave = false;
UACWave8();
yield return new WaitForSeconds(waveTime);
AECWave8();
yield return new WaitForSeconds(waveTime);
endWave = true;
}

/// <summary>
/// Runs at 8 or 7, with the same 13 to 23 s range as StartWave5.
/// </summary>
public virtual IEnumerator StartWave9 (){
endWave = false;
UACWave9();
yield return new WaitForSeconds(waveTime);
AECWave9();
yield return new WaitForSeconds(waveTime);
endWave = true;
}

/// <summary>
/// Runs at 4 or 3. The attacking table has no single planes, so the second wait is 7 or 11 s and a
/// pass lasts 15 to 23 s.
/// </summary>
public virtual IEnumerator StartWave10 (){
endWave = false;
UACWave10();
yield return new WaitForSeconds(waveTime);
AECWave10();
yield return new WaitForSeconds(waveTime);
endWave = true;
}

/// <summary>
/// Picks a harmless pattern different from the last one. Random.Range with int arguments excludes
/// the upper bound, so this roll yields 1 to 8.
/// </summary>
public virtual void  UACWave1 (){
// The loop runs only when the stored number equals the last pick, which is the case on every entry
// after the first. Each roll then has a 1 in 8 chance of matching again, so it ends quickly. A
// table with a single possible value that equals the last pick would never exit.
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 9);
}
// Remembering the pick here is what makes value and seed equal on the next entry and forces the
// reroll.
UAC_rndSeed = UAC_rndValue;
// StartCoroutine runs the chosen pattern up to its first yield before returning, so the pattern's
// waveTime is already written when StartWave1 builds its wait.
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossEnemyDouble1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossEnemyDouble2());
        break;

    case 3:
        StartCoroutine(UECRightCrossEnemyDouble1());
        break;

    case 4:
        StartCoroutine(UECRightCrossEnemyDouble2());
        break;

    case 5:
        StartCoroutine(UECLeftCrossEnemyCrs1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossEnemyCrs2());
        break;

    case 7:
        StartCoroutine(UECRightCrossEnemyCrs1());
        break;

    case 8:
        StartCoroutine(UECRightCrossEnemyCrs2());
        break;
}
}

/// <summary>
/// Adds the Rnd fans to the pool. Range(1, 13) yields 1 to 12.
/// </summary>
public virtual void  UACWave2 (){
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 13);
}
UAC_rndSeed = UAC_rndValue;
// Cases 9 to 12 add fans, two from each side; every case here sets waveTime 8.
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossEnemyDouble1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossEnemyDouble2());
        break;

    case 3:
        StartCoroutine(UECRightCrossEnemyDouble1());
        break;

    case 4:
        StartCoroutine(UECRightCrossEnemyDouble2());
        break;

    case 5:
        StartCoroutine(UECLeftCrossEnemyCrs1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossEnemyCrs2());
        break;

    case 7:
        StartCoroutine(UECRightCrossEnemyCrs1());
        break;

    case 8:
        StartCoroutine(UECRightCrossEnemyCrs2());
        break;

    case 9:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 10:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 11:
        StartCoroutine(UECRightCrossEnemyRnd1());
        break;

    case 12:
        StartCoroutine(UECRightCrossEnemyRnd3());
        break;
}
}

/// <summary>
/// Left-side fans are listed twice (cases 9–12 and 13–16), which doubles their weight. Range(1, 17)
/// yields 1 to 16.
/// </summary>
public virtual void  UACWave3 (){
// Cases 9 and 13, and likewise 10/14, 11/15 and 12/16, start the same pattern, so the number-based
// no-repeat check does not stop a fan running twice in a row: a pick of 9 followed by 13 repeats
// UECLeftCrossEnemyRnd1.
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 17);
}
UAC_rndSeed = UAC_rndValue;
// Left fans take 8 of the 16 values, and right-side patterns only cases 3, 4, 7 and 8.
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossEnemyDouble1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossEnemyDouble2());
        break;

    case 3:
        StartCoroutine(UECRightCrossEnemyDouble1());
        break;

    case 4:
        StartCoroutine(UECRightCrossEnemyDouble2());
        break;

    case 5:
        StartCoroutine(UECLeftCrossEnemyCrs1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossEnemyCrs2());
        break;

    case 7:
        StartCoroutine(UECRightCrossEnemyCrs1());
        break;

    case 8:
        StartCoroutine(UECRightCrossEnemyCrs2());
        break;

    case 9:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 10:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 11:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 12:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 13:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 14:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 15:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 16:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;
}
}

/// <summary>
/// Adds the center patterns from case 17 on. Range(1, 21) yields 1 to 20.
/// </summary>
public virtual void  UACWave4 (){
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 21);
}
UAC_rndSeed = UAC_rndValue;
// Weights: left fans 8 of 20, center fans 4, and the eight cross patterns 1 each.
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossEnemyDouble1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossEnemyDouble2());
        break;

    case 3:
        StartCoroutine(UECRightCrossEnemyDouble1());
        break;

    case 4:
        StartCoroutine(UECRightCrossEnemyDouble2());
        break;

    case 5:
        StartCoroutine(UECLeftCrossEnemyCrs1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossEnemyCrs2());
        break;

    case 7:
        StartCoroutine(UECRightCrossEnemyCrs1());
        break;

    case 8:
        StartCoroutine(UECRightCrossEnemyCrs2());
        break;

    case 9:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 10:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 11:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 12:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 13:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 14:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 15:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 16:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 17:
        StartCoroutine(UECCenterEnemyRnd1());
        break;

    case 18:
        StartCoroutine(UECCenterEnemyRnd2());
        break;

    case 19:
        StartCoroutine(UECCenterEnemyRnd3());
        break;

    case 20:
        StartCoroutine(UECCenterEnemyRnd4());
        break;
}
}

/// <summary>
/// Same range as UACWave4, but cases 2 and 4 start the eight-plane ambushes, whose waveTime of 12
/// lengthens the first wait by 4 s. Numbers mean different patterns in different tables: a last
/// pick of 2 here followed by 1 in UACWave6 runs UECLeftCrossAmbush1 twice in a row.
/// </summary>
public virtual void  UACWave5 (){
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 21);
}
UAC_rndSeed = UAC_rndValue;
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossEnemyDouble1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 3:
        StartCoroutine(UECRightCrossEnemyDouble1());
        break;

    case 4:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 5:
        StartCoroutine(UECLeftCrossEnemyCrs1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossEnemyCrs2());
        break;

    case 7:
        StartCoroutine(UECRightCrossEnemyCrs1());
        break;

    case 8:
        StartCoroutine(UECRightCrossEnemyCrs2());
        break;

    case 9:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 10:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 11:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 12:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 13:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 14:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 15:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 16:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 17:
        StartCoroutine(UECCenterEnemyRnd1());
        break;

    case 18:
        StartCoroutine(UECCenterEnemyRnd2());
        break;

    case 19:
        StartCoroutine(UECCenterEnemyRnd3());
        break;

    case 20:
        StartCoroutine(UECCenterEnemyRnd4());
        break;
}
}

/// <summary>
/// Ambushes take cases 1 to 4, each ambush twice, so 4 of the 20 values. The double patterns are
/// gone, and the rest matches UACWave5.
/// </summary>
public virtual void  UACWave6 (){
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 21);
}
UAC_rndSeed = UAC_rndValue;
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 3:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 4:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 5:
        StartCoroutine(UECLeftCrossEnemyCrs1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossEnemyCrs2());
        break;

    case 7:
        StartCoroutine(UECRightCrossEnemyCrs1());
        break;

    case 8:
        StartCoroutine(UECRightCrossEnemyCrs2());
        break;

    case 9:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 10:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 11:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 12:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 13:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 14:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 15:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 16:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 17:
        StartCoroutine(UECCenterEnemyRnd1());
        break;

    case 18:
        StartCoroutine(UECCenterEnemyRnd2());
        break;

    case 19:
        StartCoroutine(UECCenterEnemyRnd3());
        break;

    case 20:
        StartCoroutine(UECCenterEnemyRnd4());
        break;
}
}

/// <summary>
/// Cases 1 to 8 all start ambushes, 8 of 20 values. The no-repeat roll makes the pick uniform over
/// the 19 numbers other than the last one. After a center pick such as 17, an ambush follows with
/// odds of 8 in 19; after an ambush pick, with odds of 7 in 19.
/// </summary>
public virtual void  UACWave7 (){
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 21);
}
UAC_rndSeed = UAC_rndValue;
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 3:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 4:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 5:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 7:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 8:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 9:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 10:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 11:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 12:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 13:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 14:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 15:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 16:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 17:
        StartCoroutine(UECCenterEnemyRnd1());
        break;

    case 18:
        StartCoroutine(UECCenterEnemyRnd2());
        break;

    case 19:
        StartCoroutine(UECCenterEnemyRnd3());
        break;

    case 20:
        StartCoroutine(UECCenterEnemyRnd4());
        break;
}
}

/// <summary>
/// Same table and range as UACWave5. The last pick from UACWave7 still blocks its own number here,
/// even though that number may now mean another pattern.
/// </summary>
public virtual void  UACWave8 (){
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 21);
}
UAC_rndSeed = UAC_rndValue;
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossEnemyDouble1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 3:
        StartCoroutine(UECRightCrossEnemyDouble1());
        break;

    case 4:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 5:
        StartCoroutine(UECLeftCrossEnemyCrs1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossEnemyCrs2());
        break;

    case 7:
        StartCoroutine(UECRightCrossEnemyCrs1());
        break;

    case 8:
        StartCoroutine(UECRightCrossEnemyCrs2());
        break;

    case 9:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 10:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 11:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 12:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 13:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 14:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 15:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 16:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 17:
        StartCoroutine(UECCenterEnemyRnd1());
        break;

    case 18:
        StartCoroutine(UECCenterEnemyRnd2());
        break;

    case 19:
        StartCoroutine(UECCenterEnemyRnd3());
        break;

    case 20:
        StartCoroutine(UECCenterEnemyRnd4());
        break;
}
}

/// <summary>
/// Left fans take cases 1 to 8, center fans 9 to 16 and ambushes 17 to 20, weights of 8, 8 and 4
/// out of 20; no cross or double pattern remains.
/// </summary>
public virtual void  UACWave9 (){
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 21);
}
UAC_rndSeed = UAC_rndValue;
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 3:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 4:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 5:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 7:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 8:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 9:
        StartCoroutine(UECCenterEnemyRnd1());
        break;

    case 10:
        StartCoroutine(UECCenterEnemyRnd2());
        break;

    case 11:
        StartCoroutine(UECCenterEnemyRnd3());
        break;

    case 12:
        StartCoroutine(UECCenterEnemyRnd4());
        break;

    case 13:
        StartCoroutine(UECCenterEnemyRnd1());
        break;

    case 14:
        StartCoroutine(UECCenterEnemyRnd2());
        break;

    case 15:
        StartCoroutine(UECCenterEnemyRnd3());
        break;

    case 16:
        StartCoroutine(UECCenterEnemyRnd4());
        break;

    case 17:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 18:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 19:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 20:
        StartCoroutine(UECLeftCrossAmbush2());
        break;
}
}

/// <summary>
/// Left fans take 1 to 8, center fans 9 to 12 and ambushes 13 to 20, weights of 8, 4 and 8 out of
/// 20. This matches UACWave7 for the number of values that set waveTime 12.
/// </summary>
public virtual void  UACWave10 (){
while(UAC_rndValue == UAC_rndSeed)
{
UAC_rndValue = Random.Range(1, 21);
}
UAC_rndSeed = UAC_rndValue;
switch(UAC_rndValue) {

    case 1:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 2:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 3:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 4:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 5:
        StartCoroutine(UECLeftCrossEnemyRnd1());
        break;

    case 6:
        StartCoroutine(UECLeftCrossEnemyRnd2());
        break;

    case 7:
        StartCoroutine(UECLeftCrossEnemyRnd3());
        break;

    case 8:
        StartCoroutine(UECLeftCrossEnemyRnd4());
        break;

    case 9:
        StartCoroutine(UECCenterEnemyRnd1());
        break;

    case 10:
        StartCoroutine(UECCenterEnemyRnd2());
        break;

    case 11:
        StartCoroutine(UECCenterEnemyRnd3());
        break;

    case 12:
        StartCoroutine(UECCenterEnemyRnd4());
        break;

    case 13:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 14:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 15:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 16:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 17:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 18:
        StartCoroutine(UECLeftCrossAmbush2());
        break;

    case 19:
        StartCoroutine(UECLeftCrossAmbush1());
        break;

    case 20:
        StartCoroutine(UECLeftCrossAmbush2());
        break;
}
}

/// <summary>
/// Picks an attacking pattern different from the last one. Range(1, 10) yields 1 to 9. Every pattern
/// here is a plain method, so waveTime is set before the call returns.
/// </summary>
public virtual void  AECWave1 (){
// Same reroll rule as UACWave1, on the separate attacking pair; each roll has a 1 in 9 chance of
// repeating.
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 10);
}
AEC_rndSeed = AEC_rndValue;
// Cases 1 to 9 map one to one onto AEC1 to AEC9, each a single attacker at a different spawn
// point.
switch(AEC_rndValue) {

    case 1:
        AEC1();
        break;

    case 2:
        AEC2();
        break;

    case 3:
        AEC3();
        break;

    case 4:
        AEC4();
        break;

    case 5:
        AEC5();
        break;

    case 6:
        AEC6();
        break;

    case 7:
        AEC7();
        break;

    case 8:
        AEC8();
        break;

    case 9:
        AEC9();
        break;
}
}

/// <summary>
/// Identical to AECWave1, so StartWave2 differs from StartWave1 only on the harmless side.
/// </summary>
public virtual void  AECWave2 (){
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 10);
}
AEC_rndSeed = AEC_rndValue;
switch(AEC_rndValue) {

    case 1:
        AEC1();
        break;

    case 2:
        AEC2();
        break;

    case 3:
        AEC3();
        break;

    case 4:
        AEC4();
        break;

    case 5:
        AEC5();
        break;

    case 6:
        AEC6();
        break;

    case 7:
        AEC7();
        break;

    case 8:
        AEC8();
        break;

    case 9:
        AEC9();
        break;
}
}

/// <summary>
/// Rolls 1 to 15: the nine singles plus six two-plane patterns in cases 10 to 15. Those are
/// coroutines, but each sets waveTime 7 before its first yield, so StartWave3 still reads the right
/// value.
/// </summary>
public virtual void  AECWave3 (){
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 16);
}
AEC_rndSeed = AEC_rndValue;
switch(AEC_rndValue) {

    case 1:
        AEC1();
        break;

    case 2:
        AEC2();
        break;

    case 3:
        AEC3();
        break;

    case 4:
        AEC4();
        break;

    case 5:
        AEC5();
        break;

    case 6:
        AEC6();
        break;

    case 7:
        AEC7();
        break;

    case 8:
        AEC8();
        break;

    case 9:
        AEC9();
        break;

    case 10:
        StartCoroutine(AECdouble1());
        break;

    case 11:
        StartCoroutine(AECdouble2());
        break;

    case 12:
        StartCoroutine(AECdouble3());
        break;

    case 13:
        StartCoroutine(AECdouble4());
        break;

    case 14:
        StartCoroutine(AECdouble5());
        break;

    case 15:
        StartCoroutine(AECdouble6());
        break;
}
}

/// <summary>
/// Same table as AECWave3.
/// </summary>
public virtual void  AECWave4 (){
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 16);
}
AEC_rndSeed = AEC_rndValue;
switch(AEC_rndValue) {

    case 1:
        AEC1();
        break;

    case 2:
        AEC2();
        break;

    case 3:
        AEC3();
        break;

    case 4:
        AEC4();
        break;

    case 5:
        AEC5();
        break;

    case 6:
        AEC6();
        break;

    case 7:
        AEC7();
        break;

    case 8:
        AEC8();
        break;

    case 9:
        AEC9();
        break;

    case 10:
        StartCoroutine(AECdouble1());
        break;

    case 11:
        StartCoroutine(AECdouble2());
        break;

    case 12:
        StartCoroutine(AECdouble3());
        break;

    case 13:
        StartCoroutine(AECdouble4());
        break;

    case 14:
        StartCoroutine(AECdouble5());
        break;

    case 15:
        StartCoroutine(AECdouble6());
        break;
}
}

/// <summary>
/// Adds the four-plane ambushes. Range(1, 18) yields 1 to 17.
/// </summary>
public virtual void  AECWave5 (){
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 18);
}
AEC_rndSeed = AEC_rndValue;
// Weights: singles 9, doubles 6 and ambushes 2 out of 17. An ambush sets waveTime 11 and spawns
// its last plane 6 s in.
switch(AEC_rndValue) {

    case 1:
        AEC1();
        break;

    case 2:
        AEC2();
        break;

    case 3:
        AEC3();
        break;

    case 4:
        AEC4();
        break;

    case 5:
        AEC5();
        break;

    case 6:
        AEC6();
        break;

    case 7:
        AEC7();
        break;

    case 8:
        AEC8();
        break;

    case 9:
        AEC9();
        break;

    case 10:
        StartCoroutine(AECdouble1());
        break;

    case 11:
        StartCoroutine(AECdouble2());
        break;

    case 12:
        StartCoroutine(AECdouble3());
        break;

    case 13:
        StartCoroutine(AECdouble4());
        break;

    case 14:
        StartCoroutine(AECdouble5());
        break;

    case 15:
        StartCoroutine(AECdouble6());
        break;

    case 16:
        StartCoroutine(AECambush1());
        break;

    case 17:
        StartCoroutine(AECambush2());
        break;
}
}

/// <summary>
/// Rolls 1 to 19, with each ambush listed twice in cases 16 to 19, so 4 of the 19 values set
/// waveTime 11.
/// </summary>
public virtual void  AECWave6 (){
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 20);
}
AEC_rndSeed = AEC_rndValue;
switch(AEC_rndValue) {

    case 1:
        AEC1();
        break;

    case 2:
        AEC2();
        break;

    case 3:
        AEC3();
        break;

    case 4:
        AEC4();
        break;

    case 5:
        AEC5();
        break;

    case 6:
        AEC6();
        break;

    case 7:
        AEC7();
        break;

    case 8:
        AEC8();
        break;

    case 9:
        AEC9();
        break;

    case 10:
        StartCoroutine(AECdouble1());
        break;

    case 11:
        StartCoroutine(AECdouble2());
        break;

    case 12:
        StartCoroutine(AECdouble3());
        break;

    case 13:
        StartCoroutine(AECdouble4());
        break;

    case 14:
        StartCoroutine(AECdouble5());
        break;

    case 15:
        StartCoroutine(AECdouble6());
        break;

    case 16:
        StartCoroutine(AECambush1());
        break;

    case 17:
        StartCoroutine(AECambush2());
        break;

    case 18:
        StartCoroutine(AECambush1());
        break;

    case 19:
        StartCoroutine(AECambush2());
        break;
}
}

/// <summary>
/// Ambushes are listed three times. Range(1, 22) yields 1 to 21.
/// </summary>
public virtual void  AECWave7 (){
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 22);
}
AEC_rndSeed = AEC_rndValue;
// Ambushes hold 6 of 21 values, so because the last number is excluded, an ambush comes with odds
// of 6 in 20 after a non-ambush pick and 5 in 20 after an ambush.
switch(AEC_rndValue) {

    case 1:
        AEC1();
        break;

    case 2:
        AEC2();
        break;

    case 3:
        AEC3();
        break;

    case 4:
        AEC4();
        break;

    case 5:
        AEC5();
        break;

    case 6:
        AEC6();
        break;

    case 7:
        AEC7();
        break;

    case 8:
        AEC8();
        break;

    case 9:
        AEC9();
        break;

    case 10:
        StartCoroutine(AECdouble1());
        break;

    case 11:
        StartCoroutine(AECdouble2());
        break;

    case 12:
        StartCoroutine(AECdouble3());
        break;

    case 13:
        StartCoroutine(AECdouble4());
        break;

    case 14:
        StartCoroutine(AECdouble5());
        break;

    case 15:
        StartCoroutine(AECdouble6());
        break;

    case 16:
        StartCoroutine(AECambush1());
        break;

    case 17:
        StartCoroutine(AECambush2());
        break;

    case 18:
        StartCoroutine(AECambush1());
        break;

    case 19:
        StartCoroutine(AECambush2());
        break;

    case 20:
        StartCoroutine(AECambush1());
        break;

    case 21:
        StartCoroutine(AECambush2());
        break;
}
}

/// <summary>
/// Same table as AECWave3, without ambushes, so the second wait is 5 or 7 s.
/// </summary>
public virtual void  AECWave8 (){
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 16);
}
AEC_rndSeed = AEC_rndValue;
switch(AEC_rndValue) {

    case 1:
        AEC1();
        break;

    case 2:
        AEC2();
        break;

    case 3:
        AEC3();
        break;

    case 4:
        AEC4();
        break;

    case 5:
        AEC5();
        break;

    case 6:
        AEC6();
        break;

    case 7:
        AEC7();
        break;

    case 8:
        AEC8();
        break;

    case 9:
        AEC9();
        break;

    case 10:
        StartCoroutine(AECdouble1());
        break;

    case 11:
        StartCoroutine(AECdouble2());
        break;

    case 12:
        StartCoroutine(AECdouble3());
        break;

    case 13:
        StartCoroutine(AECdouble4());
        break;

    case 14:
        StartCoroutine(AECdouble5());
        break;

    case 15:
        StartCoroutine(AECdouble6());
        break;
}
}

/// <summary>
/// Same table as AECWave5.
/// </summary>
public virtual void  AECWave9 (){
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 18);
}
AEC_rndSeed = AEC_rndValue;
switch(AEC_rndValue) {

    case 1:
        AEC1();
        break;

    case 2:
        AEC2();
        break;

    case 3:
        AEC3();
        break;

    case 4:
        AEC4();
        break;

    case 5:
        AEC5();
        break;

    case 6:
        AEC6();
        break;

    case 7:
        AEC7();
        break;

    case 8:
        AEC8();
        break;

    case 9:
        AEC9();
        break;

    case 10:
        StartCoroutine(AECdouble1());
        break;

    case 11:
        StartCoroutine(AECdouble2());
        break;

    case 12:
        StartCoroutine(AECdouble3());
        break;

    case 13:
        StartCoroutine(AECdouble4());
        break;

    case 14:
        StartCoroutine(AECdouble5());
        break;

    case 15:
        StartCoroutine(AECdouble6());
        break;

    case 16:
        StartCoroutine(AECambush1());
        break;

    case 17:
        StartCoroutine(AECambush2());
        break;
}
}

/// <summary>
/// Only multi-plane patterns. Range(1, 9) yields 1 to 8.
/// </summary>
public virtual void  AECWave10 (){
while(AEC_rndValue == AEC_rndSeed)
{
AEC_rndValue = Random.Range(1, 9);
}
AEC_rndSeed = AEC_rndValue;
// Doubles take 6 of the 8 values and ambushes 2. A last pick above 8 from AECWave9 can never be
// rolled here, so the first call exits the loop after one roll with any of the eight.
switch(AEC_rndValue) {

    case 1:
        StartCoroutine(AECdouble1());
        break;

    case 2:
        StartCoroutine(AECdouble2());
        break;

    case 3:
        StartCoroutine(AECdouble3());
        break;

    case 4:
        StartCoroutine(AECdouble4());
        break;

    case 5:
        StartCoroutine(AECdouble5());
        break;

    case 6:
        StartCoroutine(AECdouble6());
        break;

    case 7:
        StartCoroutine(AECambush1());
        break;

    case 8:
        StartCoroutine(AECambush2());
        break;
}
}

/// <summary>
/// Sets waveTime 8 before its first yield, then spawns five harmless planes 1 s apart, alternating
/// LeftCrossEnemy and LeftCrossEnemy2 and starting with the first, so three come from the first
/// point. Every spawn takes LeftCrossEnemy's rotation. The last plane appears 4 s in, well inside
/// the 8 s wait.
/// </summary>
public virtual IEnumerator UECLeftCrossEnemyDouble1 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// As UECLeftCrossEnemyDouble1 with the points swapped: three planes from LeftCrossEnemy2 and two
/// from LeftCrossEnemy, all still with LeftCrossEnemy's rotation.
/// </summary>
public virtual IEnumerator UECLeftCrossEnemyDouble2 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Right-side counterpart of UECLeftCrossEnemyDouble1: RightCrossEnemy and RightCrossEnemy2
/// alternate, three planes from the first, all with RightCrossEnemy's rotation.
/// </summary>
public virtual IEnumerator UECRightCrossEnemyDouble1 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Starts from RightCrossEnemy2, so three of the five planes come from it; all use
/// RightCrossEnemy's rotation.
/// </summary>
public virtual IEnumerator UECRightCrossEnemyDouble2 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Alternates RightCrossEnemy, using RightCrossEnemy2's rotation, with CenterRightCornerEnemy at
/// its own rotation. Three planes come from the cross point and two from the corner, 1 s apart,
/// with waveTime 8.
/// </summary>
public virtual IEnumerator UECRightCrossEnemyCrs1 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Starts at the corner, so three planes come from CenterRightCornerEnemy and two from
/// RightCrossEnemy.
/// </summary>
public virtual IEnumerator UECRightCrossEnemyCrs2 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Left counterpart: LeftCrossEnemy and CenterLeftCornerEnemy alternate, each at its own rotation,
/// with three planes from the cross point.
/// </summary>
public virtual IEnumerator UECLeftCrossEnemyCrs1 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Starts at CenterLeftCornerEnemy, which gives it three of the five planes.
/// </summary>
public virtual IEnumerator UECLeftCrossEnemyCrs2 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Five planes from LeftCrossEnemy, 1 s apart. The first four are fanned by overwriting their yaw
/// with 130, 110, 125 and 115 degrees while keeping the point's pitch and roll; the fifth keeps the
/// point's own yaw. Spawned objects have no parent, so these local angles equal world angles.
/// </summary>
public virtual IEnumerator UECLeftCrossEnemyRnd1 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 130, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 110, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 125, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 115, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Same point and angles as UECLeftCrossEnemyRnd1 in a different order: 110, 130, 115, 125, then
/// the point's own yaw.
/// </summary>
public virtual IEnumerator UECLeftCrossEnemyRnd2 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 110, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 130, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 115, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 125, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Fan from LeftCrossEnemy2 at its own rotation, in the Rnd1 order: 130, 110, 125, 115, then
/// unchanged.
/// </summary>
public virtual IEnumerator UECLeftCrossEnemyRnd3 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 130, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 110, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 125, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 115, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Fan from LeftCrossEnemy2 in the Rnd2 order: 110, 130, 115, 125, then unchanged.
/// </summary>
public virtual IEnumerator UECLeftCrossEnemyRnd4 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 110, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 130, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 115, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 125, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Right-side fan from RightCrossEnemy, with RightCrossEnemy2's rotation as the base; the yaws are
/// 230, 250, 235 and 245, then the base yaw.
/// </summary>
public virtual IEnumerator UECRightCrossEnemyRnd1 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 230, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 250, temp.transform.localEulerAngles.z);
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 235, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 245, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Same as UECRightCrossEnemyRnd1, with yaws 250, 230, 245, 235.
/// </summary>
public virtual IEnumerator UECRightCrossEnemyRnd2 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 250, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 230, temp.transform.localEulerAngles.z);
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 245, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 235, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Fan from RightCrossEnemy2 at its own rotation, with yaws 230, 250, 235, 245, then unchanged.
/// </summary>
public virtual IEnumerator UECRightCrossEnemyRnd3 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 230, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 250, temp.transform.localEulerAngles.z);
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 235, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 245, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Fan from RightCrossEnemy2, with yaws 250, 230, 245, 235, then unchanged.
/// </summary>
public virtual IEnumerator UECRightCrossEnemyRnd4 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 250, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 230, temp.transform.localEulerAngles.z);
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 245, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 235, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Five planes from CenterEnemy, with yaws 185, 175, 190 and 170 and then CenterEnemy's own; the
/// angles sit 5 and 10 degrees on either side of 180.
/// </summary>
public virtual IEnumerator UECCenterEnemyRnd1 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 185, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 175, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 190, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 170, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Same point, with yaws 175, 185, 170, 190, then unchanged.
/// </summary>
public virtual IEnumerator UECCenterEnemyRnd2 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 175, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 185, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 170, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 190, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Opens with one plane each from CenterLeftEnemy and CenterRightEnemy at their own rotations, then
/// three from CenterEnemy at yaw 170, yaw 190 and its own yaw.
/// </summary>
public virtual IEnumerator UECCenterEnemyRnd3 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, CenterLeftEnemy.position, CenterLeftEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightEnemy.position, CenterRightEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 170, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 190, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Reverse order of UECCenterEnemyRnd3: CenterRightEnemy, then CenterLeftEnemy, then CenterEnemy at
/// 190, 170 and its own yaw.
/// </summary>
public virtual IEnumerator UECCenterEnemyRnd4 (){
waveTime = 8;
temp = Instantiate(unharmEnemy, CenterRightEnemy.position, CenterRightEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftEnemy.position, CenterLeftEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 190, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 170, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Sets waveTime 12, then spawns eight harmless planes 1 s apart, cycling twice through
/// CenterLeftCornerEnemy, RightCrossEnemy2, LeftCrossEnemy2 and CenterRightCornerEnemy, each at its
/// point's rotation. The last plane spawns 7 s in, leaving 5 s before the wait ends, against 4 s
/// for the five-plane patterns.
/// </summary>
public virtual IEnumerator UECLeftCrossAmbush1 (){
waveTime = 12;
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// The same four points in the order CenterRightCornerEnemy, LeftCrossEnemy2, RightCrossEnemy2,
/// CenterLeftCornerEnemy, cycled twice; waveTime 12.
/// </summary>
public virtual IEnumerator UECLeftCrossAmbush2 (){
waveTime = 12;
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Five planes from CenterLeftCornerEnemy, 1 s apart. The first keeps the point's rotation, then
/// yaws of 140, 145, 150 and 155 sweep in 5-degree steps; waveTime 8.
/// </summary>
public virtual IEnumerator UECCenterLeftCornerEnemy (){
waveTime = 8;
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 140, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 145, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 150, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 155, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Five planes from CenterRightEnemy, all at its rotation, 1 s apart; waveTime 8.
/// </summary>
public virtual IEnumerator UECCenterRightEnemy (){
waveTime = 8;
temp = Instantiate(unharmEnemy, CenterRightEnemy.position, CenterRightEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightEnemy.position, CenterRightEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightEnemy.position, CenterRightEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightEnemy.position, CenterRightEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightEnemy.position, CenterRightEnemy.rotation) ;
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Five planes from CenterRightCornerEnemy: the first at the point's rotation, then yaws 170, 175,
/// 180 and 185; waveTime 8.
/// </summary>
public virtual IEnumerator UECCenterRightCornerEnemy (){
waveTime = 8;
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation) ;
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 170, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 175, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 180, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
yield return new WaitForSeconds(1);
temp = Instantiate(unharmEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation) ;
temp.transform.localEulerAngles = new Vector3(temp.transform.localEulerAngles.x, 185, temp.transform.localEulerAngles.z);
temp.name = "UnharmedEnemy";
}

/// <summary>
/// Single attacker at LeftCrossEnemy2 with its rotation. It sets waveTime 5 and sends addBonusTime
/// with 1 to scoreObject. AEC2 to AEC9 repeat this at other points, and each throws on the send if
/// Start found no ScoreControl object.
/// </summary>
public virtual void  AEC1 (){
waveTime = 5;
temp = Instantiate(attackEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

public virtual void  AEC2 (){
waveTime = 5;
temp = Instantiate(attackEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

public virtual void  AEC3 (){
waveTime = 5;
temp = Instantiate(attackEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

public virtual void  AEC4 (){
waveTime = 5;
temp = Instantiate(attackEnemy, CenterLeftEnemy.position, CenterLeftEnemy.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

public virtual void  AEC5 (){
waveTime = 5;
temp = Instantiate(attackEnemy, CenterEnemy.position, CenterEnemy.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

public virtual void  AEC6 (){
waveTime = 5;
temp = Instantiate(attackEnemy, CenterRightEnemy.position, CenterRightEnemy.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

public virtual void  AEC7 (){
waveTime = 5;
temp = Instantiate(attackEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

public virtual void  AEC8 (){
waveTime = 5;
temp = Instantiate(attackEnemy, RightCrossEnemy.position, RightCrossEnemy.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

public virtual void  AEC9 (){
waveTime = 5;
temp = Instantiate(attackEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

/// <summary>
/// Sets waveTime 7 and spawns an attacker at RightCrossEnemy2, then one at LeftCrossEnemy2 2 s
/// later. Only then does it send addBonusTime, so the bonus arrives 2 s into the pattern and is
/// sent once for both planes.
/// </summary>
public virtual IEnumerator AECdouble1 (){
waveTime = 7;
temp = Instantiate(attackEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

/// <summary>
/// Same pair in the opposite order: LeftCrossEnemy2 first, then RightCrossEnemy2 2 s later,
/// followed by the single bonus.
/// </summary>
public virtual IEnumerator AECdouble2 (){
waveTime = 7;
temp = Instantiate(attackEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

/// <summary>
/// Pair from RightCrossEnemy, then LeftCrossEnemy 2 s later; waveTime 7.
/// </summary>
public virtual IEnumerator AECdouble3 (){
waveTime = 7;
temp = Instantiate(attackEnemy, RightCrossEnemy.position, RightCrossEnemy.rotation) ;
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

/// <summary>
/// Pair from LeftCrossEnemy, then RightCrossEnemy 2 s later; waveTime 7.
/// </summary>
public virtual IEnumerator AECdouble4 (){
waveTime = 7;
temp = Instantiate(attackEnemy, LeftCrossEnemy.position, LeftCrossEnemy.rotation) ;
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, RightCrossEnemy.position, RightCrossEnemy.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

/// <summary>
/// Pair from CenterLeftCornerEnemy, then CenterRightCornerEnemy 2 s later; waveTime 7.
/// </summary>
public virtual IEnumerator AECdouble5 (){
waveTime = 7;
temp = Instantiate(attackEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

/// <summary>
/// Pair from CenterRightCornerEnemy, then CenterLeftCornerEnemy 2 s later; waveTime 7.
/// </summary>
public virtual IEnumerator AECdouble6 (){
waveTime = 7;
temp = Instantiate(attackEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

/// <summary>
/// Sets waveTime 11, then spawns four attackers 2 s apart at CenterRightCornerEnemy,
/// LeftCrossEnemy2, CenterLeftCornerEnemy and RightCrossEnemy2. The single addBonusTime goes out
/// with the last one, 6 s in and 5 s before the wave's wait ends.
/// </summary>
public virtual IEnumerator AECambush1 (){
waveTime = 11;
temp = Instantiate(attackEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

/// <summary>
/// The same four points, starting from CenterLeftCornerEnemy: CenterLeftCornerEnemy,
/// RightCrossEnemy2, CenterRightCornerEnemy, LeftCrossEnemy2, with the same timing and single
/// bonus.
/// </summary>
public virtual IEnumerator AECambush2 (){
waveTime = 11;
temp = Instantiate(attackEnemy, CenterLeftCornerEnemy.position, CenterLeftCornerEnemy.rotation);
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, RightCrossEnemy2.position, RightCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, CenterRightCornerEnemy.position, CenterRightCornerEnemy.rotation);
temp.name = "AttackEnemy";
yield return new WaitForSeconds(2);
temp = Instantiate(attackEnemy, LeftCrossEnemy2.position, LeftCrossEnemy2.rotation) ;
temp.name = "AttackEnemy";
scoreObject.SendMessage("addBonusTime", 1);
}

public virtual void  Main (){
}
}
