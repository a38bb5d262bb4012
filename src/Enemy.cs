using UnityEngine;

public class Enemy : MonoBehaviour
{
    public Animator helpPlusCoin;
    public Animator helpPlusEv;
    public BossHp help1;
    public Iam help2;
    public BossSpawn help3;
    public Skills Help777;
    public GameObject kritObj;
    public GameObject killObj;
    public GameObject VIC;
    public GameObject DEF;

    /// <summary>
    /// Applies one shot's damage to the shared boss HP and pays coins and score; NowHp is returned
    /// unchanged, so callers rely on the side effects, not the return value.
    /// </summary>
    public float LessHp(float NowHp)
    {
        System.Random random = new System.Random();
        // System.Random.Next's upper bound is exclusive, so the roll is an integer from 0 to 100.
        float numberOf = random.Next(0, 101);
        // The crit threshold is chance times the third skill's power; with the default chance 0.1
        // and power 1 only a roll of 0 passes.
        if (numberOf <= help2.myKritChance * Help777.powerSkillThree)
        {
            GameObject ObjectKrit = Instantiate(kritObj).gameObject;
            Destroy(ObjectKrit, 1f);
            help2.totalDamage = help2.myDamage * help2.xDamage * help2.myKritRate;
            help2.score += help2.myDamage * help2.xDamage * help2.myKritRate;
            
        }
        // A roll that failed the crit test is a plain hit.
        else
        {
            help2.totalDamage = help2.myDamage * help2.xDamage;
            help2.score += help2.myDamage * help2.xDamage;
        }
        help1.NowHp -= help2.totalDamage;
        // Exactly one of the two branches pays, so coins equal x2 times the damage.
        if (help1.NowHp >= help2.totalDamage)
        {
            help2.money += help2.x2 * help2.totalDamage;
        }
        else if (help1.NowHp <= help2.totalDamage)
        {
            help2.money += help2.x2 * help2.totalDamage;
        }
        return NowHp;
    }

    /// <summary>
    /// Skill hits never crit: damage is base times xDamage times the skill's power, with coins
    /// scaled by x2 and score by the raw damage.
    /// </summary>
    public float SkillOneHp(float NowHp)
    {
        help1.NowHp -= help2.myDamage * help2.xDamage * Help777.powerSkillOne;
        help2.money += help2.x2 * (help2.myDamage * help2.xDamage * Help777.powerSkillOne);
        help2.score += (help2.myDamage * help2.xDamage * Help777.powerSkillOne);
        return NowHp;
    }

    /// <summary>
    /// Same formula as SkillOneHp, scaled by the fourth skill's power.
    /// </summary>
    public float SkillFourHp(float NowHp)
    {
        help1.NowHp -= help2.myDamage * help2.xDamage * Help777.powerSkillFour;
        help2.money += help2.x2 * (help2.myDamage * help2.xDamage * Help777.powerSkillFour);
        help2.score += (help2.myDamage * help2.xDamage * Help777.powerSkillFour);
        return NowHp;
    }

    /// <summary>
    /// All references are looked up by scene object name, so renaming HpSlider, MyHero, SpawnBoss,
    /// Coin+ or Ev+ breaks every enemy.
    /// </summary>
    private void Start()
    {
        help1 = GameObject.Find("HpSlider").GetComponent<BossHp>();
        help2 = GameObject.Find("MyHero").GetComponent<Iam>();
        help3 = GameObject.Find("SpawnBoss").GetComponent<BossSpawn>();
        Help777 = GameObject.Find("MyHero").GetComponent<Skills>();
        helpPlusCoin = GameObject.Find("Coin+").GetComponent<Animator>();
        helpPlusEv = GameObject.Find("Ev+").GetComponent<Animator>(); 
    }

