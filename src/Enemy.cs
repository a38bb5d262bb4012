/*
 * Runs one enemy: it takes damage from shots and two skill projectiles, pays money and score to
 * the hero, and on death advances the stage state held in BossSpawn. Start finds the shared
 * BossHp, Iam, Skills and BossSpawn components by object name, so every enemy acts on the same
 * boss HP and counters. Update checks that shared HP each frame. At zero or below it destroys this
 * object, steps countMobs through wave kills and a boss fight, and resets the timers that later
 * frames read to pay the stage prize and drive the coin and ev popups.
 */
using UnityEngine;

public class Enemy : MonoBehaviour
{
    public Animator coinPopup;
    public Animator evPopup;
    public BossHp bossHp;
    public Iam hero;
    public BossSpawn bossSpawn;
    public Skills skills;
    /// <summary>
    /// Start never looks up these four prefabs, so they must be assigned in the Inspector; each
    /// copy spawned from them is destroyed after a fixed delay.
    /// </summary>
    public GameObject kritObj;
    public GameObject killObj;
    public GameObject VIC;
    public GameObject DEF;

    /// <summary>
    /// Applies one shot to the shared boss HP. A roll in 0..100 inclusive is a crit when it is at
    /// most myKritChance times powerSkillThree; with a product of 20, rolls 0 to 20 pass, which is
    /// 21 of 101. The argument is returned unchanged, and the HP change lands on bossHp.NowHp.
    /// </summary>
    public float LessHp(float NowHp)
    {
        System.Random random = new System.Random();
        float numberOf = random.Next(0, 101);
        if (numberOf <= hero.myKritChance * skills.powerSkillThree)
        {
            GameObject ObjectKrit = Instantiate(kritObj);
            Destroy(ObjectKrit, 1f);
            // A crit also multiplies by myKritRate: damage 5, xDamage 2 and rate 3 give 30, and
            // the same 30 is added to score.
            hero.totalDamage = hero.myDamage * hero.xDamage * hero.myKritRate;
            hero.score += hero.myDamage * hero.xDamage * hero.myKritRate;
            
        }
        // A roll that failed the crit test is a plain hit.
        else
        {
            hero.totalDamage = hero.myDamage * hero.xDamage;
            hero.score += hero.myDamage * hero.xDamage;
        }
        // totalDamage stays on the hero after the hit, and the coin payout below reads it from
        // there.
        bossHp.NowHp -= hero.totalDamage;
        // Exactly one of the two branches pays, so coins equal x2 times the damage.
        if (bossHp.NowHp >= hero.totalDamage)
        {
            hero.money += hero.x2 * hero.totalDamage;
        }
        else if (bossHp.NowHp <= hero.totalDamage)
        {
            hero.money += hero.x2 * hero.totalDamage;
        }
        return NowHp;
    }

    /// <summary>
    /// Skill damage skips the crit roll: myDamage 5, xDamage 2 and powerSkillOne 3 remove 30 HP,
    /// add 30 score and pay x2 times 30 coins.
    /// </summary>
    public float SkillOneHp(float NowHp)
    {
        bossHp.NowHp -= hero.myDamage * hero.xDamage * skills.powerSkillOne;
        hero.money += hero.x2 * (hero.myDamage * hero.xDamage * skills.powerSkillOne);
        hero.score += (hero.myDamage * hero.xDamage * skills.powerSkillOne);
        return NowHp;
    }

    /// <summary>
    /// Works like SkillOneHp, with powerSkillFour as the multiplier.
    /// </summary>
    public float SkillFourHp(float NowHp)
    {
        bossHp.NowHp -= hero.myDamage * hero.xDamage * skills.powerSkillFour;
        hero.money += hero.x2 * (hero.myDamage * hero.xDamage * skills.powerSkillFour);
        hero.score += (hero.myDamage * hero.xDamage * skills.powerSkillFour);
        return NowHp;
    }

    /// <summary>
    /// Overwrites any Inspector values with objects found by name, so the named objects must exist
    /// and be active; both Iam and Skills come from MyHero.
    /// </summary>
    private void Start()
    {
        bossHp = GameObject.Find("HpSlider").GetComponent<BossHp>();
        hero = GameObject.Find("MyHero").GetComponent<Iam>();
        bossSpawn = GameObject.Find("SpawnBoss").GetComponent<BossSpawn>();
        skills = GameObject.Find("MyHero").GetComponent<Skills>();
        coinPopup = GameObject.Find("Coin+").GetComponent<Animator>();
        evPopup = GameObject.Find("Ev+").GetComponent<Animator>(); 
    }

