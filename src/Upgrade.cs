/*
 * Runs an in-game upgrade shop. Four upgrades are paid with help4.money: damage, crit rate, crit
 * chance and attack interval. Two stage upgrades are paid with help4.ev. Start loads every level,
 * cost and increment from PlayerPrefs, and Update writes them all back each frame while redrawing
 * the Text labels and the hero Animator. Each public handler waits for the DefendForIdiot timer to
 * reach 0.5 seconds, checks the price, changes stats on help4 or help5, then sets the next price
 * and plays an animation. The two ev handlers finish by calling FindVis to sync the bullet and
 * hero display animators.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// The object this sits on must also carry an Animator, because Update and EvHero call
/// GetComponent&lt;Animator&gt;() on it and set its HeroEv integer; the public handlers are called
/// from outside, as nothing in this class calls them.
/// </summary>
public class Upgrade : MonoBehaviour {
    /// <summary>
    /// Bullet display stage, starting at 1 and raised by one on each paid EvBullet purchase;
    /// FindVis turns values 2 to 15 into the UpB animator integer, and value 1 leaves UpB
    /// untouched.
    /// </summary>
    private int visualEv = 1;
    /// <summary>
    /// Hero display stage, raised by one on each paid EvHero purchase; it is read both by FindVis
    /// for UpH and by Update, which copies it into HeroEv on this object's own Animator every
    /// frame.
    /// </summary>
    private int visualHero = 1;
    /// <summary>
    /// Seconds since the last reset; Update adds Time.deltaTime each frame and every handler
    /// ignores calls until it reaches 0.5. Notices and ev purchases set it back to 0, but
    /// successful money purchases leave it running, so once past 0.5 those can repeat on every
    /// click. It is not saved, so each load begins with a 0.5-second wait.
    /// </summary>
    public float DefendForIdiot;
    /// <summary>
    /// Prefabs spawned as short-lived effects: evAnima lives 0.4 seconds after an ev purchase,
    /// while maxLevel and the five noMoney variants live 1.2 seconds after a capped or unaffordable
    /// click.
    /// </summary>
    public GameObject evAnima, maxLevel, noMoney1, noMoney2, noMoney3, noMoney4, noMoney5;

    /// <summary>
    /// Fresh-save price of the first damage level; each purchase multiplies it by a factor that
    /// falls from 1.8 to 1.005 as levelUD climbs, truncating the result to int.
    /// </summary>
    private int costUD = 50;//Стоимость улучшения урона
    /// <summary>
    /// Fresh-save prices for chance, rate and interval. Chance grows by a fixed factor of 1.6 per
    /// level and interval by 1.64, while rate follows a fixed price table. All three are set to 0
    /// once their last paid level is bought.
    /// </summary>
    private int costUC = 500;//Стоимость улучшения шанса крита
    private int costUR = 500;//Стоимость улучшения крита
    private int costUI = 500;//Стоимость улучшения интервала
    /// <summary>
    /// Has no top level: the last band in UpgradeDamage accepts every level from 101 upward, and
    /// the 999 in Update's label is only text.
    /// </summary>
    private int levelUD = 1;//Уровень улучшения урона
    /// <summary>
    /// levelUC, levelUR and levelUI each pick a switch case in their handler. The final case (30,
    /// 10 and 30) shows the maxLevel notice instead of buying. A value outside the cases, such as
    /// one read from an edited save, matches nothing and the click does nothing.
    /// </summary>
    private int levelUC = 1;//Максимум 30 улучшений..Уровень улучшения шанса крита
    private int levelUR = 1;//Максимум 10 улучшений, через 5 легче.//Уровень улучшения крита
    private int levelUI = 1;//Максимум 30 улучшений..Уровень улучшения интервала
    /// <summary>
    /// Band increment of the last damage purchase, which is also what myDamage just rose by. It
    /// steps through 1, 2, 3, 5, 7, 8, 10, 12, 13, 15 and then 17 as levelUD passes each block of
    /// ten.
    /// </summary>
    private int pointUD = 1;//Прибавка к урону
    /// <summary>
    /// Added to myKritChance by the next purchase and then replaced with the increment after it:
    /// 0.4 first, 0.5 up to level 28, 1 for level 29, then 0.
    /// </summary>
    private float pointUC = 0.4f;//Прибавка к шансу крита
    /// <summary>
    /// Stays 1 for every paid rate level, so each purchase adds exactly one to myKritRate; the
    /// level-9 purchase sets it to 0.
    /// </summary>
    private int pointUR = 1;//Прибавка к криту
    /// <summary>
    /// Subtracted from help5.Interval by the next purchase and then replaced. It starts at 5,
    /// becomes 1 after level 1, then takes small steps between 0.1 and 0.5, and is 0 after level
    /// 29.
    /// </summary>
    private float pointUI = 5f;//Прибавка чтобы уменьшить интервал

    /// <summary>
    /// Update rewrites all twelve of these labels every frame, so each must be assigned in the
    /// Inspector or Update throws on its first run.
    /// </summary>
    public Text costUDT, costUCT, costURT, costUIT, levelUDT, levelUCT, levelURT, levelUIT, pointUDT, pointUCT, pointURT, pointUIT;//Для выевода
    /// <summary>
    /// Show the two ev prices as bare numbers, without the padding or level text the money labels
    /// get.
    /// </summary>
    public Text costBulletT, costHeroT;

    /// <summary>
    /// Anything assigned here in the Inspector is replaced in Start by the component found on the
    /// MyHero object; it holds money, ev and the damage and crit fields the handlers change.
    /// </summary>
    public Iam help4;//доступ к стартовым параметрам
    /// <summary>
    /// Replaced in Start by the component on the Generator object; UpgradeInterval lowers its
    /// Interval field.
    /// </summary>
    public AttackGenerator help5;//доступ к стартовым параметрам
    /// <summary>
    /// One pointer animator per money upgrade, each fired with the GoUp trigger only after a paid
    /// purchase of its own upgrade: help96 damage, help97 interval, help98 chance, help99 rate.
    /// </summary>
    public Animator help96, help97, help98, help99;//указатель оновления
    /// <summary>
    /// Assigned only inside FindVis, which looks both up again on every call; they carry the UpB
    /// and UpH integers.
    /// </summary>
    public Animator help2000, help2001;//указатель оновления

    /// <summary>
    /// Scratch doubles for cost growth: a handler copies the int cost in, multiplies it, and casts
    /// back, which drops the fraction each time; for example 162 × 1.8 = 291.6 becomes 291. They
    /// are not saved.
    /// </summary>
    public double realUD, realUC, realUI;
    /// <summary>
    /// Fresh-save ev prices of the first bullet and hero stages; later prices come from fixed
    /// tables in EvBullet and EvHero and end at 0.
    /// </summary>
    private int costBullet = 110;
    private int costHero = 80;
    /// <summary>
    /// Select the switch case in EvBullet and EvHero. Both start at 1, and case 15 is the cap
    /// notice.
    /// </summary>
    public int bulletLevel = 1;
    public int heroLevel = 1;

    /// <summary>
    /// Finds the scene objects by name, then restores the saved state. GameObject.Find returns null
    /// when no active object has the name, and the chained GetComponent then throws here. An object
    /// found without the component leaves the field null until the first click uses it.
    /// </summary>
    void Start()
	{
		// Holds the fresh-save damage cost before prefs are read; realUD is only scratch and every
		// damage purchase overwrites it.
		realUD = costUD;
		help4 = GameObject.Find("MyHero").GetComponent<Iam>();
		help5 = GameObject.Find("Generator").GetComponent<AttackGenerator>();
		// Pointer objects are matched by name, and the order differs from the field names: help97
		// is interval and help98 is chance.
		help96 = GameObject.Find ("UpPointerDamage").GetComponent<Animator>();
		help97 = GameObject.Find ("UpPointerInterval").GetComponent<Animator>();
		help98 = GameObject.Find ("UpPointerChance").GetComponent<Animator>();
		help99 = GameObject.Find ("UpPointerRate").GetComponent<Animator>();

		// Each read falls back to the field's current value when the key is absent, so a first run
		// starts at level 1 with the prices declared above. The key strings must stay identical to
		// the ones Update writes.
		costUD = PlayerPrefs.GetInt ("costUD", costUD);
		costUC = PlayerPrefs.GetInt ("costUC", costUC);
		costUR = PlayerPrefs.GetInt ("costUR", costUR);
		costUI = PlayerPrefs.GetInt ("costUI", costUI);
		levelUD = PlayerPrefs.GetInt ("levelUD", levelUD);
		levelUC = PlayerPrefs.GetInt ("levelUC", levelUC);
		levelUR = PlayerPrefs.GetInt ("levelUR", levelUR);
		levelUI = PlayerPrefs.GetInt ("levelUI", levelUI);
		pointUD = PlayerPrefs.GetInt ("pointUD", pointUD);
		pointUR = PlayerPrefs.GetInt ("pointUR", pointUR);
        // The display stages are stored apart from bulletLevel and heroLevel even though each pair
        // rises together, so an edited save can make them differ.
        visualEv = PlayerPrefs.GetInt("visualEv", visualEv);
        visualHero = PlayerPrefs.GetInt("visualHero", visualHero);
        costBullet = PlayerPrefs.GetInt("costBullet", costBullet);
        costHero = PlayerPrefs.GetInt("costHero", costHero);
        bulletLevel = PlayerPrefs.GetInt("bulletLevel", bulletLevel);
        heroLevel = PlayerPrefs.GetInt("heroLevel", heroLevel);
        // pointUC and pointUI hold fractions, so they are read as floats, matching the SetFloat
        // calls in Update.
        pointUC = PlayerPrefs.GetFloat ("pointUC", pointUC);
		pointUI = PlayerPrefs.GetFloat ("pointUI", pointUI);
    }
    /// <summary>
    /// Pushes visualEv and visualHero into the bullet and hero display animators. It looks both
    /// objects up by name on every call, so VisualBullet and VisualHero must be active whenever an
    /// ev handler reaches it.
    /// </summary>
    public void FindVis()
    {
        help2000 = GameObject.Find("VisualBullet").GetComponent<Animator>();
        help2001 = GameObject.Find("VisualHero").GetComponent<Animator>();
        // UpB becomes visualEv minus one for stages 2 to 14, and stage 15 also gives 13. Stage 1,
        // or any value outside 2 to 15, leaves UpB as it was.
        switch (visualEv)
        {
            case 2:
                help2000.SetInteger("UpB", 1);
                break;
            case 3:
                help2000.SetInteger("UpB", 2);
                break;
            case 4:
                help2000.SetInteger("UpB", 3);
                break;
            case 5:
                help2000.SetInteger("UpB", 4);
                break;
            case 6:
                help2000.SetInteger("UpB", 5);
                break;
            case 7:
                help2000.SetInteger("UpB", 6);
                break;
            case 8:
                help2000.SetInteger("UpB", 7);
                break;
            case 9:
                help2000.SetInteger("UpB", 8);
                break;
            case 10:
                help2000.SetInteger("UpB", 9);
                break;
            case 11:
                help2000.SetInteger("UpB", 10);
                break;
            case 12:
                help2000.SetInteger("UpB", 11);
                break;
            case 13:
                help2000.SetInteger("UpB", 12);
                break;
            case 14:
                help2000.SetInteger("UpB", 13);
                break;
            // Stage 15 reuses 13, so the final bullet purchase does not change the UpB value.
            case 15:
                help2000.SetInteger("UpB", 13);
                break;
        }
        // Same mapping for the hero: UpH is visualHero minus one up to 14, and 13 at stage 15.
        // This is separate from HeroEv on this object's own Animator, which gets visualHero
        // unchanged.
        switch (visualHero)
        {
            case 2:
                help2001.SetInteger("UpH", 1);
                break;
            case 3:
                help2001.SetInteger("UpH", 2);
                break;
            case 4:
                help2001.SetInteger("UpH", 3);
                break;
            case 5:
                help2001.SetInteger("UpH", 4);
                break;
            case 6:
                help2001.SetInteger("UpH", 5);
                break;
            case 7:
                help2001.SetInteger("UpH", 6);
                break;
            case 8:
                help2001.SetInteger("UpH", 7);
                break;
            case 9:
                help2001.SetInteger("UpH", 8);
                break;
            case 10:
                help2001.SetInteger("UpH", 9);
                break;
            case 11:
                help2001.SetInteger("UpH", 10);
                break;
            case 12:
                help2001.SetInteger("UpH", 11);
                break;
            case 13:
                help2001.SetInteger("UpH", 12);
                break;
            case 14:
                help2001.SetInteger("UpH", 13);
                break;
            case 15:
                help2001.SetInteger("UpH", 13);
                break;
        }
    }
    /// <summary>
    /// Runs every frame: redraws the labels, saves the whole upgrade state, advances the click
    /// timer and reapplies the hero stage. Saving lives here rather than in the handlers, so a
    /// purchase reaches PlayerPrefs on the next frame.
    /// </summary>
    void Update () {//Обновление данных на дисплее
		// The maximums in these labels are only text; the real limits are the final switch cases,
		// 10 for rate and 30 for chance and interval, and damage has no limit.
		levelUDT.text = "LVL  "+levelUD + " / " + "999";
		costUDT.text = "    " + costUD.ToString();//Стоимость улучшения
        // pointUD shows the increment of the purchase just made, while the chance, rate and
        // interval labels show what the next purchase will apply.
        pointUDT.text = "    " + pointUD.ToString();//На сколько улучшается
        levelURT.text = "LVL  " + levelUR + " / " + "10";
        costURT.text = "    " + costUR.ToString();//Стоимость улучшения
        pointURT.text = "    " + pointUR.ToString();//На сколько улучшается
        levelUCT.text = "LVL  " + levelUC + " / " + "30";
        costUCT.text = "    " + costUC.ToString();//Стоимость улучшения
        pointUCT.text = "    " + pointUC.ToString();//На сколько улучшается
        levelUIT.text = "LVL  " + levelUI + " / " + "30";
        costUIT.text = "    " + costUI.ToString();//Стоимость улучшения
        pointUIT.text = "    " + pointUI.ToString();//На сколько улучшается

        // Every value is written on every frame, whether or not it changed. realUD, realUC, realUI
        // and DefendForIdiot are not saved.
        PlayerPrefs.SetInt("costUD", costUD);
		PlayerPrefs.SetInt("costUC", costUC);
		PlayerPrefs.SetInt("costUR", costUR);
		PlayerPrefs.SetInt("costUI", costUI);
		PlayerPrefs.SetInt("levelUD", levelUD);
		PlayerPrefs.SetInt("levelUC", levelUC);
		PlayerPrefs.SetInt("levelUR", levelUR);
		PlayerPrefs.SetInt("levelUI", levelUI);
		PlayerPrefs.SetInt("pointUD", pointUD);
		PlayerPrefs.SetInt("pointUR", pointUR);
        PlayerPrefs.SetInt("visualEv", visualEv);
        PlayerPrefs.SetInt("visualHero", visualHero);
        PlayerPrefs.SetInt("costBullet", costBullet);
        PlayerPrefs.SetInt("costHero", costHero);
        PlayerPrefs.SetInt("bulletLevel", bulletLevel);
        PlayerPrefs.SetInt("heroLevel", heroLevel);
        PlayerPrefs.SetFloat("pointUC", pointUC);
		PlayerPrefs.SetFloat ("pointUI", pointUI);
        
        // After the level-23 purchase, pointUI is 0.0999999f, whose text form is not 0.1. While
        // levelUI is 24, the interval label is overwritten with 0.1. The label is first set from
        // pointUI earlier in this same frame, so only the replacement is drawn.
        if (levelUI == 24)//Что бы цеифра не убегала
		{
			pointUIT.text = "    0.1";//На сколько улучшается
		}
        // Ev prices are written on every frame and show 0 once the last stage is bought.
        costBulletT.text = costBullet.ToString();
        costHeroT.text = costHero.ToString();

        // The timer is never capped; it only has to pass 0.5 for the handlers to act.
        DefendForIdiot += Time.deltaTime;
        // Copies visualHero into HeroEv for stages 2 to 15 every frame, so a restored save shows
        // the right hero stage without any purchase. Stage 1 leaves the parameter alone. Each
        // check fetches the Animator with its own GetComponent call.
        if (visualHero == 2)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 2);
        }
        if (visualHero == 3)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 3);
        }
        if (visualHero == 4)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 4);
        }
        if (visualHero == 5)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 5);
        }
        if (visualHero == 6)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 6);
        }
        if (visualHero == 7)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 7);
        }
        if (visualHero == 8)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 8);
        }
        if (visualHero == 9)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 9);
        }
        if (visualHero == 10)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 10);
        }
        if (visualHero == 11)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 11);
        }
        if (visualHero == 12)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 12);
        }
        if (visualHero == 13)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 13);
        }
        if (visualHero == 14)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 14);
        }
        if (visualHero == 15)
        {
            GetComponent<Animator>().SetInteger("HeroEv", 15);
        }
    }
    /// <summary>
    /// Buys one damage level with help4.money. The level picks a band of ten, and the band fixes
    /// both how much myDamage rises and the cost multiplier. Early bands add little but raise the
    /// price steeply; later bands add more while the multiplier shrinks. A successful purchase
    /// leaves DefendForIdiot running.
    /// </summary>
    public void UpgradeDamage()//Улучшение урона
    {
        // Clicks inside the 0.5-second wait are ignored with no notice at all.
        if (DefendForIdiot >= 0.5f)
        {
            // Money equal to the cost is enough to buy.
            if (help4.money >= costUD)
            {
                // Levels 1 to 10 add 1 damage and multiply the cost by 1.8. From a fresh save the
                // prices run 50, 90, 162, 291, 523, 941, 1693, 3047, 5484, 9871, and the price for
                // level 11 becomes 17767.
                if (levelUD >= 1 && levelUD <= 10)//Сохранение цикла в вилке, для нотификаций.
                {
                    levelUD++;//+по улучшению
                    pointUD = 1;//текущее значение
                    help4.myDamage++;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    // The fraction is dropped at every step, not carried to the next, so 523.8
                    // becomes 523 before the next ×1.8.
                    realUD = costUD;
                    realUD *= 1.8;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 11 && levelUD <= 20)//Сохранение цикла в вилке, для нотификаций.
                {
                    // levelUD was already 11 when this band was chosen, so the purchase at level
                    // 10 still used +1 and ×1.8. Levels 11 to 20 add 2 and multiply by 1.35,
                    // taking 17767 to 23985.
                    levelUD++;//+по улучшению
                    pointUD = 2;//текущее значение
                    help4.myDamage += 2;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.35;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 21 && levelUD <= 30)//Сохранение цикла в вилке, для нотификаций.
                {
                    // Levels 21 to 30 add 3 damage and multiply the cost by 1.15.
                    levelUD++;//+по улучшению
                    pointUD = 3;//текущее значение
                    help4.myDamage += 3;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.15;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 31 && levelUD <= 40)//Сохранение цикла в вилке, для нотификаций.
                {
                    // Levels 31 to 40 add 5 and multiply by 1.08, so a price of 10000 becomes
                    // 10800.
                    levelUD++;//+по улучшению
                    pointUD = 5;//текущее значение
                    help4.myDamage += 5;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.08;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 41 && levelUD <= 50)//Сохранение цикла в вилке, для нотификаций.
                {
                    // Levels 41 to 50 add 7 and multiply by 1.07.
                    levelUD++;//+по улучшению
                    pointUD = 7;//текущее значение
                    help4.myDamage += 7;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.07;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 51 && levelUD <= 60)//Сохранение цикла в вилке, для нотификаций.
                {
                    // Levels 51 to 60 add 8 and multiply by 1.06.
                    levelUD++;//+по улучшению
                    pointUD = 8;//текущее значение
                    help4.myDamage += 8;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.06;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 61 && levelUD <= 70)//Сохранение цикла в вилке, для нотификаций.
                {
                    // Levels 61 to 70 add 10 and multiply by 1.04.
                    levelUD++;//+по улучшению
                    pointUD = 10;//текущее значение
                    help4.myDamage += 10;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.04;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 71 && levelUD <= 80)//Сохранение цикла в вилке, для нотификаций.
                {
                    // Levels 71 to 80 add 12 and multiply by 1.03.
                    levelUD++;//+по улучшению
                    pointUD = 12;//текущее значение
                    help4.myDamage += 12;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.03;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 81 && levelUD <= 90)//Сохранение цикла в вилке, для нотификаций.
                {
                    // Levels 81 to 90 add 13 and multiply by 1.02.
                    levelUD++;//+по улучшению
                    pointUD = 13;//текущее значение
                    help4.myDamage += 13;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.02;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 91 && levelUD <= 100)//Сохранение цикла в вилке, для нотификаций.
                {
                    // Levels 91 to 100 add 15 and multiply by 1.01.
                    levelUD++;//+по улучшению
                    pointUD = 15;//текущее значение
                    help4.myDamage += 15;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.01;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
                else if (levelUD >= 101)//Сохранение цикла в вилке, для нотификаций.
                {
                    // Level 101 and above form one open-ended band: +17 per purchase and ×1.005,
                    // so 200000 becomes 201000. A levelUD below 1 matches no band, so an
                    // affordable click does nothing.
                    levelUD++;//+по улучшению
                    pointUD = 17;//текущее значение
                    help4.myDamage += 17;//В данныйе для обработки вычетов и прибавок
                    help4.money -= costUD;//Отнимание стоимости
                    realUD = costUD;
                    realUD *= 1.005;
                    costUD = (int)realUD;
                    help96.SetTrigger("GoUp");//отображения
                }
            }
            else
            {//Оповестить нехватку
                // Unaffordable click: a new System.Random is created, and Next(1, 6) returns 1 to
                // 5 inclusive, so exactly one of the five branches below runs.
                System.Random kk = new System.Random();
                int Viv = kk.Next(1, 6);
                if (Viv == 1)
                {//Оповестить нехватку
                    // Each branch spawns its prefab, destroys it after 1.2 seconds and restarts
                    // the wait. A notice can therefore appear at most once per 0.5 seconds, and up
                    // to three may overlap.
                    GameObject noM = Instantiate(noMoney1).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 2)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney2).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 3)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney3).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 4)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney4).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 5)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney5).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
            }
        }
    }
    /// <summary>
    /// Buys one crit-rate level with help4.money. Unlike the other money upgrades, prices come from
    /// a fixed table. Each of the nine paid levels adds pointUR, which is 1, to myKritRate, for +9
    /// in total from a fresh save.
    /// </summary>
    public void UpgradeRate()//Улучшение крита
    {
        if (DefendForIdiot >= 0.5f)
        {
            if (help4.money >= costUR)
            {
                // Each case adds the stored increment first and only then sets pointUR and costUR
                // for the next level, so the label always describes the coming purchase.
                switch (levelUR)
                {
                    case 1://Запись тестируемых текущих параметров и улучшение для расчетов
                        help4.myKritRate += pointUR;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUR;
                        // Price table after each paid level: 500, 2900, 16820, 97500, 565000,
                        // 3281000, 19350000, 110400200, 640315400, each roughly 5.8 times the one
                        // before.
                        costUR = 2900;
                        pointUR = 1;
                        levelUR++;
                        help99.SetTrigger("GoUp");//отображения
                        break;
                    case 2:
                        help4.myKritRate += pointUR;
                        help4.money -= costUR;
                        costUR = 16820;
                        pointUR = 1;
                        levelUR++;
                        help99.SetTrigger("GoUp");
                        break;
                    case 3:
                        help4.myKritRate += pointUR;
                        help4.money -= costUR;
                        costUR = 97500;
                        pointUR = 1;
                        levelUR++;
                        help99.SetTrigger("GoUp");
                        break;
                    case 4:
                        help4.myKritRate += pointUR;
                        help4.money -= costUR;
                        costUR = 565000;
                        pointUR = 1;
                        levelUR++;
                        help99.SetTrigger("GoUp");
                        break;
                    case 5:
                        help4.myKritRate += pointUR;
                        help4.money -= costUR;
                        costUR = 3281000;
                        pointUR = 1;
                        levelUR++;
                        help99.SetTrigger("GoUp");
                        break;
                    case 6:
                        help4.myKritRate += pointUR;
                        help4.money -= costUR;
                        costUR = 19350000;
                        pointUR = 1;
                        levelUR++;
                        help99.SetTrigger("GoUp");
                        break;
                    case 7:
                        help4.myKritRate += pointUR;
                        help4.money -= costUR;
                        costUR = 110400200;
                        pointUR = 1;
                        levelUR++;
                        help99.SetTrigger("GoUp");
                        break;
                    case 8:
                        help4.myKritRate += pointUR;
                        help4.money -= costUR;
                        costUR = 640315400;
                        pointUR = 1;
                        levelUR++;
                        help99.SetTrigger("GoUp");
                        break;
                    case 9:
                        help4.myKritRate += pointUR;
                        help4.money -= costUR;
                        // The ninth purchase sets price and increment to 0. From then on the money
                        // check passes whenever money is not negative, which lets level 10 reach
                        // its notice.
                        costUR = 0;
                        pointUR = 0;
                        levelUR++;
                        help99.SetTrigger("GoUp");
                        break;
                    case 10:
                        // Level 10 is the cap: nothing is spent, the maxLevel prefab shows for 1.2
                        // seconds and the wait restarts.
                        GameObject m = Instantiate(maxLevel).gameObject;
                        Destroy(m, 1.2f);
                        DefendForIdiot = 0f;
                        break;
                }
            }
            else
            {//Оповестить нехватку
                // Same unaffordable notice as for damage: one random prefab of five, shown for 1.2
                // seconds, with the wait restarted.
                System.Random kk = new System.Random();
                int Viv = kk.Next(1, 6);
                if (Viv == 1)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney1).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 2)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney2).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 3)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney3).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 4)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney4).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 5)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney5).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
            }
        }
    }
    /// <summary>
    /// Buys one crit-chance level with help4.money. Each paid level adds the stored pointUC to
    /// myKritChance and multiplies the cost by 1.6. From a fresh save the increments are 0.4, then
    /// 0.5 twenty-seven times, then 1, which totals 14.9 over 29 purchases.
    /// </summary>
    public void UpgradeChance()//Улучшение вероятности улучшения потерь
    {
        if (DefendForIdiot >= 0.5f)
        {
            if (help4.money >= costUC)
            {
                // Cases 1 to 27 share the same body; only 28, 29 and 30 differ. A levelUC outside
                // 1 to 30 matches nothing, so no money is taken.
                switch (levelUC)
                {
                    case 1://Запись тестируемых текущих параметров и улучшение для расчетов
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        // Fresh-save prices: 500, 800, 1280, 2048, then 3276 after truncating
                        // 3276.8.
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 2:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 3:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 4:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 5:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 6:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 7:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 8:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 9:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 10:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 11:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 12:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 13:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 14:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 15:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 16:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 17:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 18:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 19:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 20:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 21:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 22:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 23:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 24:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 25:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 26:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 27:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        pointUC = 0.5f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 28:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        realUC = costUC;
                        realUC *= 1.6;
                        costUC = (int)realUC;
                        // Buying level 28 sets the next increment to 1, so the level-29 purchase
                        // adds a whole point.
                        pointUC = 1f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 29:
                        help4.myKritChance += pointUC;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUC;
                        // Level 29 is the last paid level, and it sets price and increment to 0
                        // without applying the multiplier.
                        costUC = 0;
                        pointUC = 0f;
                        levelUC++;
                        help98.SetTrigger("GoUp");//отображения
                        break;
                    case 30:
                        // Level 30 is the cap: the maxLevel notice shows and no money is spent.
                        GameObject m = Instantiate(maxLevel).gameObject;
                        Destroy(m, 1.2f);
                        DefendForIdiot = 0f;
                        break;
                }
            }
            else
            {//Оповестить нехватку
                // Unaffordable notice, built the same way as in the other money handlers.
                System.Random kk = new System.Random();
                int Viv = kk.Next(1, 6);
                if (Viv == 1)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney1).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 2)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney2).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 3)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney3).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 4)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney4).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 5)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney5).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
            }
        }
    }
    /// <summary>
    /// Buys one interval level with help4.money, subtracting the stored pointUI from help5.Interval
    /// and multiplying the cost by 1.64. Increments follow a fixed sequence. From a fresh save the
    /// 29 purchases lower Interval by 5, then by 1, then by small steps, about 9.9 in total.
    /// </summary>
    public void UpgradeInterval()//Улучшение интервала
    {
        if (DefendForIdiot >= 0.5f)
        {
            if (help4.money >= costUI)
            {
                // The first purchase gives the largest cut, 5, and the second takes 1. Prices run
                // 500, 820, then 1344 after truncating 1344.8.
                switch (levelUI)
                {
                    case 1://Запись тестируемых текущих параметров и улучшение для расчетов
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 2:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        // From here each case sets the step for the following purchase, varying
                        // between 0.1 and 0.5. For example, level 9 sets 0.5, so the purchase at
                        // level 10 takes 0.5 off.
                        pointUI = 0.2f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 3:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 4:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.2f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 5:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 6:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 7:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 8:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.2f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 9:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.5f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 10:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.3f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 11:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.2f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 12:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 13:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 14:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 15:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 16:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 17:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 18:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 19:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 20:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.2f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 21:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 22:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 23:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        // This case stores 0.0999999f rather than 0.1f, and Update shows that
                        // value as 0.1 while levelUI is 24.
                        pointUI = 0.0999999f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 24:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 25:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 26:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.2f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 27:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 28:
                        help5.Interval -= pointUI; 
                        help4.money -= costUI;
                        realUI = costUI;
                        realUI *= 1.64;
                        costUI = (int)realUI;
                        pointUI = 0.1f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 29:
                        help5.Interval -= pointUI;//В данныйе для обработки вычетов и прибавок
                        help4.money -= costUI;
                        // Level 29 is the last paid level: price and step both go to 0, with no
                        // multiplier.
                        costUI = 0;
                        pointUI = 0f;
                        levelUI++;
                        help97.SetTrigger("GoUp");//отображения
                        break;
                    case 30:
                        // Level 30 is the cap: the maxLevel notice shows and Interval is left
                        // alone.
                        GameObject m = Instantiate(maxLevel).gameObject;
                        Destroy(m, 1.2f);
                        DefendForIdiot = 0f;
                        break;
                }
            }
            else
            {//Оповестить нехватку
                // Unaffordable notice with the same random choice among five prefabs.
                System.Random kk = new System.Random();
                int Viv = kk.Next(1, 6);
                if (Viv == 1)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney1).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 2)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney2).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 3)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney3).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 4)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney4).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 5)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney5).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
            }
        }
    }
    /// <summary>
    /// Buys the next hero stage with help4.ev instead of money. Each of the 14 paid stages adds 1
    /// to xDamage, plays evAnima for 0.4 seconds, sets HeroEv on this object's Animator and
    /// restarts the wait. From a fresh save the prices sum to 47409 ev.
    /// </summary>
    public void EvHero()
    {
        if (DefendForIdiot >= 0.5f)
        {
            if (help4.ev >= costHero)
            {
                // heroLevel and visualHero both rise by one per purchase, so from a fresh save
                // they stay equal, and HeroEv receives the new stage, the same value Update
                // reapplies each frame.
                switch (heroLevel)
                {
                    case 1:
                        GetComponent<Animator>().SetInteger("HeroEv", 2);
                        GameObject evA = Instantiate(evAnima).gameObject;
                        Destroy(evA, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        // The case was chosen by the old heroLevel, so the price spent is the one
                        // shown before the click, even though the level has already been raised.
                        help4.ev -= costHero;
                        // Price table for the following stages: 250, 570, 840, 1300, 1620, 1950,
                        // 2650, 3300, 3950, 4700, 6200, 8000, 11999, and 0 after the last.
                        costHero = 250;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 2:
                        GetComponent<Animator>().SetInteger("HeroEv", 3);
                        GameObject evAq = Instantiate(evAnima).gameObject;
                        Destroy(evAq, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 570;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 3:
                        GetComponent<Animator>().SetInteger("HeroEv", 4);
                        GameObject evAw = Instantiate(evAnima).gameObject;
                        Destroy(evAw, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 840;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 4:
                        GetComponent<Animator>().SetInteger("HeroEv", 5);
                        GameObject evAe = Instantiate(evAnima).gameObject;
                        Destroy(evAe, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 1300;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 5:
                        GetComponent<Animator>().SetInteger("HeroEv", 6);
                        GameObject evAr = Instantiate(evAnima).gameObject;
                        Destroy(evAr, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 1620;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 6:
                        GetComponent<Animator>().SetInteger("HeroEv", 7);
                        GameObject evAt = Instantiate(evAnima).gameObject;
                        Destroy(evAt, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 1950;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 7:
                        GetComponent<Animator>().SetInteger("HeroEv", 8);
                        GameObject evAu = Instantiate(evAnima).gameObject;
                        Destroy(evAu, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 2650;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 8:
                        GetComponent<Animator>().SetInteger("HeroEv", 9);
                        GameObject evAo = Instantiate(evAnima).gameObject;
                        Destroy(evAo, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 3300;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 9:
                        GetComponent<Animator>().SetInteger("HeroEv", 10);
                        GameObject evAp = Instantiate(evAnima).gameObject;
                        Destroy(evAp, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 3950;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 10:
                        GetComponent<Animator>().SetInteger("HeroEv", 11);
                        GameObject evAs = Instantiate(evAnima).gameObject;
                        Destroy(evAs, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 4700;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 11:
                        GetComponent<Animator>().SetInteger("HeroEv", 12);
                        GameObject evAd = Instantiate(evAnima).gameObject;
                        Destroy(evAd, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 6200;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 12:
                        GetComponent<Animator>().SetInteger("HeroEv", 13);
                        GameObject evAf = Instantiate(evAnima).gameObject;
                        Destroy(evAf, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 8000;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 13:
                        GetComponent<Animator>().SetInteger("HeroEv", 14);
                        GameObject evAg = Instantiate(evAnima).gameObject;
                        Destroy(evAg, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        costHero = 11999;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 14:
                        GetComponent<Animator>().SetInteger("HeroEv", 15);
                        GameObject evAh = Instantiate(evAnima).gameObject;
                        Destroy(evAh, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        heroLevel++;
                        help4.ev -= costHero;
                        // The fourteenth purchase sets the price to 0, so the ev check then passes
                        // whenever ev is not negative, and stage 15 shows the cap notice.
                        costHero = 0;
                        DefendForIdiot = 0f;
                        visualHero++;
                        break;
                    case 15:
                        // Stage 15 is the cap: nothing is spent and no stage changes, but FindVis
                        // still runs below.
                        GameObject m = Instantiate(maxLevel).gameObject;
                        Destroy(m, 1.2f);
                        DefendForIdiot = 0f;
                        break;
                }
                // Runs after every affordable click, including the cap case and any heroLevel that
                // matches no case, so the display animators are refreshed even when nothing
                // changed.
                FindVis();
            }
            else
            {//Оповестить нехватку
                // Unaffordable notice, built the same way as for the money upgrades.
                System.Random kk = new System.Random();
                int Viv = kk.Next(1, 6);
                if (Viv == 1)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney1).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 2)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney2).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 3)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney3).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 4)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney4).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 5)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney5).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
            }
        }
    }
    /// <summary>
    /// Buys the next bullet stage with help4.ev, in the same way as EvHero, but it leaves this
    /// object's Animator alone; the stage appears only through UpB via FindVis. xDamage rises by 1
    /// for stages 1 to 13 and by 2 for stage 14, 15 in total for 61547 ev from a fresh save.
    /// </summary>
    public void EvBullet()//Улучшение снаряда за Ев
    {
        if (DefendForIdiot >= 0.5f)
        {
            if (help4.ev >= costBullet)
            {
                switch (bulletLevel)
                {
                    case 1:
                        // Raising bulletLevel first does not change which price or bonus applies,
                        // because the switch has already picked the case.
                        bulletLevel++;
                        GameObject evA = Instantiate(evAnima).gameObject;
                        Destroy(evA, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        // Price table for the following stages: 330, 730, 999, 1800, 2250, 2670,
                        // 3740, 4400, 5300, 6100, 8120, 9999, 14999, and 0 after the last.
                        costBullet = 330;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 2:
                        bulletLevel++;
                        GameObject evAq = Instantiate(evAnima).gameObject;
                        Destroy(evAq, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 730;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 3:
                        bulletLevel++;
                        GameObject evAw = Instantiate(evAnima).gameObject;
                        Destroy(evAw, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 999;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 4:
                        bulletLevel++;
                        GameObject evAe = Instantiate(evAnima).gameObject;
                        Destroy(evAe, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 1800;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 5:
                        bulletLevel++;
                        GameObject evAr = Instantiate(evAnima).gameObject;
                        Destroy(evAr, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 2250;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 6:
                        bulletLevel++;
                        GameObject evAt = Instantiate(evAnima).gameObject;
                        Destroy(evAt, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 2670;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 7:
                        bulletLevel++;
                        GameObject evAu = Instantiate(evAnima).gameObject;
                        Destroy(evAu, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 3740;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 8:
                        bulletLevel++;
                        GameObject evAo = Instantiate(evAnima).gameObject;
                        Destroy(evAo, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 4400;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 9:
                        bulletLevel++;
                        GameObject evAp = Instantiate(evAnima).gameObject;
                        Destroy(evAp, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 5300;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 10:
                        bulletLevel++;
                        GameObject evAs = Instantiate(evAnima).gameObject;
                        Destroy(evAs, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 6100;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 11:
                        bulletLevel++;
                        GameObject evAd = Instantiate(evAnima).gameObject;
                        Destroy(evAd, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 8120;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 12:
                        bulletLevel++;
                        GameObject evAf = Instantiate(evAnima).gameObject;
                        Destroy(evAf, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 9999;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 13:
                        bulletLevel++;
                        GameObject evAg = Instantiate(evAnima).gameObject;
                        Destroy(evAg, 0.4f);
                        help4.xDamage += 1;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 14999;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 14:
                        bulletLevel++;
                        GameObject evAh = Instantiate(evAnima).gameObject;
                        Destroy(evAh, 0.4f);
                        // The last paid stage adds 2 to xDamage instead of 1.
                        help4.xDamage += 2;//В данныйе для обработки вычетов и прибавок
                        help4.ev -= costBullet;
                        costBullet = 0;
                        visualEv++;
                        DefendForIdiot = 0f;
                        break;
                    case 15:
                        // Stage 15 is the cap: nothing is spent, the notice shows and the wait
                        // restarts.
                        GameObject m = Instantiate(maxLevel).gameObject;
                        Destroy(m, 1.2f);
                        DefendForIdiot = 0f;
                        break;
                }
                // Refreshes UpB from visualEv. After the last purchase visualEv is 15, which
                // FindVis maps to 13, the same value as after stage 13.
                FindVis();
            }
            else
            {//Оповестить нехватку
                // Unaffordable notice: one of the five prefabs, shown for 1.2 seconds, with the
                // wait restarted.
                System.Random kk = new System.Random();
                int Viv = kk.Next(1, 6);
                if (Viv == 1)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney1).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 2)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney2).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 3)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney3).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 4)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney4).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
                if (Viv == 5)
                {//Оповестить нехватку
                    GameObject noM = Instantiate(noMoney5).gameObject;
                    Destroy(noM, 1.2f);
                    DefendForIdiot = 0f;
                }
            }
        }
    }
}
