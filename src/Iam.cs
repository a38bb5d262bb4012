/*
 * Holds the hero's stats, money, ev, score and record, which Enemy reads and changes on each hit
 * and kill. Start restores the stats from PlayerPrefs, using the current field values when a key
 * is absent. Update caps money, refreshes the UI texts and writes the same stats back every frame.
 * Score is neither loaded nor saved.
 */
using UnityEngine;
using UnityEngine.UI;

public class Iam : MonoBehaviour
{
    public int myKritRate = 1;
    public int money;
    public int ev;
    public int myDamage = 1;
    public int xDamage = 1;
    public int totalDamage;
    public Text damageT;
    public Text chanceT;
    public Text rateT;
    public Text moneyT;
    public Text evT;
    public Text finalDamageT;
    public Text xDamageT;
    public Skills skills;
    public int score;
    public int record;
    public Text scoreT;
    public Text recordT;
    public float myKritChance = 0.1f;
    public int x2 = 1;
    public BossSpawn bossSpawn;

    private void Start()
    {
        skills = GameObject.Find("MyHero").GetComponent<Skills>();
        bossSpawn = GameObject.Find("SpawnBoss").GetComponent<BossSpawn>();
        money = PlayerPrefs.GetInt("money", money);
        ev = PlayerPrefs.GetInt("ev", ev);
        myKritRate = PlayerPrefs.GetInt("myKritRate", myKritRate);
        myDamage = PlayerPrefs.GetInt("myDamage", myDamage);
        xDamage = PlayerPrefs.GetInt("xDamage", xDamage);
        myKritChance = PlayerPrefs.GetFloat("myKritChance", myKritChance);
        record = PlayerPrefs.GetInt("record", record);
    }

    private void Update()
    {
        // Caps money at two billion, below the int maximum of 2,147,483,647.
        if(money > 2000000000)
        {
            money = 2000000000;
        }
        // Score shows from stage 102 on and the record from 101 on; the blanking lines after these
        // clear both below those stages, and at 101 they also clear the score.
        if(bossSpawn.number >= 102) { scoreT.text = $"Score: {score/1000}"; }
        if(bossSpawn.number >= 101) { recordT.text = "Record: " + record.ToString(); }

        if(bossSpawn.number <= 101) { scoreT.text = ""; }
        if(bossSpawn.number < 101) { recordT.text = ""; }
        damageT.text = myDamage.ToString();
        // Shows the effective crit chance, the same product that LessHp compares its roll against.
        chanceT.text = (myKritChance * skills.powerSkillThree).ToString();
        rateT.text = myKritRate.ToString();
        moneyT.text = money.ToString();
        evT.text = ev.ToString();
        xDamageT.text = xDamage.ToString();
        finalDamageT.text = "( " + myDamage * xDamage + " )";
        // Saving every frame keeps PlayerPrefs in step with the fields.
        PlayerPrefs.SetInt("money", money);
        PlayerPrefs.SetInt("ev", ev);
        PlayerPrefs.SetInt("myKritRate", myKritRate);
        PlayerPrefs.SetInt("myDamage", myDamage);
        PlayerPrefs.SetInt("xDamage", xDamage);
        PlayerPrefs.SetFloat("myKritChance", myKritChance);
        PlayerPrefs.SetInt("record", record);
    }
}