    private void Update()
    {
        // Once timerPlus reaches 1.7, the prize level follows the current stage number; each kill
        // below sets timerPlus back to -1, under this threshold.
        if(bossSpawn.timerPlus >= 1.7f)
        {
            bossSpawn.levelPrize = bossSpawn.number;
        }
        
        // Destroy takes effect only after this frame, so the rest of this block still runs.
        // countMobs counts kills in a wave, -3 marks a boss fight, and -1 and -2 are brief values
        // left by a boss win or loss.
        if (bossHp.NowHp <= 0)
        {
            Destroy(gameObject);
            // A boss fight has ended: timerKill above zero means the boss died in time. Both
            // branches leave timerKill at 50, so only one of them runs.
            if(bossSpawn.countMobs == -3)
            {
                if(bossSpawn.timerKill > 0)
                {
                    // On a win, -3+2 leaves -1, which the wave step below raises to 0. The stage
                    // number rises, mobsSpawner grows by 3 while it is at most 50 (so it tops out
                    // at 53), and the wave resets to 10 kills.
                    hero.score = 0;
                    bossSpawn.countMobs = bossSpawn.countMobs + 2;
                    bossSpawn.number++;
                    if(bossSpawn.mobsSpawner <= 50) { bossSpawn.mobsSpawner = bossSpawn.mobsSpawner + 3; }
                    bossSpawn.levelBobs++;
                    bossSpawn.timerKill = 50;
                    bossSpawn.timerPlus = -1;
                    bossSpawn.timerAni = 0;
                    GameObject objKill = Instantiate(killObj);
                    Destroy(objKill, 0.3f);
                    bossSpawn.maxCounts = 10;
                    skills.itemReload++;
                    GameObject objVIC = Instantiate(VIC);
                    Destroy(objVIC, 2);
                }
                if(bossSpawn.timerKill <= 0)
                {
                    // On a loss, the record is counted in thousands of score and kept only from
                    // stage 102. -3+1 leaves -2, which skips the wave step and is lifted to 0 by
                    // the next check. The stage drops by one, and at stage 100 or lower the wave
                    // needs 5 more kills.
                    if(bossSpawn.number >= 102 && hero.record <= hero.score/1000) { hero.record = hero.score/1000; }
                    hero.score = 0;
                    bossSpawn.countMobs = bossSpawn.countMobs + 1;
                    bossSpawn.number--;
                    bossSpawn.timerKill = 50;
                    if (bossSpawn.number <= 100) { bossSpawn.maxCounts = bossSpawn.maxCounts + 5; }
                    GameObject objDEF = Instantiate(DEF);
                    Destroy(objDEF, 2);
                }
                
            }
            // Counts an ordinary kill and restarts the prize and popup timers; the -1 left by a
            // win also passes through here.
            if (bossSpawn.countMobs < bossSpawn.maxCounts && bossSpawn.countMobs != -2)
            {             
                bossSpawn.countMobs = bossSpawn.countMobs + 1;
                bossSpawn.timerPlus = -1;
                bossSpawn.timerAni = 0;
                GameObject objKill = Instantiate(killObj);
                Destroy(objKill, 0.3f);
            }
            if (bossSpawn.countMobs == -2)
            {
                bossSpawn.countMobs = bossSpawn.countMobs + 2;
            }
            // Ends the wave: with maxCounts 10, the kill that takes countMobs from 9 to 10 starts
            // a boss fight at the next stage number, with timerKill 30.
            if (bossSpawn.countMobs == bossSpawn.maxCounts)
            {
                hero.score = 0;
                bossSpawn.number++;
                bossSpawn.countMobs = -3;
                bossSpawn.timerKill = 30;
                bossSpawn.timerPlus = -1;
                bossSpawn.timerAni = 0;
                GameObject objKill = Instantiate(killObj);
                Destroy(objKill, 0.3f);             
            }
            bossSpawn.numberHelp = bossSpawn.numberHelp + 1;
        }
        // Pays the prize once per window: jumping timerPlus to 1.5 puts it past 0.7, and a kill
        // above resets it to -1.
        if(bossSpawn.timerPlus >= 0.3f && bossSpawn.timerPlus <= 0.7f)
        {
            hero.money += bossSpawn.prizeCoin * hero.x2;
            hero.ev += bossSpawn.prizeEv;           
            bossSpawn.timerPlus = 1.5f;
        }
        // The popups step through Go 1, 2 and 0 as timerAni passes three windows. Each jump, to
        // 0.2, 2 and 3, lands just past its window, so each state is set once.
        if(bossSpawn.timerAni >= 0f && bossSpawn.timerAni <= 0.17f)
        {
            coinPopup.SetInteger("Go", 1);
            evPopup.SetInteger("Go", 1);
            bossSpawn.timerAni = 0.2f;
        }

        if(bossSpawn.timerAni >= 1.2f && bossSpawn.timerAni <= 1.5f)
        {
            coinPopup.SetInteger("Go", 2);
            evPopup.SetInteger("Go", 2);
            bossSpawn.timerAni = 2f;
        }
        if(bossSpawn.timerAni >= 2.25f && bossSpawn.timerAni <= 2.7f)
        {
            coinPopup.SetInteger("Go", 0);
            evPopup.SetInteger("Go", 0);
            bossSpawn.timerAni = 3f;
        }
    }