    private void Update()
    {
        // Once timerPlus reaches 1.7, after the 1.5 set below, the prize level catches up to the
        // current stage number.
        if(help3.timerPlus >= 1.7f)
        {
            help3.levelPrize = help3.number;
        }
        
        // Every enemy instance shares one HP value, so this runs on every instance that sees zero
        // HP in the same frame.
        if (help1.NowHp <= 0)
        {
            Destroy(gameObject);
            // countMobs -3 marks a timed boss fight; a kill with time left sets countMobs to -1
            // and advances the stage, while a timeout sets it to -2 and steps the stage back.
            if(help3.countMobs == -3)
            {
                if(help3.timerKill > 0)
                {
                    help2.score = 0;
                    help3.countMobs = help3.countMobs + 2;
                    help3.number++;
                    if(help3.mobsSpawner <= 50) { help3.mobsSpawner = help3.mobsSpawner + 3; }
                    help3.levelBobs++;
                    help3.timerKill = 50;
                    help3.timerPlus = -1;
                    help3.timerAni = 0;
                    GameObject objKill = Instantiate(killObj).gameObject;
                    Destroy(objKill, 0.3f);
                    help3.maxCounts = 10;
                    Help777.itemReload++;
                    GameObject objVIC = Instantiate(VIC).gameObject;
                    Destroy(objVIC, 2);
                }
                if(help3.timerKill <= 0)
                {
                    // The record is kept only from stage 102 on and in thousands of score,
                    // matching the score display in Iam.
                    if(help3.number >= 102 && help2.record <= help2.score/1000) { help2.record = help2.score/1000; }
                    help2.score = 0;
                    help3.countMobs = help3.countMobs + 1;
                    help3.number--;
                    help3.timerKill = 50;
                    if (help3.number <= 100) { help3.maxCounts = help3.maxCounts + 5; }
                    GameObject objDEF = Instantiate(DEF).gameObject;
                    Destroy(objDEF, 2);
                }
                
            }
            // After the boss branch, -1 counts up to 0 here; -2 skips this and is lifted to 0 by
            // the next check.
            if (help3.countMobs < help3.maxCounts && help3.countMobs != -2)
            {             
                help3.countMobs = help3.countMobs + 1;
                help3.timerPlus = -1;
                help3.timerAni = 0;
                GameObject objKill = Instantiate(killObj).gameObject;
                Destroy(objKill, 0.3f);
            }
            if (help3.countMobs == -2)
            {
                help3.countMobs = help3.countMobs + 2;
            }
            // Reaching maxCounts kills starts the boss phase: countMobs becomes -3 with 30 time
            // units, where a boss win resets the timer to 50.
            if (help3.countMobs == help3.maxCounts)
            {
                help2.score = 0;
                help3.number++;
                help3.countMobs = -3;
                help3.timerKill = 30;
                help3.timerPlus = -1;
                help3.timerAni = 0;
                GameObject objKill = Instantiate(killObj).gameObject;
                Destroy(objKill, 0.3f);             
            }
            help3.numberHelp = help3.numberHelp + 1;
        }
        // Coin and point prizes are paid once: setting timerPlus to 1.5 moves it out of the 0.3 to
        // 0.7 window.
        if(help3.timerPlus >= 0.3f && help3.timerPlus <= 0.7f)
        {
            help2.money += help3.prizeCoin * help2.x2;
            help2.ev += help3.prizeEv;           
            help3.timerPlus = 1.5f;
        }
        // Each window jumps timerAni past its own upper bound, so the coin and point popups step
        // Go 1, then 2, then 0 once each.
        if(help3.timerAni >= 0f && help3.timerAni <= 0.17f)
        {
            helpPlusCoin.SetInteger("Go", 1);
            helpPlusEv.SetInteger("Go", 1);
            help3.timerAni = 0.2f;
        }

        if(help3.timerAni >= 1.2f && help3.timerAni <= 1.5f)
        {
            helpPlusCoin.SetInteger("Go", 2);
            helpPlusEv.SetInteger("Go", 2);
            help3.timerAni = 2f;
        }
        if(help3.timerAni >= 2.25f && help3.timerAni <= 2.7f)
        {
            helpPlusCoin.SetInteger("Go", 0);
            helpPlusEv.SetInteger("Go", 0);
            help3.timerAni = 3f;
        }
    }

