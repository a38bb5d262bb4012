/*
 * Spawns short-lived copies of assigned prefabs for two player actions, reading state from the
 * Upgrade and Skills components that Start finds on the object named MyHero. AttackButton rolls a
 * number from 1 to 10 and spawns one PS prefab. When bulletLevel is between 1 and 15 it also
 * spawns one BS prefab chosen from that roll and that level. Update watches timerSkillTwo on the
 * Skills component and calls Twotwotwo once per timed window, with more windows at higher
 * skillLevelTwo. SkillTwoGo restarts that sequence by setting the timer to 0, and every spawned
 * copy is handed to Destroy with a 0.5 or 1.5 second delay.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Start overwrites both component references, so anything set for them in the Inspector is
/// replaced. The PS and BS prefab fields get no value in this class, so they must be assigned in
/// the Inspector. Instantiate throws on a null original, and that would stop the spawning call
/// partway.
/// </summary>
public class Attack : MonoBehaviour {

	/// <summary>
	/// Upgrade component on MyHero. Only its bulletLevel is read, once per AttackButton call, to
	/// pick which BS prefab spawns.
	/// </summary>
	public Upgrade help80;

	/// <summary>
	/// Skills component on MyHero, which holds all the timing state of the repeated burst. Update
	/// reads skillLevelTwo and both reads and rewrites timerSkillTwo every frame. SkillTwoGo reads
	/// and rewrites stopTimerSkillTwo and timerSkillTwo.
	/// </summary>
	public Skills help555;

//Player is playing
public GameObject PS1;
/// <summary>
/// PS1 to PS10 are picked by the 1 to 10 roll in AttackButton, which spawns exactly one of them per
/// call. Twotwotwo spawns all ten at once. Every PS copy is destroyed 0.5 seconds after it spawns.
/// </summary>
public GameObject PS2;
public GameObject PS3;
public GameObject PS4;
public GameObject PS5;
public GameObject PS6;
public GameObject PS7;
public GameObject PS8;
public GameObject PS9;
public GameObject PS10;

//Player get touch END
public GameObject BS1;
/// <summary>
/// BS1 to BS150 form fifteen blocks of ten. The prefab spawned for roll r at bulletLevel L is BS[(L
/// - 1) * 10 + r], so r = 3 and L = 4 give 30 + 3, which is BS33. BS1 to BS10 serve bulletLevel 1
/// only.
/// </summary>
public GameObject BS2;
public GameObject BS3;
public GameObject BS4;
public GameObject BS5;
public GameObject BS6;
public GameObject BS7;
public GameObject BS8;
public GameObject BS9;
public GameObject BS10;

/// <summary>
/// Block for bulletLevel 2: roll 1 gives BS11 and roll 10 gives BS20.
/// </summary>
public GameObject BS11;
public GameObject BS12;
public GameObject BS13;
public GameObject BS14;
public GameObject BS15;
public GameObject BS16;
public GameObject BS17;
public GameObject BS18;
public GameObject BS19;
public GameObject BS20;

/// <summary>
/// Block for bulletLevel 3. It is also the only block Twotwotwo uses, and each burst spawns all ten
/// of BS21 to BS30 whatever bulletLevel is.
/// </summary>
public GameObject BS21;
public GameObject BS22;
public GameObject BS23;
public GameObject BS24;
public GameObject BS25;
public GameObject BS26;
public GameObject BS27;
public GameObject BS28;
public GameObject BS29;
public GameObject BS30;

public GameObject BS31;
public GameObject BS32;
public GameObject BS33;
public GameObject BS34;
public GameObject BS35;
public GameObject BS36;
public GameObject BS37;
public GameObject BS38;
public GameObject BS39;
public GameObject BS40;

public GameObject BS41;
public GameObject BS42;
public GameObject BS43;
public GameObject BS44;
public GameObject BS45;
public GameObject BS46;
public GameObject BS47;
public GameObject BS48;
public GameObject BS49;
public GameObject BS50;

public GameObject BS51;
public GameObject BS52;
public GameObject BS53;
public GameObject BS54;
public GameObject BS55;
public GameObject BS56;
public GameObject BS57;
public GameObject BS58;
public GameObject BS59;
public GameObject BS60;

public GameObject BS61;
public GameObject BS62;
public GameObject BS63;
public GameObject BS64;
public GameObject BS65;
public GameObject BS66;
public GameObject BS67;
public GameObject BS68;
public GameObject BS69;
public GameObject BS70;

public GameObject BS71;
public GameObject BS72;
public GameObject BS73;
public GameObject BS74;
public GameObject BS75;
public GameObject BS76;
public GameObject BS77;
public GameObject BS78;
public GameObject BS79;
public GameObject BS80;

public GameObject BS81;
public GameObject BS82;
public GameObject BS83;
public GameObject BS84;
public GameObject BS85;
public GameObject BS86;
public GameObject BS87;
public GameObject BS88;
public GameObject BS89;
public GameObject BS90;

public GameObject BS91;
public GameObject BS92;
public GameObject BS93;
public GameObject BS94;
public GameObject BS95;
public GameObject BS96;
public GameObject BS97;
public GameObject BS98;
public GameObject BS99;
public GameObject BS100;

public GameObject BS101;
public GameObject BS102;
public GameObject BS103;
public GameObject BS104;
public GameObject BS105;
public GameObject BS106;
public GameObject BS107;
public GameObject BS108;
public GameObject BS109;
public GameObject BS110;

/// <summary>
/// Last block, for bulletLevel 15: roll 10 gives (15 - 1) * 10 + 10 = 150. When bulletLevel is
/// below 1 or above 15, AttackButton spawns no BS prefab at all.
/// </summary>
public GameObject BS111;
public GameObject BS112;
public GameObject BS113;
public GameObject BS114;
public GameObject BS115;
public GameObject BS116;
public GameObject BS117;
public GameObject BS118;
public GameObject BS119;
public GameObject BS120;

public GameObject BS121;
public GameObject BS122;
public GameObject BS123;
public GameObject BS124;
public GameObject BS125;
public GameObject BS126;
public GameObject BS127;
public GameObject BS128;
public GameObject BS129;
public GameObject BS130;

public GameObject BS131;
public GameObject BS132;
public GameObject BS133;
public GameObject BS134;
public GameObject BS135;
public GameObject BS136;
public GameObject BS137;
public GameObject BS138;
public GameObject BS139;
public GameObject BS140;

public GameObject BS141;
public GameObject BS142;
public GameObject BS143;
public GameObject BS144;
public GameObject BS145;
public GameObject BS146;
public GameObject BS147;
public GameObject BS148;
public GameObject BS149;
public GameObject BS150;

	// Use this for initialization
	void Start () {

		// Both references come from the same object named MyHero, each found with its own Find
		// call. Find returns null when no active object has that name, and the GetComponent call
		// on that null then throws. Start then ends with neither field set, and Update fails on
		// help555 every frame.
		help80 = GameObject.Find ("MyHero").GetComponent<Upgrade>();
		// If MyHero has no Skills component this field is null, and Update throws on its first
		// frame when it reads skillLevelTwo.
		help555 = GameObject.Find ("MyHero").GetComponent<Skills>();

	}
	
	// Update is called once per frame
	void Update () {

	// Each case checks a run of windows on timerSkillTwo that are 0.1 wide, spaced 0.3 apart and
	// start at 0: [0, 0.1], [0.3, 0.4], [0.6, 0.7] and so on. When the timer lies in a window,
	// Twotwotwo fires and the timer jumps to 0.1 past that window's end, into the gap before the
	// next one. The same window therefore cannot fire again, and no second window can fire in the
	// same frame. A skillLevelTwo outside 1 to 5 matches no case, so nothing spawns.
	switch (help555.skillLevelTwo)
		{

		// Level 1 has five windows and so five bursts. The last jump leaves the timer at 1.4,
		// above every window, and nothing more fires until SkillTwoGo sets the timer back to 0.
		case (1):
			
			//! BIG ATTACK !//

			//1ST
			if (help555.timerSkillTwo >= 0 && help555.timerSkillTwo <= 0.1f) {
				// Worked case: a timer of 0.05 falls in [0, 0.1], so one burst spawns and the
				// timer becomes 0.2. The 0.3 check below then fails in the same frame.
				Twotwotwo ();
				// 0.2 sits in the gap before the next window. This method only reads the timer and
				// jumps it forward, so the window at 0.3 is reached only if the value grows
				// between frames.
				help555.timerSkillTwo = 0.2f;
			}

			//2ND
			if (help555.timerSkillTwo >= 0.3f && help555.timerSkillTwo <= 0.4f) {
				// If the timer moves more than 0.1 between two frames it can pass over a window.
				// For example, 0.25 on one frame and 0.45 on the next gives no burst for [0.3,
				// 0.4].
				Twotwotwo ();
				help555.timerSkillTwo = 0.5f;
			}

			//3RD
			if (help555.timerSkillTwo >= 0.6f && help555.timerSkillTwo <= 0.7f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.8f;
			} 

			//4TH
			if (help555.timerSkillTwo >= 0.9f && help555.timerSkillTwo <= 1f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.1f;
			}

			//5TH
			if (help555.timerSkillTwo >= 1.2f && help555.timerSkillTwo <= 1.3f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.4f;
			}

			break;

		// Level 2 adds a sixth window at [1.5, 1.6], giving six bursts, and the timer ends at 1.7.
		case (2):

			//! BIG ATTACK !//

			//1ST
			if (help555.timerSkillTwo >= 0 && help555.timerSkillTwo <= 0.1f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.2f;
			}

			//2ND
			if (help555.timerSkillTwo >= 0.3f && help555.timerSkillTwo <= 0.4f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.5f;
			}

			//3RD
			if (help555.timerSkillTwo >= 0.6f && help555.timerSkillTwo <= 0.7f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.8f;
			}

			//4TH
			if (help555.timerSkillTwo >= 0.9f && help555.timerSkillTwo <= 1f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.1f;
			}

			//5TH
			if (help555.timerSkillTwo >= 1.2f && help555.timerSkillTwo <= 1.3f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.4f;
			}

			//6TH
			if (help555.timerSkillTwo >= 1.5f && help555.timerSkillTwo <= 1.6f) {
				// Sixth window: it starts at 0.3 * 5 = 1.5 and its jump lands on 1.7, the end of
				// this level's sequence.
				Twotwotwo ();
				help555.timerSkillTwo = 1.7f;
			}

			break;

		// Level 3 has eight windows, the last at [2.1, 2.2], giving eight bursts, and the timer
		// ends at 2.3.
		case (3):

			//! BIG ATTACK !//

			//1ST
			if (help555.timerSkillTwo >= 0 && help555.timerSkillTwo <= 0.1f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.2f;
			}

			//2ND
			if (help555.timerSkillTwo >= 0.3f && help555.timerSkillTwo <= 0.4f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.5f;
			}

			//3RD
			if (help555.timerSkillTwo >= 0.6f && help555.timerSkillTwo <= 0.7f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.8f;
			}

			//4TH
			if (help555.timerSkillTwo >= 0.9f && help555.timerSkillTwo <= 1f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.1f;
			}

			//5TH
			if (help555.timerSkillTwo >= 1.2f && help555.timerSkillTwo <= 1.3f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.4f;
			}

			//6TH
			if (help555.timerSkillTwo >= 1.5f && help555.timerSkillTwo <= 1.6f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.7f;
			}

			//7TH
			if (help555.timerSkillTwo >= 1.8f && help555.timerSkillTwo <= 1.9f) {
				Twotwotwo ();
				// The seventh window starts at 0.3 * 6 = 1.8, and its jump to 2 lands before the
				// eighth window at 2.1.
				help555.timerSkillTwo = 2f;
			}

			//8TH
			if (help555.timerSkillTwo >= 2.1f && help555.timerSkillTwo <= 2.2f) {
				Twotwotwo ();
				help555.timerSkillTwo = 2.3f;
			}

			break;

		// Level 4 has ten windows, the last at [2.7, 2.8], giving ten bursts, and the timer ends
		// at 2.9.
		case (4):

			//! BIG ATTACK !//

			//1ST
			if (help555.timerSkillTwo >= 0 && help555.timerSkillTwo <= 0.1f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.2f;
			}

			//2ND
			if (help555.timerSkillTwo >= 0.3f && help555.timerSkillTwo <= 0.4f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.5f;
			}

			//3RD
			if (help555.timerSkillTwo >= 0.6f && help555.timerSkillTwo <= 0.7f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.8f;
			}

			//4TH
			if (help555.timerSkillTwo >= 0.9f && help555.timerSkillTwo <= 1f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.1f;
			}

			//5TH
			if (help555.timerSkillTwo >= 1.2f && help555.timerSkillTwo <= 1.3f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.4f;
			}

			//6TH
			if (help555.timerSkillTwo >= 1.5f && help555.timerSkillTwo <= 1.6f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.7f;
			}

			//7TH
			if (help555.timerSkillTwo >= 1.8f && help555.timerSkillTwo <= 1.9f) {
				Twotwotwo ();
				help555.timerSkillTwo = 2f;
			}

			//8TH
			if (help555.timerSkillTwo >= 2.1f && help555.timerSkillTwo <= 2.2f) {
				Twotwotwo ();
				help555.timerSkillTwo = 2.3f;
			}

			//9TH
			if (help555.timerSkillTwo >= 2.4f && help555.timerSkillTwo <= 2.5f) {
				Twotwotwo ();
				help555.timerSkillTwo = 2.6f;
			}

			//10TH
			if (help555.timerSkillTwo >= 2.7f && help555.timerSkillTwo <= 2.8f) {
				Twotwotwo ();
				help555.timerSkillTwo = 2.9f;
			}

			break;

		// Level 5 has twenty windows, the nth starting at 0.3 * (n - 1), so the twentieth starts
		// at 5.7. That gives twenty bursts, and the timer ends at 5.9.
		case (5):

			//! BIG ATTACK !//

			//1ST
			if (help555.timerSkillTwo >= 0 && help555.timerSkillTwo <= 0.1f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.2f;
			}

			//2ND
			if (help555.timerSkillTwo >= 0.3f && help555.timerSkillTwo <= 0.4f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.5f;
			}

			//3RD
			if (help555.timerSkillTwo >= 0.6f && help555.timerSkillTwo <= 0.7f) {
				Twotwotwo ();
				help555.timerSkillTwo = 0.8f;
			}

			//4TH
			if (help555.timerSkillTwo >= 0.9f && help555.timerSkillTwo <= 1f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.1f;
			}

			//5TH
			if (help555.timerSkillTwo >= 1.2f && help555.timerSkillTwo <= 1.3f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.4f;
			}

			//6TH
			if (help555.timerSkillTwo >= 1.5f && help555.timerSkillTwo <= 1.6f) {
				Twotwotwo ();
				help555.timerSkillTwo = 1.7f;
			}

			//7TH
			if (help555.timerSkillTwo >= 1.8f && help555.timerSkillTwo <= 1.9f) {
				Twotwotwo ();
				help555.timerSkillTwo = 2f;
			}

			//8TH
			if (help555.timerSkillTwo >= 2.1f && help555.timerSkillTwo <= 2.2f) {
				Twotwotwo ();
				help555.timerSkillTwo = 2.3f;
			}

			//9TH
			if (help555.timerSkillTwo >= 2.4f && help555.timerSkillTwo <= 2.5f) {
				Twotwotwo ();
				help555.timerSkillTwo = 2.6f;
			}

			//10TH
			if (help555.timerSkillTwo >= 2.7f && help555.timerSkillTwo <= 2.8f) {
				Twotwotwo ();
				help555.timerSkillTwo = 2.9f;
			}

			//11TH
			if (help555.timerSkillTwo >= 3f && help555.timerSkillTwo <= 3.1f) {
				// The eleventh window starts at 0.3 * 10 = 3, and the jump to 3.2 keeps to the
				// same 0.2 offset from the window start.
				Twotwotwo ();
				help555.timerSkillTwo = 3.2f;
			}

			//12TH
			if (help555.timerSkillTwo >= 3.3f && help555.timerSkillTwo <= 3.4f) {
				Twotwotwo ();
				help555.timerSkillTwo = 3.5f;
			}

			//13TH
			if (help555.timerSkillTwo >= 3.6f && help555.timerSkillTwo <= 3.7f) {
				Twotwotwo ();
				help555.timerSkillTwo = 3.8f;
			}

			//14TH
			if (help555.timerSkillTwo >= 3.9f && help555.timerSkillTwo <= 4f) {
				Twotwotwo ();
				help555.timerSkillTwo = 4.1f;
			}

			//15TH
			if (help555.timerSkillTwo >= 4.2f && help555.timerSkillTwo <= 4.3f) {
				Twotwotwo ();
				help555.timerSkillTwo = 4.4f;
			}

			//16TH
			if (help555.timerSkillTwo >= 4.5f && help555.timerSkillTwo <= 4.6f) {
				Twotwotwo ();
				help555.timerSkillTwo = 4.7f;
			}

			//17TH
			if (help555.timerSkillTwo >= 4.8f && help555.timerSkillTwo <= 4.9f) {
				Twotwotwo ();
				help555.timerSkillTwo = 5f;
			}

			//18TH
			if (help555.timerSkillTwo >= 5.1f && help555.timerSkillTwo <= 5.2f) {
				Twotwotwo ();
				help555.timerSkillTwo = 5.3f;
			}

			//19TH
			if (help555.timerSkillTwo >= 5.4f && help555.timerSkillTwo <= 5.5f) {
				Twotwotwo ();
				help555.timerSkillTwo = 5.6f;
			}

			//20TH
			if (help555.timerSkillTwo >= 5.7f && help555.timerSkillTwo <= 5.8f) {
				Twotwotwo ();
				// Final jump of the longest sequence. From 5.9 no window matches again until
				// SkillTwoGo sets the timer back to 0.
				help555.timerSkillTwo = 5.9f;
			}

			break;
		}
	}


	/// <summary>
	/// Spawns one burst of twenty objects: all ten PS prefabs plus BS21 to BS30. All twenty
	/// Instantiate calls run before any Destroy is scheduled. If any of these prefab fields is
	/// unassigned, Instantiate throws, and the copies already made in that call never get a Destroy
	/// scheduled. At skillLevelTwo 5 a full sequence calls it 20 times, spawning 400 objects in
	/// total.
	/// </summary>
	public void Twotwotwo(){

		// Instantiate with only the prefab places each copy at the prefab's own position and
		// rotation, with no parent.
		var AD1 = Instantiate(PS1) as GameObject;

		var AD2 = Instantiate(PS2) as GameObject;

		var AD3 = Instantiate(PS3) as GameObject;

		var AD4 = Instantiate(PS4) as GameObject;

		var AD5 = Instantiate(PS5) as GameObject;

		var AD6 = Instantiate(PS6) as GameObject;

		var AD7 = Instantiate(PS7) as GameObject;

		var AD8 = Instantiate(PS8) as GameObject;

		var AD9 = Instantiate(PS9) as GameObject;

		var AD10 = Instantiate(PS10) as GameObject;

		//2

		var AD21 = Instantiate(BS21) as GameObject;

		var AD22 = Instantiate(BS22) as GameObject;

		var AD23 = Instantiate(BS23) as GameObject;

		var AD24 = Instantiate(BS24) as GameObject;

		var AD25 = Instantiate(BS25) as GameObject;

		var AD26 = Instantiate(BS26) as GameObject;

		var AD27 = Instantiate(BS27) as GameObject;

		var AD28 = Instantiate(BS28) as GameObject;

		var AD29 = Instantiate(BS29) as GameObject;

		var AD30 = Instantiate(BS30) as GameObject;

		//DESTROY TIME

		Destroy(AD1, .5f);
		// Destroy only schedules removal, so all twenty copies exist together right after this
		// call. The PS copies go after 0.5 seconds.
		Destroy(AD2, .5f);
		Destroy(AD3, .5f);
		Destroy(AD4, .5f);
		Destroy(AD5, .5f);
		Destroy(AD6, .5f);
		Destroy(AD7, .5f);
		Destroy(AD8, .5f);
		Destroy(AD9, .5f);
		Destroy(AD10, .5f);

		// BS copies last 1.5 seconds, a second longer than the PS copies, the same lifetimes
		// AttackButton uses.
		Destroy(AD21, 1.5f);
		Destroy(AD22, 1.5f);
		Destroy(AD23, 1.5f);
		Destroy(AD24, 1.5f);
		Destroy(AD25, 1.5f);
		Destroy(AD26, 1.5f);
		Destroy(AD27, 1.5f);
		Destroy(AD28, 1.5f);
		Destroy(AD29, 1.5f);
		Destroy(AD30, 1.5f);

	}

	/// <summary>
	/// Starts a new sequence, but only when skillLevelTwo is at least 1 and stopTimerSkillTwo is
	/// zero or below. A call that passes sets stopTimerSkillTwo to 100, so later calls do nothing
	/// until that value is back at zero or below. If skillLevelTwo is above 5 the restart still
	/// happens, but no case in Update matches and nothing spawns.
	/// </summary>
	public void SkillTwoGo()
	{

		if (help555.skillLevelTwo >= 1 && help555.stopTimerSkillTwo <= 0)
		{
			// 100 blocks further restarts. Nothing in this class lowers the value again.
			help555.stopTimerSkillTwo = 100f;
			// 0 lies inside the first window [0, 0.1], so the first burst spawns on the next
			// Update that still sees the timer at 0.1 or below.
			help555.timerSkillTwo = 0f;
		}

	}

	/// <summary>
	/// One attack: a roll r from 1 to 10 picks PS r, and bulletLevel L picks BS[(L - 1) * 10 + r].
	/// Exactly one roll branch runs, and within it at most one level check matches, so a call
	/// spawns one or two objects. Worked case: r = 7 with L = 12 spawns PS7 and BS117, since 110 +
	/// 7 = 117.
	/// </summary>
	public void AttackButton()
	{

		// A new System.Random is made on every call and dropped afterwards. No other method in the
		// class uses it.
		System.Random rand1 = new System.Random();

		// Next(1, 11) excludes its upper bound, so resultNumber is an integer from 1 to 10. Each
		// value selects exactly one of the ten branches below.
		int resultNumber = rand1.Next(1,11);

		if (resultNumber == 1)
		{

			var burst1play = Instantiate(PS1) as GameObject;

			// The PS copy goes after 0.5 seconds and the BS copy after 1.5 seconds, as in
			// Twotwotwo.
			Destroy(burst1play, .5f);

			// The level checks are equality tests. Exactly one matches for a bulletLevel of 1 to
			// 15, and none for any other value, in which case only the PS copy above spawns.
			if (help80.bulletLevel == 1) 
				{
					var AD51 = Instantiate(BS1) as GameObject;
					Destroy(AD51, 1.5f);
    			}
			if (help80.bulletLevel == 2) 
				{
					var AD52 = Instantiate(BS11) as GameObject;
					Destroy(AD52, 1.5f);
				}
			if (help80.bulletLevel == 3) 
				{
					var AD53 = Instantiate(BS21) as GameObject;
					Destroy(AD53, 1.5f);
				}
			if (help80.bulletLevel == 4) 
				{
					var AD54 = Instantiate(BS31) as GameObject;
					Destroy(AD54, 1.5f);
				}
			if (help80.bulletLevel == 5) 
				{
					var AD55 = Instantiate(BS41) as GameObject;
					Destroy(AD55, 1.5f);
				}
			if (help80.bulletLevel == 6) 
				{
					var AD56 = Instantiate(BS51) as GameObject;
					Destroy(AD56, 1.5f);
				}
			if (help80.bulletLevel == 7) 
				{
					var AD57 = Instantiate(BS61) as GameObject;
					Destroy(AD57, 1.5f);
				}
			if (help80.bulletLevel == 8) 
				{
					var AD58 = Instantiate(BS71) as GameObject;
					Destroy(AD58, 1.5f);
				}
			if (help80.bulletLevel == 9) 
				{
					var AD59 = Instantiate(BS81) as GameObject;
					Destroy(AD59, 1.5f);
				}
			if (help80.bulletLevel == 10) 
				{
					var AD60 = Instantiate(BS91) as GameObject;
					Destroy(AD60, 1.5f);
				}
			if (help80.bulletLevel == 11) 
				{
					var AD61 = Instantiate(BS101) as GameObject;
					Destroy(AD61, 1.5f);
				}
			if (help80.bulletLevel == 12) 
				{
					var AD62 = Instantiate(BS111) as GameObject;
					Destroy(AD62, 1.5f);
				}
			if (help80.bulletLevel == 13) 
				{
					var AD63 = Instantiate(BS121) as GameObject;
					Destroy(AD63, 1.5f);
				}
			if (help80.bulletLevel == 14) 
				{
					var AD64 = Instantiate(BS131) as GameObject;
					Destroy(AD64, 1.5f);
				}
			// Level 15 takes BS141, the first prefab of the last block: (15 - 1) * 10 + 1.
			if (help80.bulletLevel == 15) 
				{
					var AD65 = Instantiate(BS141) as GameObject;
					Destroy(AD65, 1.5f);
				}
	
		}
	
		// Roll 2 follows the same pattern one index higher: BS2 at level 1, BS12 at level 2, up to
		// BS142 at level 15.
		if (resultNumber == 2)
		{
				var burst2play = Instantiate(PS2) as GameObject;

				Destroy(burst2play, .5f);

				if (help80.bulletLevel == 1) 
				{
					var AD1 = Instantiate(BS2) as GameObject;
					Destroy(AD1, 1.5f);
				}
				if (help80.bulletLevel == 2) 
				{
					var AD2 = Instantiate(BS12) as GameObject;
					Destroy(AD2, 1.5f);
				}
				if (help80.bulletLevel == 3) 
				{
					var AD3 = Instantiate(BS22) as GameObject;
					Destroy(AD3, 1.5f);
				}
				if (help80.bulletLevel == 4) 
				{
					var AD4 = Instantiate(BS32) as GameObject;
					Destroy(AD4, 1.5f);
				}
				if (help80.bulletLevel == 5) 
				{
					var AD5 = Instantiate(BS42) as GameObject;
					Destroy(AD5, 1.5f);
				}
				if (help80.bulletLevel == 6) 
				{
					var AD6 = Instantiate(BS52) as GameObject;
					Destroy(AD6, 1.5f);
				}
				if (help80.bulletLevel == 7) 
				{
					var AD7 = Instantiate(BS62) as GameObject;
					Destroy(AD7, 1.5f);
				}
				if (help80.bulletLevel == 8) 
				{
					var AD8 = Instantiate(BS72) as GameObject;
					Destroy(AD8, 1.5f);
				}
				if (help80.bulletLevel == 9) 
				{
					var AD9 = Instantiate(BS82) as GameObject;
					Destroy(AD9, 1.5f);
				}
				if (help80.bulletLevel == 10) 
				{
					var AD10 = Instantiate(BS92) as GameObject;
					Destroy(AD10, 1.5f);
				}
				if (help80.bulletLevel == 11) 
				{
					var AD11 = Instantiate(BS102) as GameObject;
					Destroy(AD11, 1.5f);
				}
				if (help80.bulletLevel == 12) 
				{
					var AD12 = Instantiate(BS112) as GameObject;
					Destroy(AD12, 1.5f);
				}
				if (help80.bulletLevel == 13) 
				{
					var AD13 = Instantiate(BS122) as GameObject;
					Destroy(AD13, 1.5f);
				}
				if (help80.bulletLevel == 14) 
				{
					var AD14 = Instantiate(BS132) as GameObject;
					Destroy(AD14, 1.5f);
				}
				if (help80.bulletLevel == 15) 
				{
					var AD15 = Instantiate(BS142) as GameObject;
					Destroy(AD15, 1.5f);
				}

		}

		// Roll 3: level L gives BS[(L - 1) * 10 + 3], so level 8 gives 70 + 3, which is BS73.
		if (resultNumber == 3)
		{
				var burst3play = Instantiate(PS3) as GameObject;

				Destroy(burst3play, .5f);

				if (help80.bulletLevel == 1) 
				{
					var AD1 = Instantiate(BS3) as GameObject;
					Destroy(AD1, 1.5f);
				}
				if (help80.bulletLevel == 2) 
				{
					var AD2 = Instantiate(BS13) as GameObject;
					Destroy(AD2, 1.5f);
				}
				if (help80.bulletLevel == 3) 
				{
					var AD3 = Instantiate(BS23) as GameObject;
					Destroy(AD3, 1.5f);
				}
				if (help80.bulletLevel == 4) 
				{
					var AD4 = Instantiate(BS33) as GameObject;
					Destroy(AD4, 1.5f);
				}
				if (help80.bulletLevel == 5) 
				{
					var AD5 = Instantiate(BS43) as GameObject;
					Destroy(AD5, 1.5f);
				}
				if (help80.bulletLevel == 6) 
				{
					var AD6 = Instantiate(BS53) as GameObject;
					Destroy(AD6, 1.5f);
				}
				if (help80.bulletLevel == 7) 
				{
					var AD7 = Instantiate(BS63) as GameObject;
					Destroy(AD7, 1.5f);
				}
				if (help80.bulletLevel == 8) 
				{
					var AD8 = Instantiate(BS73) as GameObject;
					Destroy(AD8, 1.5f);
				}
				if (help80.bulletLevel == 9) 
				{
					var AD9 = Instantiate(BS83) as GameObject;
					Destroy(AD9, 1.5f);
				}
				if (help80.bulletLevel == 10) 
				{
					var AD10 = Instantiate(BS93) as GameObject;
					Destroy(AD10, 1.5f);
				}
				if (help80.bulletLevel == 11) 
				{
					var AD11 = Instantiate(BS103) as GameObject;
					Destroy(AD11, 1.5f);
				}
				if (help80.bulletLevel == 12) 
				{
					var AD12 = Instantiate(BS113) as GameObject;
					Destroy(AD12, 1.5f);
				}
				if (help80.bulletLevel == 13) 
				{
					var AD13 = Instantiate(BS123) as GameObject;
					Destroy(AD13, 1.5f);
				}
				if (help80.bulletLevel == 14) 
				{
					var AD14 = Instantiate(BS133) as GameObject;
					Destroy(AD14, 1.5f);
				}
				if (help80.bulletLevel == 15) 
				{
					var AD15 = Instantiate(BS143) as GameObject;
					Destroy(AD15, 1.5f);
				}

		}

		// Roll 4: the first PS prefab is PS4, and level 11 gives 100 + 4, which is BS104.
		if (resultNumber == 4)
		{
				var burst4play = Instantiate(PS4) as GameObject;

				Destroy(burst4play, .5f);

				if (help80.bulletLevel == 1) 
				{
					var AD1 = Instantiate(BS4) as GameObject;
					Destroy(AD1, 1.5f);
				}
				if (help80.bulletLevel == 2) 
				{
					var AD2 = Instantiate(BS14) as GameObject;
					Destroy(AD2, 1.5f);
				}
				if (help80.bulletLevel == 3) 
				{
					var AD3 = Instantiate(BS24) as GameObject;
					Destroy(AD3, 1.5f);
				}
				if (help80.bulletLevel == 4) 
				{
					var AD4 = Instantiate(BS34) as GameObject;
					Destroy(AD4, 1.5f);
				}
				if (help80.bulletLevel == 5) 
				{
					var AD5 = Instantiate(BS44) as GameObject;
					Destroy(AD5, 1.5f);
				}
				if (help80.bulletLevel == 6) 
				{
					var AD6 = Instantiate(BS54) as GameObject;
					Destroy(AD6, 1.5f);
				}
				if (help80.bulletLevel == 7) 
				{
					var AD7 = Instantiate(BS64) as GameObject;
					Destroy(AD7, 1.5f);
				}
				if (help80.bulletLevel == 8) 
				{
					var AD8 = Instantiate(BS74) as GameObject;
					Destroy(AD8, 1.5f);
				}
				if (help80.bulletLevel == 9) 
				{
					var AD9 = Instantiate(BS84) as GameObject;
					Destroy(AD9, 1.5f);
				}
				if (help80.bulletLevel == 10) 
				{
					var AD10 = Instantiate(BS94) as GameObject;
					Destroy(AD10, 1.5f);
				}
				if (help80.bulletLevel == 11) 
				{
					var AD11 = Instantiate(BS104) as GameObject;
					Destroy(AD11, 1.5f);
				}
				if (help80.bulletLevel == 12) 
				{
					var AD12 = Instantiate(BS114) as GameObject;
					Destroy(AD12, 1.5f);
				}
				if (help80.bulletLevel == 13) 
				{
					var AD13 = Instantiate(BS124) as GameObject;
					Destroy(AD13, 1.5f);
				}
				if (help80.bulletLevel == 14) 
				{
					var AD14 = Instantiate(BS134) as GameObject;
					Destroy(AD14, 1.5f);
				}
				if (help80.bulletLevel == 15) 
				{
					var AD15 = Instantiate(BS144) as GameObject;
					Destroy(AD15, 1.5f);
				}
		}

		// Roll 5: level 6 gives 50 + 5, which is BS55.
		if (resultNumber == 5)
		{
				var burst5play = Instantiate(PS5) as GameObject;

				Destroy(burst5play, .5f);

				if (help80.bulletLevel == 1) 
				{
					var AD1 = Instantiate(BS5) as GameObject;
					Destroy(AD1, 1.5f);
				}
				if (help80.bulletLevel == 2) 
				{
					var AD2 = Instantiate(BS15) as GameObject;
					Destroy(AD2, 1.5f);
				}
				if (help80.bulletLevel == 3) 
				{
					var AD3 = Instantiate(BS25) as GameObject;
					Destroy(AD3, 1.5f);
				}
				if (help80.bulletLevel == 4) 
				{
					var AD4 = Instantiate(BS35) as GameObject;
					Destroy(AD4, 1.5f);
				}
				if (help80.bulletLevel == 5) 
				{
					var AD5 = Instantiate(BS45) as GameObject;
					Destroy(AD5, 1.5f);
				}
				if (help80.bulletLevel == 6) 
				{
					var AD6 = Instantiate(BS55) as GameObject;
					Destroy(AD6, 1.5f);
				}
				if (help80.bulletLevel == 7) 
				{
					var AD7 = Instantiate(BS65) as GameObject;
					Destroy(AD7, 1.5f);
				}
				if (help80.bulletLevel == 8) 
				{
					var AD8 = Instantiate(BS75) as GameObject;
					Destroy(AD8, 1.5f);
				}
				if (help80.bulletLevel == 9) 
				{
					var AD9 = Instantiate(BS85) as GameObject;
					Destroy(AD9, 1.5f);
				}
				if (help80.bulletLevel == 10) 
				{
					var AD10 = Instantiate(BS95) as GameObject;
					Destroy(AD10, 1.5f);
				}
				if (help80.bulletLevel == 11) 
				{
					var AD11 = Instantiate(BS105) as GameObject;
					Destroy(AD11, 1.5f);
				}
				if (help80.bulletLevel == 12) 
				{
					var AD12 = Instantiate(BS115) as GameObject;
					Destroy(AD12, 1.5f);
				}
				if (help80.bulletLevel == 13) 
				{
					var AD13 = Instantiate(BS125) as GameObject;
					Destroy(AD13, 1.5f);
				}
				if (help80.bulletLevel == 14) 
				{
					var AD14 = Instantiate(BS135) as GameObject;
					Destroy(AD14, 1.5f);
				}
				if (help80.bulletLevel == 15) 
				{
					var AD15 = Instantiate(BS145) as GameObject;
					Destroy(AD15, 1.5f);
				}
		}

		// Roll 6: level 9 gives 80 + 6, which is BS86.
		if (resultNumber == 6)
		{
				var burst6play = Instantiate(PS6) as GameObject;

				Destroy(burst6play, .5f);

				if (help80.bulletLevel == 1) 
				{
					var AD1 = Instantiate(BS6) as GameObject;
					Destroy(AD1, 1.5f);
				}
				if (help80.bulletLevel == 2) 
				{
					var AD2 = Instantiate(BS16) as GameObject;
					Destroy(AD2, 1.5f);
				}
				if (help80.bulletLevel == 3) 
				{
					var AD3 = Instantiate(BS26) as GameObject;
					Destroy(AD3, 1.5f);
				}
				if (help80.bulletLevel == 4) 
				{
					var AD4 = Instantiate(BS36) as GameObject;
					Destroy(AD4, 1.5f);
				}
				if (help80.bulletLevel == 5) 
				{
					var AD5 = Instantiate(BS46) as GameObject;
					Destroy(AD5, 1.5f);
				}
				if (help80.bulletLevel == 6) 
				{
					var AD6 = Instantiate(BS56) as GameObject;
					Destroy(AD6, 1.5f);
				}
				if (help80.bulletLevel == 7) 
				{
					var AD7 = Instantiate(BS66) as GameObject;
					Destroy(AD7, 1.5f);
				}
				if (help80.bulletLevel == 8) 
				{
					var AD8 = Instantiate(BS76) as GameObject;
					Destroy(AD8, 1.5f);
				}
				if (help80.bulletLevel == 9) 
				{
					var AD9 = Instantiate(BS86) as GameObject;
					Destroy(AD9, 1.5f);
				}
				if (help80.bulletLevel == 10) 
				{
					var AD10 = Instantiate(BS96) as GameObject;
					Destroy(AD10, 1.5f);
				}
				if (help80.bulletLevel == 11) 
				{
					var AD11 = Instantiate(BS106) as GameObject;
					Destroy(AD11, 1.5f);
				}
				if (help80.bulletLevel == 12) 
				{
					var AD12 = Instantiate(BS116) as GameObject;
					Destroy(AD12, 1.5f);
				}
				if (help80.bulletLevel == 13) 
				{
					var AD13 = Instantiate(BS126) as GameObject;
					Destroy(AD13, 1.5f);
				}
				if (help80.bulletLevel == 14) 
				{
					var AD14 = Instantiate(BS136) as GameObject;
					Destroy(AD14, 1.5f);
				}
				if (help80.bulletLevel == 15) 
				{
					var AD15 = Instantiate(BS146) as GameObject;
					Destroy(AD15, 1.5f);
				}
		}

		// Roll 7: level 14 gives 130 + 7, which is BS137.
		if (resultNumber == 7)
		{
				var burst7play = Instantiate(PS7) as GameObject;

				Destroy(burst7play, .5f);

				if (help80.bulletLevel == 1) 
				{
					var AD1 = Instantiate(BS7) as GameObject;
					Destroy(AD1, 1.5f);
				}
				if (help80.bulletLevel == 2) 
				{
					var AD2 = Instantiate(BS17) as GameObject;
					Destroy(AD2, 1.5f);
				}
				if (help80.bulletLevel == 3) 
				{
					var AD3 = Instantiate(BS27) as GameObject;
					Destroy(AD3, 1.5f);
				}
				if (help80.bulletLevel == 4) 
				{
					var AD4 = Instantiate(BS37) as GameObject;
					Destroy(AD4, 1.5f);
				}
				if (help80.bulletLevel == 5) 
				{
					var AD5 = Instantiate(BS47) as GameObject;
					Destroy(AD5, 1.5f);
				}
				if (help80.bulletLevel == 6) 
				{
					var AD6 = Instantiate(BS57) as GameObject;
					Destroy(AD6, 1.5f);
				}
				if (help80.bulletLevel == 7) 
				{
					var AD7 = Instantiate(BS67) as GameObject;
					Destroy(AD7, 1.5f);
				}
				if (help80.bulletLevel == 8) 
				{
					var AD8 = Instantiate(BS77) as GameObject;
					Destroy(AD8, 1.5f);
				}
				if (help80.bulletLevel == 9) 
				{
					var AD9 = Instantiate(BS87) as GameObject;
					Destroy(AD9, 1.5f);
				}
				if (help80.bulletLevel == 10) 
				{
					var AD10 = Instantiate(BS97) as GameObject;
					Destroy(AD10, 1.5f);
				}
				if (help80.bulletLevel == 11) 
				{
					var AD11 = Instantiate(BS107) as GameObject;
					Destroy(AD11, 1.5f);
				}
				if (help80.bulletLevel == 12) 
				{
					var AD12 = Instantiate(BS117) as GameObject;
					Destroy(AD12, 1.5f);
				}
				if (help80.bulletLevel == 13) 
				{
					var AD13 = Instantiate(BS127) as GameObject;
					Destroy(AD13, 1.5f);
				}
				if (help80.bulletLevel == 14) 
				{
					var AD14 = Instantiate(BS137) as GameObject;
					Destroy(AD14, 1.5f);
				}
				if (help80.bulletLevel == 15) 
				{
					var AD15 = Instantiate(BS147) as GameObject;
					Destroy(AD15, 1.5f);
				}
		}

		// Roll 8: level 3 gives 20 + 8, which is BS28, one of the prefabs Twotwotwo also spawns.
		if (resultNumber == 8)
		{
				var burst8play = Instantiate(PS8) as GameObject;

				Destroy(burst8play, .5f);

				if (help80.bulletLevel == 1) 
				{
					var AD1 = Instantiate(BS8) as GameObject;
					Destroy(AD1, 1.5f);
				}
				if (help80.bulletLevel == 2) 
				{
					var AD2 = Instantiate(BS18) as GameObject;
					Destroy(AD2, 1.5f);
				}
				if (help80.bulletLevel == 3) 
				{
					var AD3 = Instantiate(BS28) as GameObject;
					Destroy(AD3, 1.5f);
				}
				if (help80.bulletLevel == 4) 
				{
					var AD4 = Instantiate(BS38) as GameObject;
					Destroy(AD4, 1.5f);
				}
				if (help80.bulletLevel == 5) 
				{
					var AD5 = Instantiate(BS48) as GameObject;
					Destroy(AD5, 1.5f);
				}
				if (help80.bulletLevel == 6) 
				{
					var AD6 = Instantiate(BS58) as GameObject;
					Destroy(AD6, 1.5f);
				}
				if (help80.bulletLevel == 7) 
				{
					var AD7 = Instantiate(BS68) as GameObject;
					Destroy(AD7, 1.5f);
				}
				if (help80.bulletLevel == 8) 
				{
					var AD8 = Instantiate(BS78) as GameObject;
					Destroy(AD8, 1.5f);
				}
				if (help80.bulletLevel == 9) 
				{
					var AD9 = Instantiate(BS88) as GameObject;
					Destroy(AD9, 1.5f);
				}
				if (help80.bulletLevel == 10) 
				{
					var AD10 = Instantiate(BS98) as GameObject;
					Destroy(AD10, 1.5f);
				}
				if (help80.bulletLevel == 11) 
				{
					var AD11 = Instantiate(BS108) as GameObject;
					Destroy(AD11, 1.5f);
				}
				if (help80.bulletLevel == 12) 
				{
					var AD12 = Instantiate(BS118) as GameObject;
					Destroy(AD12, 1.5f);
				}
				if (help80.bulletLevel == 13) 
				{
					var AD13 = Instantiate(BS128) as GameObject;
					Destroy(AD13, 1.5f);
				}
				if (help80.bulletLevel == 14) 
				{
					var AD14 = Instantiate(BS138) as GameObject;
					Destroy(AD14, 1.5f);
				}
				if (help80.bulletLevel == 15) 
				{
					var AD15 = Instantiate(BS148) as GameObject;
					Destroy(AD15, 1.5f);
				}
		}

		// Roll 9: level 13 gives 120 + 9, which is BS129.
		if (resultNumber == 9)
		{
				var burst9play = Instantiate(PS9) as GameObject;

				Destroy(burst9play, .5f);

				if (help80.bulletLevel == 1) 
				{
					var AD1 = Instantiate(BS9) as GameObject;
					Destroy(AD1, 1.5f);
				}
				if (help80.bulletLevel == 2) 
				{
					var AD2 = Instantiate(BS19) as GameObject;
					Destroy(AD2, 1.5f);
				}
				if (help80.bulletLevel == 3) 
				{
					var AD3 = Instantiate(BS29) as GameObject;
					Destroy(AD3, 1.5f);
				}
				if (help80.bulletLevel == 4) 
				{
					var AD4 = Instantiate(BS39) as GameObject;
					Destroy(AD4, 1.5f);
				}
				if (help80.bulletLevel == 5) 
				{
					var AD5 = Instantiate(BS49) as GameObject;
					Destroy(AD5, 1.5f);
				}
				if (help80.bulletLevel == 6) 
				{
					var AD6 = Instantiate(BS59) as GameObject;
					Destroy(AD6, 1.5f);
				}
				if (help80.bulletLevel == 7) 
				{
					var AD7 = Instantiate(BS69) as GameObject;
					Destroy(AD7, 1.5f);
				}
				if (help80.bulletLevel == 8) 
				{
					var AD8 = Instantiate(BS79) as GameObject;
					Destroy(AD8, 1.5f);
				}
				if (help80.bulletLevel == 9) 
				{
					var AD9 = Instantiate(BS89) as GameObject;
					Destroy(AD9, 1.5f);
				}
				if (help80.bulletLevel == 10) 
				{
					var AD10 = Instantiate(BS99) as GameObject;
					Destroy(AD10, 1.5f);
				}
				if (help80.bulletLevel == 11) 
				{
					var AD11 = Instantiate(BS109) as GameObject;
					Destroy(AD11, 1.5f);
				}
				if (help80.bulletLevel == 12) 
				{
					var AD12 = Instantiate(BS119) as GameObject;
					Destroy(AD12, 1.5f);
				}
				if (help80.bulletLevel == 13) 
				{
					var AD13 = Instantiate(BS129) as GameObject;
					Destroy(AD13, 1.5f);
				}
				if (help80.bulletLevel == 14) 
				{
					var AD14 = Instantiate(BS139) as GameObject;
					Destroy(AD14, 1.5f);
				}
				if (help80.bulletLevel == 15) 
				{
					var AD15 = Instantiate(BS149) as GameObject;
					Destroy(AD15, 1.5f);
				}
		}

		// Roll 10 takes the last prefab of each block, from BS10 at level 1 up to BS150 at level
		// 15.
		if (resultNumber == 10)
		{
				var burst10play = Instantiate(PS10) as GameObject;

				Destroy(burst10play, .5f);

				if (help80.bulletLevel == 1) 
				{
					var AD1 = Instantiate(BS10) as GameObject;
					Destroy(AD1, 1.5f);
				}
				if (help80.bulletLevel == 2) 
				{
					var AD2 = Instantiate(BS20) as GameObject;
					Destroy(AD2, 1.5f);
				}
				if (help80.bulletLevel == 3) 
				{
					var AD3 = Instantiate(BS30) as GameObject;
					Destroy(AD3, 1.5f);
				}
				if (help80.bulletLevel == 4) 
				{
					var AD4 = Instantiate(BS40) as GameObject;
					Destroy(AD4, 1.5f);
				}
				if (help80.bulletLevel == 5) 
				{
					var AD5 = Instantiate(BS50) as GameObject;
					Destroy(AD5, 1.5f);
				}
				if (help80.bulletLevel == 6) 
				{
					var AD6 = Instantiate(BS60) as GameObject;
					Destroy(AD6, 1.5f);
				}
				if (help80.bulletLevel == 7) 
				{
					var AD7 = Instantiate(BS70) as GameObject;
					Destroy(AD7, 1.5f);
				}
				if (help80.bulletLevel == 8) 
				{
					var AD8 = Instantiate(BS80) as GameObject;
					Destroy(AD8, 1.5f);
				}
				if (help80.bulletLevel == 9) 
				{
					var AD9 = Instantiate(BS90) as GameObject;
					Destroy(AD9, 1.5f);
				}
				if (help80.bulletLevel == 10) 
				{
					var AD10 = Instantiate(BS100) as GameObject;
					Destroy(AD10, 1.5f);
				}
				if (help80.bulletLevel == 11) 
				{
					var AD11 = Instantiate(BS110) as GameObject;
					Destroy(AD11, 1.5f);
				}
				if (help80.bulletLevel == 12) 
				{
					var AD12 = Instantiate(BS120) as GameObject;
					Destroy(AD12, 1.5f);
				}
				if (help80.bulletLevel == 13) 
				{
					var AD13 = Instantiate(BS130) as GameObject;
					Destroy(AD13, 1.5f);
				}
				if (help80.bulletLevel == 14) 
				{
					var AD14 = Instantiate(BS140) as GameObject;
					Destroy(AD14, 1.5f);
				}
				if (help80.bulletLevel == 15) 
				{
					// Highest index in the table: (15 - 1) * 10 + 10 = 150.
					var AD15 = Instantiate(BS150) as GameObject;
					Destroy(AD15, 1.5f);
				}
		}
	}
}
