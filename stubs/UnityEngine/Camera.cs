// Stands in for Unity's engine: UnityEngine.Camera, a plain perspective projection onto Screen.width x Screen.height.
using System;

namespace UnityEngine
{
    public class Camera : Component
    {
        public float fieldOfView = 60f;
        public RenderTexture targetTexture;

        // The first camera tagged "MainCamera" in the scene.
        public static Camera main
        {
            get
            {
                foreach (GameObject go in PlayerLoop.objects)
                {
                    if (go.tag != "MainCamera" || !go.activeInHierarchy)
                    {
                        continue;
                    }
                    Camera c = go.GetComponent<Camera>();
                    if (c != null)
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        // Pixels from the bottom left; z is the distance in front of the camera (it looks along its forward).
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float halfHeight = Screen.height * 0.5f;
            float scale = halfHeight / (float)Math.Tan(fieldOfView * Math.PI / 360.0);
            return new Vector3(Screen.width * 0.5f + p.x / p.z * scale, halfHeight + p.y / p.z * scale, p.z);
        }
    }
}
