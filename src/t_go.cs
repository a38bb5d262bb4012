/*
 * Holds nine integer flags, one for each of the t_one through t_nine scripts, which read their
 * flag every frame: 0 shows that script's Image and 1 hides it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class t_go : MonoBehaviour
{
    public int one, two, three, four, five, six, seven, eight, nine;
    // Start is called before the first frame update
    void Start()
    {
        // All flags start at 1, so every Image stays hidden until Tutorial runs.
        one = 1;
        two = 1;
        three = 1;
        four = 1;
        five = 1;
        six = 1;
        seven = 1;
        eight = 1;
        nine = 1;
    }

    void Update()
    {       
    }
    
    /// <summary>
    /// Setting every flag to 0 makes all nine Images appear on their next Update.
    /// </summary>
    public void Tutorial(){
        one = 0;
        two = 0;
        three = 0;
        four = 0;
        five = 0;
        six = 0;
        seven = 0;
        eight = 0;
        nine = 0;        
    }
    
    /// <summary>
    /// Each OffN method resets only its own flag to 1, hiding just that one Image.
    /// </summary>
    public void Off9(){
        nine = 1;   
    }
    public void Off8(){
        eight = 1;   
    }
    public void Off7(){
        seven = 1;   
    }    
    public void Off6(){
        six = 1;   
    }    
    public void Off5(){
        five = 1;   
    }     
    public void Off4(){
        four = 1;   
    }    
    public void Off3(){
        three = 1;   
    }    
    public void Off2(){
        two = 1;   
    }    
    public void Off1(){
        one = 1;   
    }            
}
