/*
 * Fires an attack on a repeating timer: it picks one of three attack variants at random, clones
 * that variant's attack prefab, clones the ball prefab that matches the hero's current bullet
 * level, and schedules both clones for removal. Update adds frame time to timerAuto and calls
 * Spawn once the total reaches Interval, then restarts the count. Interval is loaded from
 * PlayerPrefs in Start and written back every frame, so its value carries over between sessions.
 * It is also shown in the intervalT text. Spawn reads bulletLevel from the Upgrade component that
 * Start looks up.
 */
using UnityEngine;
using UnityEngine.UI;

public class AttackGenerator : MonoBehaviour
{
    /// <summary>
    /// Attack prefabs for variants 1, 2 and 3. Each firing clones one of them and destroys the
    /// clone after half a second.
    /// </summary>
    public GameObject A_AttackOne;
    public GameObject A_AttackTwo;
    public GameObject A_AttackThree;

    /// <summary>
    /// Ball prefabs are named by variant (One, Two, Three) and then by bullet level from 1 to 15.
    /// Spawn clones the one whose variant matches the rolled attack and whose number equals
    /// upgrade.bulletLevel. A slot left empty makes Instantiate fail when that combination comes
    /// up.
    /// </summary>
    public GameObject BallOne1;
    public GameObject BallTwo1;
    public GameObject BallThree1;

    public GameObject BallOne2;
    public GameObject BallTwo2;
    public GameObject BallThree2;

    public GameObject BallOne3;
    public GameObject BallTwo3;
    public GameObject BallThree3;

    public GameObject BallOne4;
    public GameObject BallTwo4;
    public GameObject BallThree4;

    public GameObject BallOne5;
    public GameObject BallTwo5;
    public GameObject BallThree5;

    public GameObject BallOne6;
    public GameObject BallTwo6;
    public GameObject BallThree6;

    public GameObject BallOne7;
    public GameObject BallTwo7;
    public GameObject BallThree7;

    public GameObject BallOne8;
    public GameObject BallTwo8;
    public GameObject BallThree8;

    public GameObject BallOne9;
    public GameObject BallTwo9;
    public GameObject BallThree9;

    public GameObject BallOne10;
    public GameObject BallTwo10;
    public GameObject BallThree10;

    public GameObject BallOne11;
    public GameObject BallTwo11;
    public GameObject BallThree11;

    public GameObject BallOne12;
    public GameObject BallTwo12;
    public GameObject BallThree12;

    public GameObject BallOne13;
    public GameObject BallTwo13;
    public GameObject BallThree13;

    public GameObject BallOne14;
    public GameObject BallTwo14;
    public GameObject BallThree14;

    public GameObject BallOne15;
    public GameObject BallTwo15;
    public GameObject BallThree15;

    /// <summary>
    /// Text element that shows the current Interval. Update writes to it every frame, so it has to
    /// be assigned.
    /// </summary>
    public Text intervalT;

    /// <summary>
    /// Seconds between spawns. Start uses the field's value (10 unless set in the Inspector) only
    /// as the fallback when no "Interval" key has been saved yet.
    /// </summary>
    public float Interval = 10;

    /// <summary>
    /// Seconds elapsed since the last spawn. It is reset to 0 after each spawn.
    /// </summary>
    public float timerAuto;

    /// <summary>
    /// Filled in by Start from the MyHero object. Its bulletLevel decides which ball prefab Spawn
    /// clones.
    /// </summary>
    public Upgrade upgrade;

    // Start is called before the first frame update
    void Start()
    {
        // This needs a scene object named exactly "MyHero" that carries an Upgrade component when
        // Start runs. Otherwise GetComponent throws on a null reference, or upgrade is null and
        // Spawn fails.
        upgrade = GameObject.Find("MyHero").GetComponent<Upgrade>();

        // Reads the saved interval and keeps the current field value as the default when the key
        // is missing. Update saves the value every frame, so a value changed at runtime comes back
        // on the next launch.
        Interval = PlayerPrefs.GetFloat("Interval", Interval);
    }

    // Update is called once per frame
    void Update()
    {
        // Time.deltaTime is the number of seconds since the previous frame, so the timer counts
        // game time whatever the frame rate is. It stops while Time.timeScale is 0.
        timerAuto += Time.deltaTime;
        // The check uses >= rather than == because frame times rarely add up to exactly Interval.
        // With Interval at 10 and frames of about 0.0167 s (60 fps), it passes on the first frame
        // where the sum reaches 10. If Interval is 0 or less, it passes on every frame.
        if (timerAuto >= Interval)
        {
            Spawn();

            // Resetting to 0 drops any overshoot: a sum of 10.02 loses 0.02 s. At most one Spawn
            // happens per frame, even after a long frame.
            timerAuto = 0;
        }

        // Refreshes the on-screen text every frame, so a change made to the public Interval shows
        // up at once. A value of 2.5 displays as "2.5".
        intervalT.text = Interval.ToString();

        // Writes the interval back under the same key that Start reads.
        PlayerPrefs.SetFloat("Interval", Interval);
    }

