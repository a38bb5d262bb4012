/*
 * Moves its object along dir at speed units per second, in local space.
 */
using UnityEngine;

public class Moove : MonoBehaviour
{
    public float speed;
    public Vector2 dir;
    private void Update()
    {
        transform.Translate(dir * speed * Time.deltaTime);
    }
}
