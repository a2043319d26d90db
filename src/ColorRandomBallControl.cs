using UnityEngine;

/// <summary>
/// Scrolls the texture vertically to animate the rainbow ball.
/// </summary>
public class ColorRandomBallControl : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (this.gameObject.active)
        {
            var offset = this.gameObject.GetComponent<Renderer>().material.mainTextureOffset;
            // Adds 0.005 each frame, so the speed depends on frame rate.
            this.gameObject.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offset.x,offset.y+0.005f);
        }
    }
}
