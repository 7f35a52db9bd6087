// Engine stand-in: UnityEngine.Physics, Ray, RaycastHit, Collider, BoxCollider and Camera – a plain 2D pick:
// the camera maps screen points (0,0 the middle, in pixels) to world x,y as the UI kit's root scales the UI
// on a device (the screen's height is 2 world units), and a ray hits the topmost box that holds its x,y.
namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin { get; set; }
        public Vector3 direction { get; set; }
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;

        internal bool Holds(float x, float y)
        {
            Vector3 c = transform.position;
            Vector3 s = Vector3.Scale(transform.lossyScale, size);
            return System.Math.Abs(x - c.x) <= System.Math.Abs(s.x) / 2f && System.Math.Abs(y - c.y) <= System.Math.Abs(s.y) / 2f;
        }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray.origin, ray.direction, out hitInfo); }

        // The ray's x,y picks; of several boxes there, the one created last (drawn on top) is hit.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            BoxCollider best = null;
            foreach (GameObject go in Engine.All)
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                    if (c is BoxCollider box && box.enabled && box.Holds(origin.x, origin.y)) best = box;
            }
            if (best == null) return false;
            hitInfo.collider = best;
            hitInfo.point = new Vector3(origin.x, origin.y, best.transform.position.z);
            return true;
        }
    }

    public class Camera : Behaviour
    {
        public float aspect { get { return Screen.height == 0 ? 1f : (float)Screen.width / Screen.height; } }
        static float WorldPerPixel { get { return 2f / Screen.height; } }
        public Ray ScreenPointToRay(Vector3 position) { return new Ray(ScreenToWorldPoint(position), Vector3.forward); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return new Vector3(position.x * WorldPerPixel, position.y * WorldPerPixel, position.z); }
        public Vector3 WorldToScreenPoint(Vector3 position) { return new Vector3(position.x / WorldPerPixel, position.y / WorldPerPixel, position.z); }
    }
}