    /// <summary>
    /// Each tag applies its own damage method and plays Knock, and the returned values go unused.
    /// An object has one tag, so at most one branch runs per contact.
    /// </summary>
    private void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.CompareTag("SkillFour"))
        {
            SkillFourHp(bossHp.NowHp);
            GetComponent<Animator>().SetTrigger("Knock");
        }
        if (coll.gameObject.CompareTag("SkillOne"))
        {
            
            SkillOneHp(bossHp.NowHp);
            GetComponent<Animator>().SetTrigger("Knock");
        }
        if(coll.gameObject.CompareTag("Shot"))
        {
            LessHp(bossHp.NowHp);
            GetComponent<Animator>().SetTrigger("Knock");
            // For stages 1 to 50, numberSpawn is set equal to the stage number; any other stage
            // leaves numberSpawn unchanged.
            switch (bossSpawn.number)
            {
                case 1:
                    bossSpawn.numberSpawn = 1;
                    break;
                case 2:
                    bossSpawn.numberSpawn = 2;
                    break;
                case 3:
                    bossSpawn.numberSpawn = 3;
                    break;
                case 4:
                    bossSpawn.numberSpawn = 4;
                    break;
                case 5:
                    bossSpawn.numberSpawn = 5;
                    break;
                case 6:
                    bossSpawn.numberSpawn = 6;
                    break;
                case 7:
                    bossSpawn.numberSpawn = 7;
                    break;
                case 8:
                    bossSpawn.numberSpawn = 8;
                    break;
                case 9:
                    bossSpawn.numberSpawn = 9;
                    break;
                case 10:
                    bossSpawn.numberSpawn = 10;
                    break;
                case 11:
                    bossSpawn.numberSpawn = 11;
                    break;
                case 12:
                    bossSpawn.numberSpawn = 12;
                    break;
                case 13:
                    bossSpawn.numberSpawn = 13;
                    break;
                case 14:
                    bossSpawn.numberSpawn = 14;
                    break;
                case 15:
                    bossSpawn.numberSpawn = 15;
                    break;
                case 16:
                    bossSpawn.numberSpawn = 16;
                    break;
                case 17:
                    bossSpawn.numberSpawn = 17;
                    break;
                case 18:
                    bossSpawn.numberSpawn = 18;
                    break;
                case 19:
                    bossSpawn.numberSpawn = 19;
                    break;
                case 20:
                    bossSpawn.numberSpawn = 20;
                    break;
                case 21:
                    bossSpawn.numberSpawn = 21;
                    break;
                case 22:
                    bossSpawn.numberSpawn = 22;
                    break;
                case 23:
                    bossSpawn.numberSpawn = 23;
                    break;
                case 24:
                    bossSpawn.numberSpawn = 24;
                    break;
                case 25:
                    bossSpawn.numberSpawn = 25;
                    break;
                case 26:
                    bossSpawn.numberSpawn = 26;
                    break;
                case 27:
                    bossSpawn.numberSpawn = 27;
                    break;
                case 28:
                    bossSpawn.numberSpawn = 28;
                    break;
                case 29:
                    bossSpawn.numberSpawn = 29;
                    break;
                case 30:
                    bossSpawn.numberSpawn = 30;
                    break;
                case 31:
                    bossSpawn.numberSpawn = 31;
                    break;
                case 32:
                    bossSpawn.numberSpawn = 32;
                    break;
                case 33:
                    bossSpawn.numberSpawn = 33;
                    break;
                case 34:
                    bossSpawn.numberSpawn = 34;
                    break;
                case 35:
                    bossSpawn.numberSpawn = 35;
                    break;
                case 36:
                    bossSpawn.numberSpawn = 36;
                    break;
                case 37:
                    bossSpawn.numberSpawn = 37;
                    break;
                case 38:
                    bossSpawn.numberSpawn = 38;
                    break;
                case 39:
                    bossSpawn.numberSpawn = 39;
                    break;
                case 40:
                    bossSpawn.numberSpawn = 40;
                    break;
                case 41:
                    bossSpawn.numberSpawn = 41;
                    break;
                case 42:
                    bossSpawn.numberSpawn = 42;
                    break;
                case 43:
                    bossSpawn.numberSpawn = 43;
                    break;
                case 44:
                    bossSpawn.numberSpawn = 44;
                    break;
                case 45:
                    bossSpawn.numberSpawn = 45;
                    break;
                case 46:
                    bossSpawn.numberSpawn = 46;
                    break;
                case 47:
                    bossSpawn.numberSpawn = 47;
                    break;
                case 48:
                    bossSpawn.numberSpawn = 48;
                    break;
                case 49:
                    bossSpawn.numberSpawn = 49;
                    break;
                case 50:
                    bossSpawn.numberSpawn = 50;
                    break;
                
            }
            
        }
    }

}