    private void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.CompareTag("SkillFour"))
        {
            SkillFourHp(help1.NowHp);
            GetComponent<Animator>().SetTrigger("Knock");
        }
        if (coll.gameObject.CompareTag("SkillOne"))
        {
            
            SkillOneHp(help1.NowHp);
            GetComponent<Animator>().SetTrigger("Knock");
        }
        if(coll.gameObject.CompareTag("Shot"))
        {
            LessHp(help1.NowHp);
            GetComponent<Animator>().SetTrigger("Knock");
            // Cases 1 to 50 copy the stage number into numberSpawn; outside that range numberSpawn
            // keeps its old value.
            switch (help3.number)
            {
                case 1:
                    help3.numberSpawn = 1;
                    break;
                case 2:
                    help3.numberSpawn = 2;
                    break;
                case 3:
                    help3.numberSpawn = 3;
                    break;
                case 4:
                    help3.numberSpawn = 4;
                    break;
                case 5:
                    help3.numberSpawn = 5;
                    break;
                case 6:
                    help3.numberSpawn = 6;
                    break;
                case 7:
                    help3.numberSpawn = 7;
                    break;
                case 8:
                    help3.numberSpawn = 8;
                    break;
                case 9:
                    help3.numberSpawn = 9;
                    break;
                case 10:
                    help3.numberSpawn = 10;
                    break;
                case 11:
                    help3.numberSpawn = 11;
                    break;
                case 12:
                    help3.numberSpawn = 12;
                    break;
                case 13:
                    help3.numberSpawn = 13;
                    break;
                case 14:
                    help3.numberSpawn = 14;
                    break;
                case 15:
                    help3.numberSpawn = 15;
                    break;
                case 16:
                    help3.numberSpawn = 16;
                    break;
                case 17:
                    help3.numberSpawn = 17;
                    break;
                case 18:
                    help3.numberSpawn = 18;
                    break;
                case 19:
                    help3.numberSpawn = 19;
                    break;
                case 20:
                    help3.numberSpawn = 20;
                    break;
                case 21:
                    help3.numberSpawn = 21;
                    break;
                case 22:
                    help3.numberSpawn = 22;
                    break;
                case 23:
                    help3.numberSpawn = 23;
                    break;
                case 24:
                    help3.numberSpawn = 24;
                    break;
                case 25:
                    help3.numberSpawn = 25;
                    break;
                case 26:
                    help3.numberSpawn = 26;
                    break;
                case 27:
                    help3.numberSpawn = 27;
                    break;
                case 28:
                    help3.numberSpawn = 28;
                    break;
                case 29:
                    help3.numberSpawn = 29;
                    break;
                case 30:
                    help3.numberSpawn = 30;
                    break;
                case 31:
                    help3.numberSpawn = 31;
                    break;
                case 32:
                    help3.numberSpawn = 32;
                    break;
                case 33:
                    help3.numberSpawn = 33;
                    break;
                case 34:
                    help3.numberSpawn = 34;
                    break;
                case 35:
                    help3.numberSpawn = 35;
                    break;
                case 36:
                    help3.numberSpawn = 36;
                    break;
                case 37:
                    help3.numberSpawn = 37;
                    break;
                case 38:
                    help3.numberSpawn = 38;
                    break;
                case 39:
                    help3.numberSpawn = 39;
                    break;
                case 40:
                    help3.numberSpawn = 40;
                    break;
                case 41:
                    help3.numberSpawn = 41;
                    break;
                case 42:
                    help3.numberSpawn = 42;
                    break;
                case 43:
                    help3.numberSpawn = 43;
                    break;
                case 44:
                    help3.numberSpawn = 44;
                    break;
                case 45:
                    help3.numberSpawn = 45;
                    break;
                case 46:
                    help3.numberSpawn = 46;
                    break;
                case 47:
                    help3.numberSpawn = 47;
                    break;
                case 48:
                    help3.numberSpawn = 48;
                    break;
                case 49:
                    help3.numberSpawn = 49;
                    break;
                case 50:
                    help3.numberSpawn = 50;
                    break;
                
            }
            
        }
    }

}
