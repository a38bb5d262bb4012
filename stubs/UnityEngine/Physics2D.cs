// Stand-in for the Unity engine, not the real engine: one box collider for the start to mark what
// collides, and the collision that the player loop hands to OnCollisionEnter2D.
namespace UnityEngine
{
    public class BoxCollider2D : Component
    {
        public Vector2 size = new Vector2(1f, 1f);

        internal bool Overlaps(BoxCollider2D other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            return System.Math.Abs(a.x - b.x) < (size.x + other.size.x) / 2
                && System.Math.Abs(a.y - b.y) < (size.y + other.size.y) / 2;
        }
    }

    public class Collision2D
    {
        public GameObject gameObject { get; }

        internal Collision2D(GameObject other) { gameObject = other; }
    }
}
