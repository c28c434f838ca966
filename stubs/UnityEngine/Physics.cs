// Stand-in of the Unity engine: plain geometry, renderers, colliders as boxes in screen units, and a
// camera whose rays go straight ahead from a screen point. No rendering and no physics engine.
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0f, 0f, 0f);
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        internal bool Contains(Vector3 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
    }

    /// <summary>Translation and scale only: every matrix the scripts make has no rotation.</summary>
    public struct Matrix4x4
    {
        Vector3 translation;
        Vector3 scale;

        internal static Matrix4x4 identity => TRS(Vector3.zero, Quaternion.identity, new Vector3(1f, 1f, 1f));

        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            return new Matrix4x4 { translation = pos, scale = s };
        }

        internal Vector3 Inverse(Vector3 point)
        {
            return new Vector3((point.x - translation.x) / scale.x, (point.y - translation.y) / scale.y, 0f);
        }
    }

    /// <summary>A ray into the screen from its origin.</summary>
    public struct Ray
    {
        public Vector3 origin;
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    /// <summary>A box in screen units (origin bottom-left), at a distance z in front of the camera.</summary>
    public class Collider : Component
    {
        public Rect box;
        public float z;
    }

    public class Camera : Component
    {
        public static Camera main => Player.Components<Camera>().FirstOrDefault();

        public Ray ScreenPointToRay(Vector3 pos)
        {
            return new Ray { origin = new Vector3(pos.x, pos.y, 0f) };
        }
    }

    public static class Physics
    {
        /// <summary>Hits the nearest collider of an active object within the distance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            foreach (Collider collider in Player.Components<Collider>())
            {
                float distance = collider.z - ray.origin.z;
                if (collider.box.Contains(ray.origin) && distance >= 0f && distance <= maxDistance
                    && (hitInfo.collider == null || distance < hitInfo.collider.z - ray.origin.z))
                {
                    hitInfo.collider = collider;
                }
            }
            return hitInfo.collider != null;
        }
    }
}
