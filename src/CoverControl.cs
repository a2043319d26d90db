/*
 * Hides this cover as soon as a ball-named object collides with it while positioned above it, so a
 * ball landing on the cover removes it.
 */
using UnityEngine;

public class CoverControl : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name.Contains("Ball") ||
            collision.gameObject.name.Contains("Sphere") ||
            collision.gameObject.name.Contains("BombBall"))
        {
            if (collision.gameObject.transform.position.y > this.gameObject.transform.position.y)
            {
                this.gameObject.SetActive(false);
            }
        }
    }
}
