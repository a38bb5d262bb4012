/*
 * Shows this object's UI Image while t_go's one flag on CanvasT is zero and hides it at one; other
 * values change nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class t_one : MonoBehaviour
{
    public t_go help1;
    
    void Start()
    {
        help1 = GameObject.Find("CanvasT").GetComponent<t_go>();      
    }
    
    void Update()
    {
        if (help1.one == 0) {
            gameObject.GetComponent<Image>().enabled = true;
        }
        
        if (help1.one == 1) {
            gameObject.GetComponent<Image>().enabled = false;   
        }           
    }
}
