using UnityEngine;
using UnityEngine.UI;

public class BossHp : MonoBehaviour
{
    public float NowHp;

    public float MaxHp;

    public Slider HpSlider;

    public Text HpNowT;

    // Start is called before the first frame update
    void Start()
    {
        // Saved values replace the Inspector values, which act only as the first-session defaults.
        MaxHp = PlayerPrefs.GetFloat("MaxHp", MaxHp);
        NowHp = PlayerPrefs.GetFloat("NowHp", NowHp);
    }

    // Update is called once per frame
    void Update()
    {
        // This is the ratio shown on the bar. For example, 50 / 200 gives 0.25.
        HpSlider.value = NowHp / MaxHp;

        HpNowT.text = NowHp.ToString();

        PlayerPrefs.SetFloat("NowHp", NowHp);
        PlayerPrefs.SetFloat("MaxHp", MaxHp);
    }
}
