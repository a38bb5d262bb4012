/*
 * Shows this object's Image while skillLevelOne on MyHero's Skills is 0 and hides it from level 1
 * up; a negative level leaves it unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkillOne : MonoBehaviour
{
    public Skills help1;

    private void Start()
    {
        help1 = GameObject.Find("MyHero").GetComponent<Skills>();
    }

    private void Update()
    {
        if(help1.skillLevelOne == 0)
        {
            gameObject.GetComponent<Image>().enabled = true;
        }
        if(help1.skillLevelOne >= 1)
        {
            gameObject.GetComponent<Image>().enabled = false;
        }
    }
}