    /// <summary>
    /// Called only from Update when the timer expires. Each call creates one attack clone and at
    /// most one ball clone. Their removal is scheduled after 0.5 s and 2 s.
    /// </summary>
    void Spawn()
    {
        System.Random random = new System.Random();
        // The upper bound of Next is exclusive, so result is 1, 2 or 3 with equal chance. Exactly
        // one of the three branches below runs.
        int result = random.Next(1, 4);
        if (result == 1)
        {
            // Instantiate with only the prefab argument places the clone at the position and
            // rotation stored in the prefab itself, so the prefab decides where the attack
            // appears.
            GameObject dropSpawn = Instantiate(A_AttackOne).gameObject;
            // Destroy with a delay only schedules the removal. Execution carries on, and the
            // matching ball is cloned in the same frame.
            Destroy(dropSpawn, 0.5f);

            // The fifteen checks are separate ifs on the same value, so at most one of them
            // matches. A bulletLevel outside 1 to 15, such as 0 or 16, spawns the attack with no
            // ball.
            if (upgrade.bulletLevel == 1)
            {
                GameObject dropSpawn1 = Instantiate(BallOne1).gameObject;

                // Balls last 2 s, four times as long as the attack clone.
                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 2)
            {
                GameObject dropSpawn1 = Instantiate(BallOne2).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 3)
            {
                GameObject dropSpawn1 = Instantiate(BallOne3).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 4)
            {
                GameObject dropSpawn1 = Instantiate(BallOne4).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 5)
            {
                GameObject dropSpawn1 = Instantiate(BallOne5).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 6)
            {
                GameObject dropSpawn1 = Instantiate(BallOne6).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 7)
            {
                GameObject dropSpawn1 = Instantiate(BallOne7).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 8)
            {
                GameObject dropSpawn1 = Instantiate(BallOne8).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 9)
            {
                GameObject dropSpawn1 = Instantiate(BallOne9).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 10)
            {
                GameObject dropSpawn1 = Instantiate(BallOne10).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 11)
            {
                GameObject dropSpawn1 = Instantiate(BallOne11).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 12)
            {
                GameObject dropSpawn1 = Instantiate(BallOne12).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 13)
            {
                GameObject dropSpawn1 = Instantiate(BallOne13).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 14)
            {
                GameObject dropSpawn1 = Instantiate(BallOne14).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 15)
            {
                GameObject dropSpawn1 = Instantiate(BallOne15).gameObject;

                Destroy(dropSpawn1, 2f);
            }
        }

        // Same steps as result 1, using A_AttackTwo and the BallTwo prefabs.
        if(result == 2)
        {
            GameObject dropSpawn = Instantiate(A_AttackTwo).gameObject;
            Destroy(dropSpawn, 0.5f);
            // Level 1 maps to BallTwo1, level 15 to BallTwo15, and other levels spawn no ball.
            if (upgrade.bulletLevel == 1)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo1).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 2)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo2).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 3)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo3).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 4)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo4).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 5)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo5).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 6)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo6).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 7)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo7).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 8)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo8).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 9)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo9).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 10)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo10).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 11)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo11).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 12)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo12).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 13)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo13).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 14)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo14).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 15)
            {
                GameObject dropSpawn1 = Instantiate(BallTwo15).gameObject;

                Destroy(dropSpawn1, 2f);
            }
        }

        // Same steps again for the third variant, using A_AttackThree and the BallThree prefabs.
        if (result == 3)
        {
            GameObject dropSpawn = Instantiate(A_AttackThree).gameObject;
            Destroy(dropSpawn, 0.5f);
            // As in the other branches, each bulletLevel from 1 to 15 selects the BallThree prefab
            // with the same number.
            if (upgrade.bulletLevel == 1)
            {
                GameObject dropSpawn1 = Instantiate(BallThree1).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 2)
            {
                GameObject dropSpawn1 = Instantiate(BallThree2).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 3)
            {
                GameObject dropSpawn1 = Instantiate(BallThree3).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 4)
            {
                GameObject dropSpawn1 = Instantiate(BallThree4).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 5)
            {
                GameObject dropSpawn1 = Instantiate(BallThree5).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 6)
            {
                GameObject dropSpawn1 = Instantiate(BallThree6).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 7)
            {
                GameObject dropSpawn1 = Instantiate(BallThree7).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 8)
            {
                GameObject dropSpawn1 = Instantiate(BallThree8).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 9)
            {
                GameObject dropSpawn1 = Instantiate(BallThree9).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 10)
            {
                GameObject dropSpawn1 = Instantiate(BallThree10).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 11)
            {
                GameObject dropSpawn1 = Instantiate(BallThree11).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 12)
            {
                GameObject dropSpawn1 = Instantiate(BallThree12).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 13)
            {
                GameObject dropSpawn1 = Instantiate(BallThree13).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 14)
            {
                GameObject dropSpawn1 = Instantiate(BallThree14).gameObject;

                Destroy(dropSpawn1, 2f);
            }
            if (upgrade.bulletLevel == 15)
            {
                GameObject dropSpawn1 = Instantiate(BallThree15).gameObject;

                Destroy(dropSpawn1, 2f);
            }
        }
    }
}
