/*
 * Shows this object's UI Image while skillLevelTwo on the Skills component of MyHero is zero, and
 * hides it from one upward.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkillTwo : MonoBehaviour
{
    public Skills help1;
    
    void Start()
    {
        help1 = GameObject.Find("MyHero").GetComponent<Skills>();
    }
    
    void Update()
    {
        if (help1.skillLevelTwo == 0) {
            gameObject.GetComponent<Image>().enabled = true;
        }
        if (help1.skillLevelTwo >= 1) {
            gameObject.GetComponent<Image>().enabled = false;   
        }        
    }
}
