/*
 * Runs a stage-based fight loop in which odd stages spawn a random mob and even stages spawn a
 * fixed boss. Start restores progress from PlayerPrefs and raises numberHelp, so the first Update
 * spawns the enemy for the saved stage number. Every Update saves the progress, runs a kill
 * countdown and refreshes the name, countdown, counter and reward texts. Whenever numberHelp is 1,
 * Update spawns the enemy for the current number and refills the shared BossHp component to a
 * health value set for that stage. bossHp and hero are looked up in Start, which Unity runs before
 * the first Update, and other scripts reach this state only through the public fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossSpawn : MonoBehaviour
{
	/// <summary>
	/// Boss prefabs, indexed by stage: an even number n uses boss[n / 2 - 1], so stages 2 to 102
	/// read entries 0 to 50, which is 51 prefabs.
	/// </summary>
	public GameObject[] boss;
	/// <summary>
	/// Mob prefabs chosen by MobRandom in buckets of five roll values; rolls of 46 or more all
	/// reach mobs[9], so at most ten entries are read.
	/// </summary>
	public GameObject[] mobs;
	/// <summary>
	/// timerKillSee is the countdown in whole seconds. nameMob is set to 1 to 10 by MobRandom and
	/// is not saved, so it stays 0 until the first mob spawn after loading. countMobs is shown
	/// before the slash of the counter.
	/// </summary>
	public int timerKillSee, nameMob, countMobs;
	/// <summary>
	/// The countdown runs only while this is below 50; at 50 or above Update leaves it unchanged.
	/// </summary>
	public float timerKill = 50;
	/// <summary>
	/// mobsSpawner is the exclusive upper bound of the MobRandom roll, and levelBobs is the level
	/// printed after a mob's name; all three are saved every frame and reloaded in Start.
	/// </summary>
	public int maxCounts = 10, mobsSpawner = 1, levelBobs = 1;

	/// <summary>
	/// levelPrize selects the reward pair in the switch at the end of Update; this class never
	/// assigns it.
	/// </summary>
	public int prizeCoin, prizeEv, levelPrize;
	public Text plusCoinT, plusEv;
	/// <summary>
	/// Both grow by Time.deltaTime every frame; only timerPlus is read here, to time the reward
	/// popup.
	/// </summary>
	public float timerPlus = 6, timerAni = 6;
	/// <summary>
	/// Both references are filled by the name lookups in Start, replacing any value set in the
	/// Inspector.
	/// </summary>
	public BossHp bossHp = null;
	public Iam hero = null;
	// Порядковый номер босса, нужна для вывода сообщения
	public int number = 1, numberHelp, numberSpawn = 2;
	/// <summary>
	/// Saved every frame along with the stage data, but after Start it always holds 1.
	/// </summary>
	public int number228;
	public Text nameBoss;

	/// <summary>
	/// timerKillT shows the countdown, while nowCountT and maxCountT show the "count / max" pair;
	/// the two displays alternate depending on timerKill.
	/// </summary>
	public Text timerKillT, nowCountT, maxCountT;

	/// <summary>
	/// Spawns one mob prefab chosen by a random roll, and records its 1-based kind in nameMob so
	/// Update can print its name.
	/// </summary>
	void MobRandom()
	{
		System.Random random = new System.Random();
		// Next(1, mobsSpawner) excludes the upper bound. A mobsSpawner of 12 gives rolls 1 to 11:
		// mobs[0] for 1 to 5, mobs[1] for 6 to 10 and mobs[2] only on 11. A mobsSpawner of 1
		// always rolls 1, and a value below 1 makes Next throw ArgumentOutOfRangeException.
		int co = random.Next(1, mobsSpawner);
		// вариант 1
		if (co >= 0 && co <= 5)
		{
			GameObject Nah2 = Instantiate(mobs[0]).gameObject;
			// nameMob is always the array index plus one, and that value picks the matching name
			// line in Update.
			nameMob = 1;
		}
		// вариант 2
		if (co >= 6 && co <= 10)
		{
			GameObject Nah6 = Instantiate(mobs[1]).gameObject;
			nameMob = 2;
		}
		if (co >= 11 && co <= 15)
		{
			GameObject Nah7 = Instantiate(mobs[2]).gameObject;
			nameMob = 3;
		}
		if (co >= 16 && co <= 20)
		{
			GameObject Nah8 = Instantiate(mobs[3]).gameObject;
			nameMob = 4;
		}
		if (co >= 21 && co <= 25)
		{
			GameObject Nah9 = Instantiate(mobs[4]).gameObject;
			nameMob = 5;
		}
		if (co >= 26 && co <= 30)
		{
			GameObject Nah10 = Instantiate(mobs[5]).gameObject;
			nameMob = 6;
		}
		if (co >= 31 && co <= 35)
		{
			GameObject Nah11 = Instantiate(mobs[6]).gameObject;
			nameMob = 7;
		}
		if (co >= 36 && co <= 40)
		{
			GameObject Nah12 = Instantiate(mobs[7]).gameObject;
			nameMob = 8;
		}
		if (co >= 41 && co <= 45)
		{
			GameObject Nah13 = Instantiate(mobs[8]).gameObject;
			nameMob = 9;
		}
		// The last bucket has no upper limit, so any mobsSpawner above 46 adds more weight to
		// mobs[9] rather than reaching a new prefab.
		if (co >= 46)
		{
			GameObject Nah14 = Instantiate(mobs[9]).gameObject;
			nameMob = 10;
		}
	}

	/// <summary>
	/// Restores the saved progress, arms the first spawn and finds the health bar and hero
	/// components that Update relies on.
	/// </summary>
	void Start()
	{
		// The saved value is read only when the Inspector value is at least 1, and the field is
		// set to 1 a few lines later in either case.
		if (number228 >= 1)
		{
			number228 = PlayerPrefs.GetInt("number228", number228);
		}
		// Each read passes the current field as its default, so a first run with no saved keys
		// keeps the Inspector values.
		numberSpawn = PlayerPrefs.GetInt("numberSpawn", numberSpawn);
		number = PlayerPrefs.GetInt("number", number);
		countMobs = PlayerPrefs.GetInt("countMobs", countMobs);
		maxCounts = PlayerPrefs.GetInt("maxCounts", maxCounts); ;
		// The field default of 50 is the value set whenever no boss fight runs, so the countdown
		// stays frozen on a first run until a boss fight sets it.
		timerKill = PlayerPrefs.GetFloat("timerKill", timerKill);
		levelBobs = PlayerPrefs.GetInt("levelBobs", levelBobs);
		mobsSpawner = PlayerPrefs.GetInt("mobsSpawner", mobsSpawner);

		number228 = 1;
		// From its default of 0 this makes numberHelp 1, which is exactly what the spawn block in
		// Update waits for. numberHelp is not saved, so every scene load spawns the saved stage
		// again at full health.
		numberHelp++;
		//Ищем скрипт с одним и тем же названием
		bossHp = GameObject.Find("HpSlider").GetComponent<BossHp>();
		hero = GameObject.Find("MyHero").GetComponent<Iam>();
	}
	/// <summary>
	/// Each frame, saves progress, advances the timers, redraws the texts, spawns once when armed,
	/// applies the names and rewards, and forces health to zero when the countdown expires.
	/// </summary>
	void Update()
	{
		// The values are written before this frame changes them, so the stored timerKill is the
		// value from the start of the frame.
		PlayerPrefs.SetInt("number", number);
		PlayerPrefs.SetInt("numberSpawn", numberSpawn);
		PlayerPrefs.SetInt("number228", number228);
		PlayerPrefs.SetInt("countMobs", countMobs);
		PlayerPrefs.SetInt("maxCounts", maxCounts);
		PlayerPrefs.SetFloat("timerKill", timerKill);
		PlayerPrefs.SetInt("levelBobs", levelBobs);
		PlayerPrefs.SetInt("mobsSpawner", mobsSpawner);

		// At 49.98 with a deltaTime of 0.02 the timer reaches 49.96. At 50 or above it stays fixed
		// until it is set below 50.
		if (timerKill < 50)
		{ timerKill -= Time.deltaTime; }

		// The cast truncates toward zero, so 12.7 shows as 12 and -0.4 as 0.
		timerKillSee = (int)timerKill;

		timerPlus += Time.deltaTime; timerAni += Time.deltaTime;

		// Clearing both texts every frame means the reward numbers are visible only on frames
		// inside the timerPlus window below.
		plusCoinT.text = "";
		plusEv.text = "";

		// The countdown is printed only strictly between 0 and 30; for example, 29.6 shows "29",
		// while 45 or -1 shows an empty text.
		if (timerKill > 0 && timerKill < 30)
		{ timerKillT.text = "" + timerKillSee; }
		else if (timerKill <= 0 || timerKill >= 31)
		{ timerKillT.text = ""; }

		// This is the reverse of the countdown test: with countMobs 3 and maxCounts 10, the
		// counter reads "3 /" and " 10" whenever the countdown is hidden.
		if (timerKill > 0 && timerKill < 30)
		{ nowCountT.text = ""; maxCountT.text = ""; }
		else if (timerKill <= 0 || timerKill >= 31)
		{ nowCountT.text = "" + countMobs + " /"; maxCountT.text = " " + maxCounts; }

		// The window from -0.6 to 0.4 is one second wide. timerPlus starts at 6 and this class
		// only ever increases it, so the popup shows only after some other code sets it to 0.4 or
		// less. A value of -0.6 gives the full second.
		if (timerPlus <= 0.4f && timerPlus >= -0.6f)
		{
			// The coin figure shown is multiplied by hero.x2. The experience figure is shown as
			// is.
			plusCoinT.text = "" + (prizeCoin * (hero.x2));
			plusEv.text = "" + prizeEv;
		}

		// Resetting numberHelp first makes this block run once for each time numberHelp reaches 1,
		// not on every frame.
		if (numberHelp == 1)
		{
			numberHelp = 0;
			// Odd stages call MobRandom with a stage-specific health value, and even stages
			// instantiate a fixed boss; the number 1 gives a random mob with 100 health.
			if (number == 1) //1
			{
				MobRandom();
				// NowHp is assigned after MaxHp so that the enemy starts at full health.
				bossHp.MaxHp = 100; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 2)
			{
				// The boss index is number / 2 - 1, so stage 2 uses boss[0] and stage 10 uses
				// boss[4].
				GameObject Nah15 = Instantiate(boss[0]).gameObject;
				// Early boss health grows by about 1.5 per boss (500, 750, 1125, 1685, 2530), and
				// the step shrinks in later stages, for example 2714380 to 3107500 is about 1.14.
				bossHp.MaxHp = 500; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 3)
			{
				MobRandom();
				// Mob health follows a similar curve: 100, 150, 225, 315.
				bossHp.MaxHp = 150; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 4)
			{
				GameObject Nah16 = Instantiate(boss[1]).gameObject;
				bossHp.MaxHp = 750; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 5)
			{
				MobRandom();
				bossHp.MaxHp = 225; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 6)
			{
				GameObject Nah17 = Instantiate(boss[2]).gameObject;
				bossHp.MaxHp = 1125; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 7)
			{
				MobRandom();
				bossHp.MaxHp = 315; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 8)
			{
				GameObject Nah18 = Instantiate(boss[3]).gameObject;
				bossHp.MaxHp = 1685; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 9)
			{
				MobRandom();
				bossHp.MaxHp = 500; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 10)
			{
				GameObject Nah19 = Instantiate(boss[4]).gameObject;
				bossHp.MaxHp = 2530; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 11)
			{
				MobRandom();
				bossHp.MaxHp = 750; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 12)
			{
				GameObject Nah20 = Instantiate(boss[5]).gameObject;
				bossHp.MaxHp = 3800; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 13)
			{
				MobRandom();
				bossHp.MaxHp = 1125; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 14)
			{
				GameObject Nah21 = Instantiate(boss[6]).gameObject;
				bossHp.MaxHp = 5700; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 15)
			{
				MobRandom();
				bossHp.MaxHp = 1650; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 16)
			{
				GameObject Nah25 = Instantiate(boss[7]).gameObject;
				bossHp.MaxHp = 8540; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 17)
			{
				MobRandom();
				bossHp.MaxHp = 2500; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 18)
			{
				GameObject Nah26 = Instantiate(boss[8]).gameObject;
				bossHp.MaxHp = 12800; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 19)
			{
				MobRandom();
				bossHp.MaxHp = 3800; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 20)
			{
				GameObject Nah27 = Instantiate(boss[9]).gameObject;
				bossHp.MaxHp = 19220; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 21)
			{
				MobRandom();
				bossHp.MaxHp = 5700; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 22)
			{
				GameObject Nah28 = Instantiate(boss[10]).gameObject;
				bossHp.MaxHp = 28830; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 23)
			{
				MobRandom();
				bossHp.MaxHp = 8500; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 24)
			{
				GameObject Nah29 = Instantiate(boss[11]).gameObject;
				bossHp.MaxHp = 43250; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 25)
			{
				MobRandom();
				bossHp.MaxHp = 13000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 26)
			{
				GameObject Nah30 = Instantiate(boss[12]).gameObject;
				bossHp.MaxHp = 64870; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 27)
			{
				MobRandom();
				bossHp.MaxHp = 19500; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 28)
			{
				GameObject Nah31 = Instantiate(boss[13]).gameObject;
				bossHp.MaxHp = 97310; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 29)
			{
				MobRandom();
				bossHp.MaxHp = 27000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 30)
			{
				GameObject Nah32 = Instantiate(boss[14]).gameObject;
				bossHp.MaxHp = 135000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 31)
			{
				MobRandom();
				bossHp.MaxHp = 35000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 32)
			{
				GameObject Nah33 = Instantiate(boss[15]).gameObject;
				bossHp.MaxHp = 182250; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 33)
			{
				MobRandom();
				bossHp.MaxHp = 50000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 34)
			{
				GameObject Nah34 = Instantiate(boss[16]).gameObject;
				bossHp.MaxHp = 246000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 35)
			{
				MobRandom();
				bossHp.MaxHp = 67000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 36)
			{
				GameObject Nah35 = Instantiate(boss[17]).gameObject;
				bossHp.MaxHp = 332150; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 37)
			{
				MobRandom();
				bossHp.MaxHp = 90000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 38)
			{
				GameObject Nah36 = Instantiate(boss[18]).gameObject;
				bossHp.MaxHp = 448400; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 39)
			{
				MobRandom();
				bossHp.MaxHp = 120000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 40)
			{
				GameObject Nah37 = Instantiate(boss[19]).gameObject;
				bossHp.MaxHp = 605300; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 41)
			{
				MobRandom();
				bossHp.MaxHp = 150000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 42)
			{
				GameObject Nah38 = Instantiate(boss[20]).gameObject;
				bossHp.MaxHp = 817200; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 43)
			{
				MobRandom();
				bossHp.MaxHp = 175000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 44)
			{
				GameObject Nah39 = Instantiate(boss[21]).gameObject;
				bossHp.MaxHp = 1103240; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 45)
			{
				MobRandom();
				bossHp.MaxHp = 220000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 46)
			{
				GameObject Nah40 = Instantiate(boss[22]).gameObject;
				bossHp.MaxHp = 1489370; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 47)
			{
				MobRandom();
				bossHp.MaxHp = 270000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 48)
			{
				GameObject Nah41 = Instantiate(boss[23]).gameObject;
				bossHp.MaxHp = 2010650; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 49)
			{
				MobRandom();
				bossHp.MaxHp = 340000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 50)
			{
				GameObject Nah42 = Instantiate(boss[24]).gameObject;
				bossHp.MaxHp = 2714380; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 51)
			{
				MobRandom();
				bossHp.MaxHp = 400000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 52)
			{
				GameObject Nah43 = Instantiate(boss[25]).gameObject;
				bossHp.MaxHp = 3107500; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 53)
			{
				MobRandom();
				bossHp.MaxHp = 420000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 54)
			{
				GameObject Nah44 = Instantiate(boss[26]).gameObject;
				bossHp.MaxHp = 3511475; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 55)
			{
				MobRandom();
				bossHp.MaxHp = 445000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 56)
			{
				GameObject Nah45 = Instantiate(boss[27]).gameObject;
				bossHp.MaxHp = 3967400; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 57)
			{
				MobRandom();
				bossHp.MaxHp = 460000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 58)
			{
				GameObject Nah46 = Instantiate(boss[28]).gameObject;
				bossHp.MaxHp = 4483800; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 59)
			{
				MobRandom();
				bossHp.MaxHp = 505000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 60)
			{
				GameObject Nah47 = Instantiate(boss[29]).gameObject;
				bossHp.MaxHp = 5066700; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 61)
			{
				MobRandom();
				bossHp.MaxHp = 570000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 62)
			{
				GameObject Nah48 = Instantiate(boss[30]).gameObject;
				bossHp.MaxHp = 5725370; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 63)
			{
				MobRandom();
				bossHp.MaxHp = 650000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 64)
			{
				GameObject Nah49 = Instantiate(boss[31]).gameObject;
				bossHp.MaxHp = 6469700; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 65)
			{
				MobRandom();
				bossHp.MaxHp = 730000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 66)
			{
				GameObject Nah50 = Instantiate(boss[32]).gameObject;
				bossHp.MaxHp = 7310700; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 67)
			{
				MobRandom();
				bossHp.MaxHp = 825000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 68)
			{
				GameObject Nah51 = Instantiate(boss[33]).gameObject;
				bossHp.MaxHp = 8261540; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 69)
			{
				MobRandom();
				bossHp.MaxHp = 930000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 70)
			{
				GameObject Nah52 = Instantiate(boss[34]).gameObject;
				bossHp.MaxHp = 9335100; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 71)
			{
				MobRandom();
				bossHp.MaxHp = 1050000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 72)
			{
				GameObject Nah53 = Instantiate(boss[35]).gameObject;
				bossHp.MaxHp = 10548600; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 73)
			{
				MobRandom();
				bossHp.MaxHp = 1200000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 74)
			{
				GameObject Nah54 = Instantiate(boss[36]).gameObject;
				bossHp.MaxHp = 11919900; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 75)
			{
				MobRandom();
				bossHp.MaxHp = 1350000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 76)
			{
				GameObject Nah55 = Instantiate(boss[37]).gameObject;
				bossHp.MaxHp = 13469560; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 77)
			{
				MobRandom();
				bossHp.MaxHp = 1520000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 78)
			{
				GameObject Nah56 = Instantiate(boss[38]).gameObject;
				bossHp.MaxHp = 15220460; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 79)
			{
				MobRandom();
				bossHp.MaxHp = 1710000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 80)
			{
				GameObject Nah57 = Instantiate(boss[39]).gameObject;
				bossHp.MaxHp = 17199200; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 81)
			{
				MobRandom();
				bossHp.MaxHp = 1950000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 82)
			{
				GameObject Nah58 = Instantiate(boss[40]).gameObject;
				bossHp.MaxHp = 19435100; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 83)
			{
				MobRandom();
				bossHp.MaxHp = 2200000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 84)
			{
				GameObject Nah59 = Instantiate(boss[41]).gameObject;
				bossHp.MaxHp = 21961700; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 85)
			{
				MobRandom();
				bossHp.MaxHp = 2480000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 86)
			{
				GameObject Nah60 = Instantiate(boss[42]).gameObject;
				bossHp.MaxHp = 24816700; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 87)
			{
				MobRandom();
				bossHp.MaxHp = 2800000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 88)
			{
				GameObject Nah61 = Instantiate(boss[43]).gameObject;
				bossHp.MaxHp = 28042400; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 89)
			{
				MobRandom();
				bossHp.MaxHp = 3200000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 90)
			{
				GameObject Nah62 = Instantiate(boss[44]).gameObject;
				bossHp.MaxHp = 31688450; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 91)
			{
				MobRandom();
				bossHp.MaxHp = 3580000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 92)
			{
				GameObject Nah63 = Instantiate(boss[45]).gameObject;
				bossHp.MaxHp = 35807456; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 93)
			{
				MobRandom();
				bossHp.MaxHp = 4050000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 94)
			{
				GameObject Nah64 = Instantiate(boss[46]).gameObject;
				bossHp.MaxHp = 40463020; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 95)
			{
				MobRandom();
				bossHp.MaxHp = 4550000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 96)
			{
				GameObject Nah65 = Instantiate(boss[47]).gameObject;
				bossHp.MaxHp = 45723500; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 97)
			{
				MobRandom();
				bossHp.MaxHp = 5100000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 98)
			{
				GameObject Nah66 = Instantiate(boss[48]).gameObject;
				bossHp.MaxHp = 52000000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 99)
			{
				MobRandom();
				bossHp.MaxHp = 6000000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 100)
			{
				GameObject Nah67 = Instantiate(boss[49]).gameObject;
				bossHp.MaxHp = 60000000; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 101)
			{
				// Stage 101 is the last mob stage and uses a fixed 9999999 health.
				MobRandom();
				bossHp.MaxHp = 9999999; bossHp.NowHp = bossHp.MaxHp;
			}
			if (number == 102)
			{
				GameObject Nah68 = Instantiate(boss[50]).gameObject;
				// This literal is larger than int can hold, so MaxHp must be a wider numeric type
				// for this line to compile.
				bossHp.MaxHp = 1000000000000; bossHp.NowHp = bossHp.MaxHp;
			}
			// A number outside 1 to 102 matches no branch above, so nothing spawns and bossHp
			// keeps its previous values.
			numberHelp = 0;
		}

		// Mob names combine the kind with levelBobs, for example "Rat 3 Level". When nameMob is 0
		// none of these lines run, and nameBoss keeps its previous text.
		if (nameMob == 1) { nameBoss.text = "Rat " + levelBobs + " Level"; }
		if (nameMob == 2) { nameBoss.text = "Vile " + levelBobs + " Level"; }
		if (nameMob == 3) { nameBoss.text = "Scarecrow " + levelBobs + " Level"; }
		if (nameMob == 4) { nameBoss.text = "Poisonous Thief " + levelBobs + " Level"; }
		if (nameMob == 5) { nameBoss.text = "Skeleton " + levelBobs + " Level"; }
		if (nameMob == 6) { nameBoss.text = "Mage " + levelBobs + " Level"; }
		if (nameMob == 7) { nameBoss.text = "Echinate " + levelBobs + " Level"; }
		if (nameMob == 8) { nameBoss.text = "Fly " + levelBobs + " Level"; }
		if (nameMob == 9) { nameBoss.text = "Evil Dog " + levelBobs + " Level"; }
		if (nameMob == 10) { nameBoss.text = "Knight " + levelBobs + " Level"; }

		// nameMob is not cleared when a boss spawns, so a mob name may be written first and then
		// replaced on the same frame. The level in each boss name is number / 2, so stage 10 reads
		// "5 Level".
		if (number == 2) { nameBoss.text = "Coward 1 Level(BOSS)"; }
		if (number == 4) { nameBoss.text = "Heck 2 Level(BOSS)"; }
		if (number == 6) { nameBoss.text = "Centaur 3 Level(BOSS)"; }
		if (number == 8) { nameBoss.text = "Mutant 4 Level(BOSS)"; }
		if (number == 10) { nameBoss.text = "Cheerful Skeleton 5 Level(BOSS)"; }
		if (number == 12) { nameBoss.text = "Evil Ant 6 Level(BOSS)"; }
		if (number == 14) { nameBoss.text = "Living Blade 7 Level(BOSS)"; }
		if (number == 16) { nameBoss.text = "Horrible plant 8 Level(BOSS)"; }
		if (number == 18) { nameBoss.text = "Forest Adept 9 Level(BOSS)"; }
		if (number == 20) { nameBoss.text = "Fiery Adept 10 Level(BOSS)"; }
		if (number == 22) { nameBoss.text = "Ice Adept 11 Level(BOSS)"; }
		if (number == 24) { nameBoss.text = "Astral Adept 12 Level(BOSS)"; }
		if (number == 26) { nameBoss.text = "PokMonster 13 Level(BOSS)"; }
		if (number == 28) { nameBoss.text = "Wicked Snake 14 Level(BOSS)"; }
		if (number == 30) { nameBoss.text = "Forest Knight 15 Level(BOSS)"; }
		if (number == 32) { nameBoss.text = "Fiery Knight 16 Level(BOSS)"; }
		if (number == 34) { nameBoss.text = "Ice Knight 17 Level(BOSS)"; }
		if (number == 36) { nameBoss.text = "Astral Knight 18 Level(BOSS)"; }
		if (number == 38) { nameBoss.text = "Huge Troll 19 Level(BOSS)"; }
		if (number == 40) { nameBoss.text = "Ancient Idol 20 Level(BOSS)"; }
		if (number == 42) { nameBoss.text = "Rotten Zombies 21 Level(BOSS)"; }
		if (number == 44) { nameBoss.text = "Cyclops 22 Level(BOSS)"; }
		if (number == 46) { nameBoss.text = "Specter 23 Level(BOSS)"; }
		if (number == 48) { nameBoss.text = "Guardian of the world 24 Level(BOSS)"; }
		if (number == 50) { nameBoss.text = "The Long Man 25 Level(BOSS)"; }
		if (number == 52) { nameBoss.text = "Forest Berserk 26 Level(BOSS)"; }
		if (number == 54) { nameBoss.text = "Fiery Berserk 27 Level(BOSS)"; }
		if (number == 56) { nameBoss.text = "Ice Berserk 28 Level(BOSS)"; }
		if (number == 58) { nameBoss.text = "Astral Berserk 29 Level(BOSS)"; }
		if (number == 60) { nameBoss.text = "Soul Eater 30 Level(BOSS)"; }
		if (number == 62) { nameBoss.text = "Nightmare 31 Level(BOSS)"; }
		if (number == 64) { nameBoss.text = "Forest Archangel 32 Level(BOSS)"; }
		if (number == 66) { nameBoss.text = "Fiery Archangel 33 Level(BOSS)"; }
		if (number == 68) { nameBoss.text = "Ice Archangel 34 Level(BOSS)"; }
		if (number == 70) { nameBoss.text = "Astral Archangel 35 Level(BOSS)"; }
		if (number == 72) { nameBoss.text = "Gatherer of Spirits 36 Level(BOSS)"; }
		if (number == 74) { nameBoss.text = "Destroyer of cities 37 Level(BOSS)"; }
		if (number == 76) { nameBoss.text = "Ancient Guardian 38 Level V 1 . 1(BOSS)"; }
		if (number == 78) { nameBoss.text = "Ancient Guardian 39 Level V 2 . 0(BOSS)"; }
		if (number == 80) { nameBoss.text = "Forest Lord 40 Level(BOSS)"; }
		if (number == 82) { nameBoss.text = "Fiery Lord 41 Level(BOSS)"; }
		if (number == 84) { nameBoss.text = "Elder Slayer 42 Level(BOSS)"; }
		if (number == 86) { nameBoss.text = "Ice Lord 43 Level(BOSS)"; }
		if (number == 88) { nameBoss.text = "Astral Lord 44 Level(BOSS)"; }
		if (number == 90) { nameBoss.text = "Another 45 Level(BOSS)"; }
		if (number == 92) { nameBoss.text = "Forest God Elder 46 Level(BOSS)"; }
		if (number == 94) { nameBoss.text = "Fiery God Elder 47 Level(BOSS)"; }
		if (number == 96) { nameBoss.text = "Draconid 48 Level(BOSS)"; }
		if (number == 98) { nameBoss.text = "Ice God Elder 49 Level(BOSS)"; }
		if (number == 100) { nameBoss.text = "Astral God Elder 50 Level(BOSS)"; }
		// The two extra stages use names without a level number, and only 101 is a mob stage, so
		// its fixed name replaces any mob name written above.
		if (number == 101) { nameBoss.text = "Monster (EXTRA)"; }
		if (number == 102) { nameBoss.text = "Almighty Essence (EXTRA)"; }

		// Rewards follow the same odd and even pattern as stages: odd cases give small amounts and
		// even cases about a hundred times the coins, for example 10 coins and 1 experience for
		// case 1 against 1000 and 50 for case 2. A levelPrize outside 1 to 102 keeps the previous
		// pair.
		switch (levelPrize)
		{
			case 1: prizeCoin = 10; prizeEv = 1; break;
			case 2: prizeCoin = 1000; prizeEv = 50; break;
			case 3: prizeCoin = 13; prizeEv = 1; break;
			case 4: prizeCoin = 1270; prizeEv = 100; break;
			case 5: prizeCoin = 16; prizeEv = 1; break;
			case 6: prizeCoin = 1600; prizeEv = 150; break;
			case 7: prizeCoin = 20; prizeEv = 2; break;
			case 8: prizeCoin = 2050; prizeEv = 200; break;
			case 9: prizeCoin = 26; prizeEv = 2; break;
			case 10: prizeCoin = 2600; prizeEv = 250; break;
			case 11: prizeCoin = 33; prizeEv = 2; break;
			case 12: prizeCoin = 3300; prizeEv = 300; break;
			case 13: prizeCoin = 42; prizeEv = 3; break;
			case 14: prizeCoin = 4200; prizeEv = 350; break;
			case 15: prizeCoin = 53; prizeEv = 3; break;
			case 16: prizeCoin = 5330; prizeEv = 400; break;
			case 17: prizeCoin = 67; prizeEv = 3; break;
			case 18: prizeCoin = 6770; prizeEv = 450; break;
			case 19: prizeCoin = 86; prizeEv = 4; break;
			case 20: prizeCoin = 8600; prizeEv = 500; break;
			case 21: prizeCoin = 109; prizeEv = 4; break;
			case 22: prizeCoin = 10900; prizeEv = 570; break;
			case 23: prizeCoin = 138; prizeEv = 4; break;
			case 24: prizeCoin = 13860; prizeEv = 650; break;
			case 25: prizeCoin = 176; prizeEv = 4; break;
			case 26: prizeCoin = 17600; prizeEv = 800; break;
			case 27: prizeCoin = 223; prizeEv = 4; break;
			case 28: prizeCoin = 22350; prizeEv = 830; break;
			case 29: prizeCoin = 284; prizeEv = 5; break;
			case 30: prizeCoin = 28400; prizeEv = 870; break;
			case 31: prizeCoin = 360; prizeEv = 5; break;
			case 32: prizeCoin = 36000; prizeEv = 900; break;
			case 33: prizeCoin = 458; prizeEv = 5; break;
			case 34: prizeCoin = 45800; prizeEv = 950; break;
			case 35: prizeCoin = 581; prizeEv = 6; break;
			case 36: prizeCoin = 58150; prizeEv = 1000; break;
			case 37: prizeCoin = 738; prizeEv = 6; break;
			case 38: prizeCoin = 73860; prizeEv = 1050; break;
			case 39: prizeCoin = 938; prizeEv = 6; break;
			case 40: prizeCoin = 93800; prizeEv = 1110; break;
			case 41: prizeCoin = 1191; prizeEv = 7; break;
			case 42: prizeCoin = 119150; prizeEv = 1180; break;
			case 43: prizeCoin = 1513; prizeEv = 7; break;
			case 44: prizeCoin = 151300; prizeEv = 1300; break;
			case 45: prizeCoin = 1921; prizeEv = 7; break;
			case 46: prizeCoin = 192170; prizeEv = 1360; break;
			case 47: prizeCoin = 2440; prizeEv = 8; break;
			case 48: prizeCoin = 244000; prizeEv = 1420; break;
			case 49: prizeCoin = 3100; prizeEv = 8; break;
			case 50: prizeCoin = 310000; prizeEv = 1480; break;

			case 51: prizeCoin = 3936; prizeEv = 8; break;
			case 52: prizeCoin = 393600; prizeEv = 1500; break;
			case 53: prizeCoin = 5000; prizeEv = 9; break;
			case 54: prizeCoin = 500000; prizeEv = 1550; break;
			case 55: prizeCoin = 6350; prizeEv = 9; break;
			case 56: prizeCoin = 635000; prizeEv = 1610; break;
			case 57: prizeCoin = 8000; prizeEv = 9; break;
			case 58: prizeCoin = 800000; prizeEv = 1650; break;
			case 59: prizeCoin = 10020; prizeEv = 10; break;
			case 60: prizeCoin = 1020000; prizeEv = 1700; break;


			case 61: prizeCoin = 13000; prizeEv = 10; break;
			case 62: prizeCoin = 1300000; prizeEv = 1750; break;
			case 63: prizeCoin = 16500; prizeEv = 10; break;
			case 64: prizeCoin = 1650000; prizeEv = 1800; break;
			case 65: prizeCoin = 21000; prizeEv = 11; break;
			case 66: prizeCoin = 2100000; prizeEv = 1850; break;
			case 67: prizeCoin = 26600; prizeEv = 11; break;
			case 68: prizeCoin = 2660000; prizeEv = 1950; break;
			case 69: prizeCoin = 34000; prizeEv = 11; break;
			case 70: prizeCoin = 3400000; prizeEv = 2000; break;

			case 71: prizeCoin = 43000; prizeEv = 12; break;
			case 72: prizeCoin = 4300000; prizeEv = 2100; break;
			case 73: prizeCoin = 55000; prizeEv = 12; break;
			case 74: prizeCoin = 5500000; prizeEv = 2200; break;
			case 75: prizeCoin = 70000; prizeEv = 12; break;
			case 76: prizeCoin = 7000000; prizeEv = 2300; break;
			case 77: prizeCoin = 88000; prizeEv = 13; break;
			case 78: prizeCoin = 8800000; prizeEv = 2400; break;
			case 79: prizeCoin = 112000; prizeEv = 13; break;
			case 80: prizeCoin = 11200000; prizeEv = 2500; break;


			case 81: prizeCoin = 140000; prizeEv = 13; break;
			case 82: prizeCoin = 14000000; prizeEv = 2600; break;
			case 83: prizeCoin = 180000; prizeEv = 14; break;
			case 84: prizeCoin = 18000000; prizeEv = 2700; break;
			case 85: prizeCoin = 230000; prizeEv = 14; break;
			case 86: prizeCoin = 23000000; prizeEv = 2800; break;
			case 87: prizeCoin = 290000; prizeEv = 15; break;
			case 88: prizeCoin = 29000000; prizeEv = 3000; break;
			case 89: prizeCoin = 370000; prizeEv = 16; break;
			case 90: prizeCoin = 37000000; prizeEv = 3300; break;

			case 91: prizeCoin = 470000; prizeEv = 17; break;
			case 92: prizeCoin = 47000000; prizeEv = 3500; break;
			case 93: prizeCoin = 600000; prizeEv = 18; break;
			case 94: prizeCoin = 60000000; prizeEv = 4000; break;
			case 95: prizeCoin = 750000; prizeEv = 19; break;
			case 96: prizeCoin = 75000000; prizeEv = 5000; break;
			case 97: prizeCoin = 950000; prizeEv = 20; break;
			case 98: prizeCoin = 95000000; prizeEv = 7000; break;
			case 99: prizeCoin = 1200000; prizeEv = 25; break;
			case 100: prizeCoin = 120000000; prizeEv = 10000; break;


			// The two extra cases break that pattern: 101 gives 3000000 coins and 50 experience,
			// and 102 gives 1 of each.
			case 101: prizeCoin = 3000000; prizeEv = 50; break;
			case 102: prizeCoin = 1; prizeEv = 1; break;
		}

		// When the countdown reaches zero, it is pinned at -1. On the next frame the countdown
		// lowers it, for example to -1.02 with a deltaTime of 0.02, and this test sets it back to
		// -1, so it stays there until something raises it. A single frame that drops it below -4.9
		// skips this test.
		if (timerKill <= 0 && timerKill >= -4.9f)
		{
			timerKill = -1;
			// Health is forced to zero on every frame while the countdown stays pinned, not only
			// on the first frame it expires.
			bossHp.NowHp = 0;
		}
	}
}
