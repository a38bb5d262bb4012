/*
 * Runs four timed skills, their upgrade shop, a cooldown-reset item and a double-coin timer for
 * the hero found in the scene. Start reads saved levels, costs, cooldowns, power values, the item
 * count and the double-coin timer from PlayerPrefs. Update writes the same values back every
 * frame, refreshes labels and sliders, counts cooldowns down and the per-skill sequence clocks up,
 * and turns levels into skill power. The public Go, Reload and Upgrade methods mostly change
 * state: a cooldown, a clock reset to zero, a level or a price. The timed spawns and power changes
 * for the skills happen in later Update frames as those clocks pass set windows. Purchases spend
 * hero.ev and share the upgrade.DefendForIdiot gate with the Upgrade component.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Skills : MonoBehaviour
{
    /// <summary>
    /// Prefab spawned for 0.4 s after each successful level purchase.
    /// </summary>
    public GameObject evAnima;

    /// <summary>
    /// noMoney1 to noMoney5 are five alternative prefabs. A purchase the hero cannot afford picks
    /// one of them at random and removes it after 1.2 s.
    /// </summary>
    public GameObject noMoney1;

    public GameObject noMoney2;

    public GameObject noMoney3;

    public GameObject noMoney4;

    public GameObject noMoney5;

    /// <summary>
    /// Spawned for 1.2 s when a purchase is tried on a skill already at level 5.
    /// </summary>
    public GameObject maxLevel;

    /// <summary>
    /// Supplies ev, the currency spent on upgrades, and receives x2, which Update sets to 2 or 1
    /// every frame.
    /// </summary>
    public Iam hero;

    public Upgrade upgrade;

    /// <summary>
    /// The pow, lev and cost labels for skills one to four are rewritten by Update every frame from
    /// the level, power and cost fields.
    /// </summary>
    public Text pow1T;

    public Text pow2T;

    public Text pow3T;

    public Text pow4T;

    public Text lev1T;

    public Text lev2T;

    public Text lev3T;

    public Text lev4T;

    public Text cost1T;

    public Text cost2T;

    public Text cost3T;

    public Text cost4T;

    /// <summary>
    /// Looked up again by the name Skill3Anim on every Update, so any value set in the inspector is
    /// replaced after the first frame.
    /// </summary>
    public Animator skillThreeAnim;

    /// <summary>
    /// Each slider shows remaining cooldown as a fraction of that skill's full cooldown: 50, 100,
    /// 150 and 200 s for skills one to four.
    /// </summary>
    public Slider SkillOneSlider;

    public Slider SkillTwoSlider;

    public Slider SkillThreeSlider;

    public Slider SkillFourSlider;

    /// <summary>
    /// Shows the remaining whole seconds of each cooldown, or is blank once that cooldown has run
    /// out.
    /// </summary>
    public Text SkillTimerOneT;

    public Text SkillTimerTwoT;

    public Text SkillTimerThreeT;

    public Text SkillTimerFourT;

    public Text reloadT;

    /// <summary>
    /// Spawned by SkillOneGo and removed after 3.3 s; the three SkillBall copies that Update spawns
    /// all fall inside that time.
    /// </summary>
    public GameObject SkillPortal;

    public GameObject SkillBall;

    /// <summary>
    /// First and second objects of skill four's timeline, spawned about 6 s apart and kept for 6 s
    /// and 5 s.
    /// </summary>
    public GameObject skillFour1;

    public GameObject skillFour2;

    /// <summary>
    /// Seconds since skill one was last fired, driving its ball sequence. The start value 5 lies
    /// past the last window (2.52), so nothing spawns until SkillOneGo sets it to 0. Skills three
    /// and four follow the same pattern: 11 is past their last window at 10.2, and 10 is past
    /// theirs at 6.2.
    /// </summary>
    public float timerSkillOne = 5f;

    public float timerSkillTwo = 6f;

    public float timerSkillThree = 11f;

    public float timerSkillFour = 10f;

    /// <summary>
    /// These are saved and loaded, but Update recomputes skills one and four from their levels, and
    /// skill three from its level and clock, every frame. A loaded value therefore lasts only until
    /// the first Update.
    /// </summary>
    public int powerSkillOne = 10;

    public int powerSkillThree = 1;

    public int powerSkillFour = 100;

    /// <summary>
    /// Remaining cooldown in seconds, saved every frame. It keeps falling below zero instead of
    /// stopping there, and every ready check uses &lt;= 0. It only counts down inside Update, so
    /// cooldown time does not pass while the game is not running.
    /// </summary>
    public float stopTimerSkillOne;

    public float stopTimerSkillTwo;

    public float stopTimerSkillThree;

    public float stopTimerSkillFour;

    /// <summary>
    /// Levels run 0 to 5. The default of 1 means each skill starts at level 1 unless a saved level
    /// says otherwise, and a level outside 0 to 5 matches no branch in the tables in Update or the
    /// upgrade switches.
    /// </summary>
    public int skillLevelOne = 1;

    public int skillLevelTwo = 1;

    public int skillLevelThree = 1;

    public int skillLevelFour = 1;

    /// <summary>
    /// Seconds since the last successful Reload. Reload needs at least 1 s here, so repeated calls
    /// within a second cannot spend several items.
    /// </summary>
    public float stopperReload;

    /// <summary>
    /// Count of cooldown-reset items, saved every frame and spent one per successful Reload.
    /// </summary>
    public int itemReload = 1;

    /// <summary>
    /// Price of the next level of each skill, saved under its own key. The initial value is the
    /// price at level 1, each purchase replaces it with the next step's price, and reaching level 5
    /// sets it to 0.
    /// </summary>
    private int costOneSkill = 320;

    private int costTwoSkill = 800;

    private int costThreeSkill = 1700;

    private int costFourSkill = 3000;

    /// <summary>
    /// Cooldowns truncated toward zero for display, so 12.7 s shows as 12.
    /// </summary>
    public int timerOneInt;

    public int timerTwoInt;

    public int timerThreeInt;

    public int timerFourInt;

    /// <summary>
    /// Seconds of double coins left, saved every frame; while it is above zero hero.x2 is 2.
    /// </summary>
    public float timerx2;

    public Text timerx2T;

    /// <summary>
    /// Set after timerx2T has been written in the same Update, so the label shows the whole seconds
    /// from one frame earlier.
    /// </summary>
    public int timerx2I;

    /// <summary>
    /// Its X2Reload integer is 1 while the double-coin timer runs and 0 otherwise.
    /// </summary>
    public Animator x2Coins;

    /// <summary>
    /// Receives the On trigger on a successful Reload and Off on any refused one.
    /// </summary>
    public Animator reloadButton;

    /// <summary>
    /// Finds the hero and UI objects by name, so renaming "MyHero", "X2Coins" or "ButtonR" in the
    /// scene breaks every later access to hero, upgrade, x2Coins and reloadButton.
    /// </summary>
    private void Start()
    {
        this.hero = GameObject.Find("MyHero").GetComponent<Iam>();
        this.upgrade = GameObject.Find("MyHero").GetComponent<Upgrade>();
        this.x2Coins = GameObject.Find("X2Coins").GetComponent<Animator>();
        this.reloadButton = GameObject.Find("ButtonR").GetComponent<Animator>();
        // Each saved value falls back to the field's current value when its key is absent, so a
        // first run keeps the defaults declared above.
        this.costOneSkill = PlayerPrefs.GetInt("costOneSkill", this.costOneSkill);
        this.costTwoSkill = PlayerPrefs.GetInt("costTwoSkill", this.costTwoSkill);
        this.costThreeSkill = PlayerPrefs.GetInt("costThreeSkill", this.costThreeSkill);
        this.costFourSkill = PlayerPrefs.GetInt("costFourSkill", this.costFourSkill);
        this.stopTimerSkillOne = PlayerPrefs.GetFloat("stopTimerSkillOne", this.stopTimerSkillOne);
        this.stopTimerSkillTwo = PlayerPrefs.GetFloat("stopTimerSkillTwo", this.stopTimerSkillTwo);
        this.stopTimerSkillThree = PlayerPrefs.GetFloat("stopTimerSkillThree", this.stopTimerSkillThree);
        // This key starts with a space, unlike the other keys. The save in Update uses the same
        // string, so the two must be changed together or the saved cooldown will no longer load.
        this.stopTimerSkillFour = PlayerPrefs.GetFloat(" stopTimerSkillFour", this.stopTimerSkillFour);
        this.powerSkillOne = PlayerPrefs.GetInt("powerSkillOne", this.powerSkillOne);
        this.powerSkillThree = PlayerPrefs.GetInt("powerSkillThree", this.powerSkillThree);
        this.powerSkillFour = PlayerPrefs.GetInt("powerSkillFour", this.powerSkillFour);
        this.skillLevelOne = PlayerPrefs.GetInt("skillLevelOne", this.skillLevelOne);
        this.skillLevelTwo = PlayerPrefs.GetInt("skillLevelTwo", this.skillLevelTwo);
        this.skillLevelThree = PlayerPrefs.GetInt("skillLevelThree", this.skillLevelThree);
        this.skillLevelFour = PlayerPrefs.GetInt("skillLevelFour", this.skillLevelFour);
        this.itemReload = PlayerPrefs.GetInt("itemReload", this.itemReload);
        this.timerx2 = PlayerPrefs.GetFloat("timerx2", this.timerx2);
    }

    /// <summary>
    /// Does all the time-based work once per frame: it saves state, refreshes the UI, advances
    /// clocks, fires scheduled skill effects and recomputes power. Clocks advance before the window
    /// checks further down, so a clock set to 0 by a Go method has already gained one frame's time
    /// when first tested.
    /// </summary>
    private void Update()
    {
        // Every persisted value is written each frame, not only when it changes, so the stored
        // values never trail the fields by more than one frame.
        PlayerPrefs.SetInt("costOneSkill", this.costOneSkill);
        PlayerPrefs.SetInt("costTwoSkill", this.costTwoSkill);
        PlayerPrefs.SetInt("costThreeSkill", this.costThreeSkill);
        PlayerPrefs.SetInt("costFourSkill", this.costFourSkill);
        PlayerPrefs.SetFloat("stopTimerSkillOne", this.stopTimerSkillOne);
        PlayerPrefs.SetFloat("stopTimerSkillTwo", this.stopTimerSkillTwo);
        PlayerPrefs.SetFloat("stopTimerSkillThree", this.stopTimerSkillThree);
        PlayerPrefs.SetFloat(" stopTimerSkillFour", this.stopTimerSkillFour);
        PlayerPrefs.SetInt("powerSkillOne", this.powerSkillOne);
        PlayerPrefs.SetInt("powerSkillThree", this.powerSkillThree);
        PlayerPrefs.SetInt("powerSkillFour", this.powerSkillFour);
        PlayerPrefs.SetInt("skillLevelOne", this.skillLevelOne);
        PlayerPrefs.SetInt("skillLevelTwo", this.skillLevelTwo);
        PlayerPrefs.SetInt("skillLevelThree", this.skillLevelThree);
        PlayerPrefs.SetInt("skillLevelFour", this.skillLevelFour);
        PlayerPrefs.SetInt("itemReload", this.itemReload);
        PlayerPrefs.SetFloat("timerx2", this.timerx2);
        // Skill two's label comes from a fixed text per level 0 to 5; a level outside that range
        // leaves the label as it was.
        if (this.skillLevelTwo == 0)
        {
            this.pow2T.text = "1";
        }
        if (this.skillLevelTwo == 1)
        {
            this.pow2T.text = "x50";
        }
        if (this.skillLevelTwo == 2)
        {
            this.pow2T.text = "x60";
        }
        if (this.skillLevelTwo == 3)
        {
            this.pow2T.text = "x80";
        }
        if (this.skillLevelTwo == 4)
        {
            this.pow2T.text = "x100";
        }
        if (this.skillLevelTwo == 5)
        {
            this.pow2T.text = "x200";
        }
        // This label mirrors the multiplier set further down. Level n shows X(n+1), so level 2
        // shows X3, and powerSkillThree becomes 3 while the skill is active.
        if (this.skillLevelThree == 0)
        {
            this.pow3T.text = "X1";
        }
        if (this.skillLevelThree == 1)
        {
            this.pow3T.text = "X2";
        }
        if (this.skillLevelThree == 2)
        {
            this.pow3T.text = "X3";
        }
        if (this.skillLevelThree == 3)
        {
            this.pow3T.text = "X4";
        }
        if (this.skillLevelThree == 4)
        {
            this.pow3T.text = "X5";
        }
        if (this.skillLevelThree == 5)
        {
            this.pow3T.text = "X6";
        }
        // The clamp runs before this frame's subtraction further down, so timerx2 can sit slightly
        // below zero between frames. Every check on it uses <= 0, so that small remainder still
        // counts as expired.
        if (this.timerx2 <= 0f)
        {
            this.timerx2 = 0f;
        }
        this.timerx2T.text = this.timerx2I.ToString();
        this.reloadT.text = "x " + this.itemReload.ToString();
        // pow1T and pow4T are written before this frame's level tables set the power, so after an
        // upgrade they show the new power one frame later.
        this.pow1T.text = "x" + this.powerSkillOne.ToString();
        this.pow4T.text = "x" + this.powerSkillFour.ToString();
        this.lev1T.text = this.skillLevelOne.ToString();
        this.lev2T.text = this.skillLevelTwo.ToString();
        this.lev3T.text = this.skillLevelThree.ToString();
        this.lev4T.text = this.skillLevelFour.ToString();
        this.cost1T.text = this.costOneSkill.ToString();
        this.cost2T.text = this.costTwoSkill.ToString();
        this.cost3T.text = this.costThreeSkill.ToString();
        this.cost4T.text = this.costFourSkill.ToString();
        this.skillThreeAnim = GameObject.Find("Skill3Anim").GetComponent<Animator>();
        // Fill is remaining time divided by the full cooldown; for example, 25 s left on skill one
        // gives 25 / 50 = 0.5. Negative cooldowns produce negative values, which the slider clamps
        // to its range.
        this.SkillOneSlider.value = this.stopTimerSkillOne / 50f;
        this.SkillTwoSlider.value = this.stopTimerSkillTwo / 100f;
        this.SkillThreeSlider.value = this.stopTimerSkillThree / 150f;
        this.SkillFourSlider.value = this.stopTimerSkillFour / 200f;
        // Cooldowns count down and the sequence clocks count up by the same frame time.
        this.stopperReload += Time.deltaTime;
        this.stopTimerSkillOne -= Time.deltaTime;
        this.stopTimerSkillTwo -= Time.deltaTime;
        this.stopTimerSkillThree -= Time.deltaTime;
        this.stopTimerSkillFour -= Time.deltaTime;
        this.timerSkillOne += Time.deltaTime;
        this.timerSkillTwo += Time.deltaTime;
        this.timerSkillThree += Time.deltaTime;
        this.timerSkillFour += Time.deltaTime;
        this.timerx2 -= Time.deltaTime;
        this.timerOneInt = (int)this.stopTimerSkillOne;
        this.timerTwoInt = (int)this.stopTimerSkillTwo;
        this.timerThreeInt = (int)this.stopTimerSkillThree;
        this.timerFourInt = (int)this.stopTimerSkillFour;
        this.timerx2I = (int)this.timerx2;
        // The two branches are mutually exclusive. hero.x2 is 2 while the bonus time remains and
        // 1 otherwise, and it is rewritten every frame.
        if (this.timerx2 > 0f)
        {
            this.x2Coins.SetInteger("X2Reload", 1);
            this.hero.x2 = 2;
        }
        if (this.timerx2 <= 0f)
        {
            this.x2Coins.SetInteger("X2Reload", 0);
            this.hero.x2 = 1;
        }
        // A cooldown between 0 and 1 s shows 0, because its truncated whole seconds are 0 while
        // the float is still above zero.
        if (this.stopTimerSkillOne <= 0f)
        {
            this.SkillTimerOneT.text = string.Empty;
        }
        else
        {
            this.SkillTimerOneT.text = this.timerOneInt.ToString();
        }
        if (this.stopTimerSkillTwo <= 0f)
        {
            this.SkillTimerTwoT.text = string.Empty;
        }
        else
        {
            this.SkillTimerTwoT.text = this.timerTwoInt.ToString();
        }
        if (this.stopTimerSkillThree <= 0f)
        {
            this.SkillTimerThreeT.text = string.Empty;
        }
        else
        {
            this.SkillTimerThreeT.text = this.timerThreeInt.ToString();
        }
        if (this.stopTimerSkillFour <= 0f)
        {
            this.SkillTimerFourT.text = string.Empty;
        }
        else
        {
            this.SkillTimerFourT.text = this.timerFourInt.ToString();
        }
        // Skill one fires three balls at about 1.02, 1.72 and 2.42 s after SkillOneGo. Each window
        // is 0.1 s wide, and on a hit the clock jumps past it (to 1.25, 1.95, then 3), so each
        // window spawns at most once. The final jump to 3 leaves the clock beyond every window
        // until the next SkillOneGo.
        if (this.timerSkillOne >= 1.02f && this.timerSkillOne <= 1.12f)
        {
            Instantiate(this.SkillBall);
            this.timerSkillOne = 1.25f;
        }
        if (this.timerSkillOne >= 1.72f && this.timerSkillOne <= 1.82f)
        {
            Instantiate(this.SkillBall);
            this.timerSkillOne = 1.95f;
        }
        if (this.timerSkillOne >= 2.42f && this.timerSkillOne <= 2.52f)
        {
            Instantiate(this.SkillBall);
            this.timerSkillOne = 3f;
        }
        // While the clock is at or past 10 s the multiplier is 1. Up to 9.9 s it is level + 1; for
        // example, at level 4, 3 s after SkillThreeGo, powerSkillThree is 5. Between 9.9 and 10 s
        // no branch matches, and the previous frame's value stays.
        if (this.timerSkillThree >= 10f)
        {
            this.powerSkillThree = 1;
        }
        if (this.skillLevelThree == 0 && this.timerSkillThree <= 9.9f)
        {
            this.powerSkillThree = 1;
        }
        if (this.skillLevelThree == 1 && this.timerSkillThree <= 9.9f)
        {
            this.powerSkillThree = 2;
        }
        if (this.skillLevelThree == 2 && this.timerSkillThree <= 9.9f)
        {
            this.powerSkillThree = 3;
        }
        if (this.skillLevelThree == 3 && this.timerSkillThree <= 9.9f)
        {
            this.powerSkillThree = 4;
        }
        if (this.skillLevelThree == 4 && this.timerSkillThree <= 9.9f)
        {
            this.powerSkillThree = 5;
        }
        if (this.skillLevelThree == 5 && this.timerSkillThree <= 9.9f)
        {
            this.powerSkillThree = 6;
        }
        // Ends skill three once: Go3 goes back to 0 and the clock jumps to 11, outside this 0.2 s
        // window, so the reset is not repeated.
        if (this.timerSkillThree >= 10f && this.timerSkillThree <= 10.2f)
        {
            this.skillThreeAnim.SetInteger("Go3", 0);
            this.timerSkillThree = 11f;
        }
        // The first stage fires on the first frame after SkillFourGo if the clock is still within
        // 0.1 s. Jumping to 0.2 keeps it from firing twice.
        if (this.timerSkillFour >= 0f && this.timerSkillFour <= 0.1f)
        {
            GameObject obj = Instantiate(this.skillFour1);
            Destroy(obj, 6f);
            this.timerSkillFour = 0.2f;
        }
        // The second stage comes at about 6.1 s, just after the first object's 6 s lifetime ends.
        // The clock then jumps to 10, its idle start value.
        if (this.timerSkillFour >= 6.1 && this.timerSkillFour <= 6.2f)
        {
            GameObject obj = Instantiate(this.skillFour2);
            Destroy(obj, 5f);
            this.timerSkillFour = 10f;
        }
        // Skill one's power by level 0 to 5 is 1, 10, 20, 40, 70 and 100. It is recomputed every
        // frame, so a level bought through UpgradeOneS takes effect on the next Update with no
        // other call.
        if (this.skillLevelOne == 0)
        {
            this.powerSkillOne = 1;
        }
        if (this.skillLevelOne == 1)
        {
            this.powerSkillOne = 10;
        }
        if (this.skillLevelOne == 2)
        {
            this.powerSkillOne = 20;
        }
        if (this.skillLevelOne == 3)
        {
            this.powerSkillOne = 40;
        }
        if (this.skillLevelOne == 4)
        {
            this.powerSkillOne = 70;
        }
        if (this.skillLevelOne == 5)
        {
            this.powerSkillOne = 100;
        }
        // Skill four's power table works the same way: 1, 200, 350, 500, 700 and 1000 for levels 0
        // to 5.
        if (this.skillLevelFour == 0)
        {
            this.powerSkillFour = 1;
        }
        if (this.skillLevelFour == 1)
        {
            this.powerSkillFour = 200;
        }
        if (this.skillLevelFour == 2)
        {
            this.powerSkillFour = 350;
        }
        if (this.skillLevelFour == 3)
        {
            this.powerSkillFour = 500;
        }
        if (this.skillLevelFour == 4)
        {
            this.powerSkillFour = 700;
        }
        if (this.skillLevelFour == 5)
        {
            this.powerSkillFour = 1000;
        }
    }

    /// <summary>
    /// Caps every cooldown above 10 s down to 10 s, at the cost of one item. It runs only if an
    /// item is left, at least one cooldown is 15 s or more, and at least 1 s has passed since the
    /// last success. Example: cooldowns 40, 5, 12 and 0 become 10, 5, 10 and 0, even though only
    /// the first met the 15 s condition.
    /// </summary>
    public void Reload()
    {
        // itemReload >= 1 is part of every alternative, so with no items left this always takes
        // the Off branch, and the count never drops below 0 through this method.
        if ((this.itemReload >= 1 && this.stopTimerSkillOne >= 15f) || (this.itemReload >= 1 && this.stopTimerSkillTwo >= 15f) || (this.itemReload >= 1 && this.stopTimerSkillThree >= 15f) || (this.itemReload >= 1 && this.stopTimerSkillFour >= 15f))
        {
            if (this.stopperReload >= 1f)
            {
                this.reloadButton.SetTrigger("On");
                if (this.stopTimerSkillOne > 10f)
                {
                    this.stopTimerSkillOne = 10f;
                }
                if (this.stopTimerSkillTwo > 10f)
                {
                    this.stopTimerSkillTwo = 10f;
                }
                if (this.stopTimerSkillThree > 10f)
                {
                    this.stopTimerSkillThree = 10f;
                }
                if (this.stopTimerSkillFour > 10f)
                {
                    this.stopTimerSkillFour = 10f;
                }
                // Resetting stopperReload starts the 1 s wait again, and Update keeps adding frame
                // time to it.
                this.stopperReload = 0f;
                this.itemReload--;
            }
            else
            {
                this.reloadButton.SetTrigger("Off");
            }
        }
        else
        {
            this.reloadButton.SetTrigger("Off");
        }
    }

    /// <summary>
    /// Needs level 1 or more and an expired cooldown. It sets a 50 s cooldown, shows the portal for
    /// 3.3 s and restarts the clock from which Update spawns the three balls; the portal is the
    /// only thing spawned here.
    /// </summary>
    public void SkillOneGo()
    {
        if (this.skillLevelOne >= 1 && this.stopTimerSkillOne <= 0f)
        {
            this.stopTimerSkillOne = 50f;
            GameObject obj = Instantiate(this.SkillPortal);
            Destroy(obj, 3.3f);
            this.timerSkillOne = 0f;
        }
    }

    /// <summary>
    /// Starts skill three: Go3 is set to 1, the cooldown to 150 s and the clock to 0, so Update
    /// applies the level-based multiplier for about 10 s before resetting Go3. It uses
    /// skillThreeAnim as last looked up by Update.
    /// </summary>
    public void SkillThreeGo()
    {
        if (this.skillLevelThree >= 1 && this.stopTimerSkillThree <= 0f)
        {
            this.skillThreeAnim.SetInteger("Go3", 1);
            this.stopTimerSkillThree = 150f;
            this.timerSkillThree = 0f;
        }
    }

    /// <summary>
    /// Only sets a 200 s cooldown and restarts the clock; Update spawns both skill-four objects at
    /// about 0 and 6.1 s.
    /// </summary>
    public void SkillFourGo()
    {
        if (this.skillLevelFour >= 1 && this.stopTimerSkillFour <= 0f)
        {
            this.stopTimerSkillFour = 200f;
            this.timerSkillFour = 0f;
        }
    }

    /// <summary>
    /// Buys the next level of skill one with hero.ev. Nothing happens unless
    /// upgrade.DefendForIdiot is at least 0.5, and every handled outcome sets it back to 0, so taps
    /// must be spaced out by whatever raises it.
    /// </summary>
    public void UpgradeOneS()
    {
        if (this.upgrade.DefendForIdiot >= 0.5f)
        {
            // At level 5 the cost is 0, so this test passes for any ev of 0 or more, and the
            // maxLevel case is reached instead of a no-money message.
            if (this.hero.ev >= this.costOneSkill)
            {
                // A level outside 0 to 5 matches no case, so nothing is bought and DefendForIdiot
                // keeps its value.
                switch (this.skillLevelOne)
                {
                    case 0:
                        {
                            this.skillLevelOne++;
                            // ev is charged before the price is replaced; swapping these steps
                            // would charge the next level's price. From the default level 1, the
                            // steps cost 320, 900, 2800 and 5000.
                            this.hero.ev -= this.costOneSkill;
                            this.costOneSkill = 250;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 1:
                        {
                            this.skillLevelOne++;
                            this.hero.ev -= this.costOneSkill;
                            this.costOneSkill = 900;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 2:
                        {
                            this.skillLevelOne++;
                            this.hero.ev -= this.costOneSkill;
                            this.costOneSkill = 2800;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 3:
                        {
                            this.skillLevelOne++;
                            this.hero.ev -= this.costOneSkill;
                            this.costOneSkill = 5000;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 4:
                        {
                            this.skillLevelOne++;
                            this.hero.ev -= this.costOneSkill;
                            // A price of 0 marks the maximum level; the cost label shows 0 from
                            // here on.
                            this.costOneSkill = 0;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 5:
                        {
                            GameObject obj = Instantiate(this.maxLevel);
                            Destroy(obj, 1.2f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                }
            }
            else
            {
                // random.Next(1, 6) returns 1 to 5 with the upper bound excluded, so any of the
                // five noMoney prefabs can appear. Every branch resets DefendForIdiot, just as a
                // purchase does.
                System.Random random = new System.Random();

                int result = random.Next(1, 6);

                if (result == 1)
                {
                    GameObject obj = Instantiate(this.noMoney1);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 2)
                {
                    GameObject obj = Instantiate(this.noMoney2);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 3)
                {
                    GameObject obj = Instantiate(this.noMoney3);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 4)
                {
                    GameObject obj = Instantiate(this.noMoney4);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 5)
                {
                    GameObject obj = Instantiate(this.noMoney5);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }
            }
        }
    }

    /// <summary>
    /// Same flow as UpgradeOneS for skill two, with the same DefendForIdiot gate, the same charge
    /// to hero.ev and the same random message when ev is short. From the default level 1, the steps
    /// cost 800, 1500, 3500 and 8000, and level 5 sets the price to 0.
    /// </summary>
    public void UpgradeTwoS()
    {
        if (this.upgrade.DefendForIdiot >= 0.5f)
        {
            if (this.hero.ev >= this.costTwoSkill)
            {
                switch (this.skillLevelTwo)
                {
                    case 0:
                        {
                            this.skillLevelTwo++;
                            // ev is charged before the price changes, as in the other upgrade
                            // methods.
                            this.hero.ev -= this.costTwoSkill;
                            this.costTwoSkill = 500;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 1:
                        {
                            this.skillLevelTwo++;
                            this.hero.ev -= this.costTwoSkill;
                            this.costTwoSkill = 1500;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 2:
                        {
                            this.skillLevelTwo++;
                            this.hero.ev -= this.costTwoSkill;
                            this.costTwoSkill = 3500;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 3:
                        {
                            this.skillLevelTwo++;
                            this.hero.ev -= this.costTwoSkill;
                            this.costTwoSkill = 8000;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 4:
                        {
                            this.skillLevelTwo++;
                            this.hero.ev -= this.costTwoSkill;
                            // The 0 price sends later calls to the maxLevel case.
                            this.costTwoSkill = 0;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 5:
                        {
                            GameObject obj = Instantiate(this.maxLevel);
                            Destroy(obj, 1.2f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                }
            }
            else
            {
                // Picks one of the five no-money prefabs, as in UpgradeOneS.
                System.Random random = new System.Random();

                int result = random.Next(1, 6);

                if (result == 1)
                {
                    GameObject obj = Instantiate(this.noMoney1);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 2)
                {
                    GameObject obj = Instantiate(this.noMoney2);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 3)
                {
                    GameObject obj = Instantiate(this.noMoney3);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 4)
                {
                    GameObject obj = Instantiate(this.noMoney4);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 5)
                {
                    GameObject obj = Instantiate(this.noMoney5);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }
            }
        }
    }

    /// <summary>
    /// Skill three's multiplier is level + 1 while active, so each purchase here raises it by one.
    /// From the default level 1, the steps cost 1700, 3200, 5400 and 9500.
    /// </summary>
    public void UpgradeThreeS()
    {
        if (this.upgrade.DefendForIdiot >= 0.5f)
        {
            // Affordability is checked against the price for the current level, which Start may
            // have loaded from a save.
            if (this.hero.ev >= this.costThreeSkill)
            {
                switch (this.skillLevelThree)
                {
                    case 0:
                        {
                            this.skillLevelThree++;
                            this.hero.ev -= this.costThreeSkill;
                            this.costThreeSkill = 1500;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 1:
                        {
                            this.skillLevelThree++;
                            this.hero.ev -= this.costThreeSkill;
                            this.costThreeSkill = 3200;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 2:
                        {
                            this.skillLevelThree++;
                            this.hero.ev -= this.costThreeSkill;
                            this.costThreeSkill = 5400;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 3:
                        {
                            this.skillLevelThree++;
                            this.hero.ev -= this.costThreeSkill;
                            this.costThreeSkill = 9500;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 4:
                        {
                            this.skillLevelThree++;
                            this.hero.ev -= this.costThreeSkill;
                            // Setting the price to 0 makes the affordability test pass from now
                            // on, which sends later calls to the maxLevel case.
                            this.costThreeSkill = 0;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 5:
                        {
                            GameObject obj = Instantiate(this.maxLevel);
                            Destroy(obj, 1.2f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                }
            }
            else
            {
                // Same random pick of one of five messages, each shown for 1.2 s.
                System.Random random = new System.Random();

                int result = random.Next(1, 6);

                if (result == 1)
                {
                    GameObject obj = Instantiate(this.noMoney1);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 2)
                {
                    GameObject obj = Instantiate(this.noMoney2);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 3)
                {
                    GameObject obj = Instantiate(this.noMoney3);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 4)
                {
                    GameObject obj = Instantiate(this.noMoney4);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 5)
                {
                    GameObject obj = Instantiate(this.noMoney5);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }
            }
        }
    }

    /// <summary>
    /// Each level raises skill four's power through the table in Update: 200, 350, 500, 700, then
    /// 1000. From the default level 1, the steps cost 3000, 4500, 7000 and 12000.
    /// </summary>
    public void UpgradeFourS()
    {
        if (this.upgrade.DefendForIdiot >= 0.5f)
        {
            // This check is the same as in the other three upgrade methods: it compares ev with
            // the stored price, not with a value recomputed from the level.
            if (this.hero.ev >= this.costFourSkill)
            {
                switch (this.skillLevelFour)
                {
                    case 0:
                        {
                            this.skillLevelFour++;
                            this.hero.ev -= this.costFourSkill;
                            this.costFourSkill = 2200;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 1:
                        {
                            this.skillLevelFour++;
                            this.hero.ev -= this.costFourSkill;
                            this.costFourSkill = 4500;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 2:
                        {
                            this.skillLevelFour++;
                            this.hero.ev -= this.costFourSkill;
                            this.costFourSkill = 7000;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 3:
                        {
                            this.skillLevelFour++;
                            this.hero.ev -= this.costFourSkill;
                            this.costFourSkill = 12000;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 4:
                        {
                            this.skillLevelFour++;
                            this.hero.ev -= this.costFourSkill;
                            // The 0 price at level 5 makes the maxLevel case the only outcome of
                            // later calls while ev is 0 or more.
                            this.costFourSkill = 0;
                            GameObject obj = Instantiate(this.evAnima);
                            Destroy(obj, 0.4f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                    case 5:
                        {
                            GameObject obj = Instantiate(this.maxLevel);
                            Destroy(obj, 1.2f);
                            this.upgrade.DefendForIdiot = 0f;
                            break;
                        }
                }
            }
            else
            {
                // Same random pick of one of five messages; DefendForIdiot is reset whichever one
                // is shown.
                System.Random random = new System.Random();

                int result = random.Next(1, 6);

                if (result == 1)
                {
                    GameObject obj = Instantiate(this.noMoney1);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 2)
                {
                    GameObject obj = Instantiate(this.noMoney2);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 3)
                {
                    GameObject obj = Instantiate(this.noMoney3);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 4)
                {
                    GameObject obj = Instantiate(this.noMoney4);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }

                if (result == 5)
                {
                    GameObject obj = Instantiate(this.noMoney5);
                    Destroy(obj, 1.2f);
                    this.upgrade.DefendForIdiot = 0f;
                }
            }
        }
    }
}
