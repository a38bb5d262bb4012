/*
 * Moves a projectile along dir at speed units per second, in local space, and on hitting an object
 * tagged Bosses spawns the end prefab at its position, destroying itself at once and that copy
 * after 0.4 seconds.
 */
using UnityEngine;

public class DestroyShot : MonoBehaviour
{
    public Vector2 dir;
    public GameObject end;
    public float speed = 10;
    void Start()
    {
        
    }

    void Update()
    {
        transform.Translate(dir*speed*Time.deltaTime); 
    }

    private void OnCollisionEnter2D(Collision2D coll)
    {
        if(coll.gameObject.CompareTag("Bosses"))
        {
            speed = 0;
            GameObject createFont;
            createFont = Instantiate(end);
            createFont.transform.position = gameObject.transform.position;
            Destroy(gameObject);
            Destroy(createFont, 0.4f);
        }
    }
}
