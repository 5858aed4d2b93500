// Stand-in for the Unity engine: colliders and their trigger messages, rigidbodies, raycasts (hit
// nothing) and navigation (straight lines).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
        internal override void OnAdded() { Triggers.All.Add(this); }
    }

    // Unity's trigger messages, sent each frame after things moved: two enabled colliders of active
    // objects, one at least a trigger and one at least on a Rigidbody (of its object or a parent),
    // not on the same Rigidbody, on layers that meet, get OnTriggerEnter(other) when they start to overlap and
    // OnTriggerExit(other) when they stop. A box (a plain Collider is a unit box) turns with its
    // object; a sphere or capsule is an upright cylinder.
    internal static class Triggers
    {
        internal static readonly List<Collider> All = new List<Collider>();
        static readonly Dictionary<long, Collider[]> _touching = new Dictionary<long, Collider[]>();

        internal static void Step()
        {
            All.RemoveAll(c => c._destroyed);
            List<Collider> live = All.FindAll(c => c.enabled && c.gameObject.IsLive);
            var now = new Dictionary<long, Collider[]>();
            foreach (Collider a in live)
            {
                Rigidbody ra = a.attachedRigidbody;
                if (ra == null) continue;
                foreach (Collider b in live)
                {
                    Rigidbody rb = b.attachedRigidbody;
                    if (a == b || rb == ra || rb != null && b.GetInstanceID() < a.GetInstanceID() || !a.isTrigger && !b.isTrigger
                        || Physics.GetIgnoreLayerCollision(a.gameObject.layer, b.gameObject.layer) || !Overlap(a, b)) continue;
                    long key = Math.Min(a.GetInstanceID(), b.GetInstanceID()) * 0x100000000L + Math.Max(a.GetInstanceID(), b.GetInstanceID());
                    now[key] = new[] { a, b };
                }
            }
            // Only enter and exit messages are sent here, while Unity also sends OnTriggerStay on
            // every physics step for as long as a pair keeps overlapping.
            foreach (var kv in now)
                if (!_touching.ContainsKey(kv.Key)) Send("OnTriggerEnter", kv.Value[0], kv.Value[1]);
            foreach (var kv in _touching)
                if (!now.ContainsKey(kv.Key) && !kv.Value[0]._destroyed && !kv.Value[1]._destroyed) Send("OnTriggerExit", kv.Value[0], kv.Value[1]);
            _touching.Clear();
            foreach (var kv in now) _touching[kv.Key] = kv.Value;
        }

        static void Send(string message, Collider a, Collider b)
        {
            a.gameObject.SendMessage(message, b, SendMessageOptions.DontRequireReceiver);
            if (!b._destroyed) b.gameObject.SendMessage(message, a, SendMessageOptions.DontRequireReceiver);
        }

        static bool IsBox(Collider c) { return c is BoxCollider || c.GetType() == typeof(Collider); }

        static bool Overlap(Collider a, Collider b)
        {
            if (IsBox(a) && IsBox(b))
            {
                Bounds ba = Aabb(a), bb = Aabb(b);
                return ba.min.x <= bb.max.x && bb.min.x <= ba.max.x && ba.min.y <= bb.max.y && bb.min.y <= ba.max.y && ba.min.z <= bb.max.z && bb.min.z <= ba.max.z;
            }
            if (IsBox(b)) { Collider t = a; a = b; b = t; }
            Vector3 p; float r, h;
            Cylinder(b, out p, out r, out h);
            if (IsBox(a))
            {
                Vector3 c, half; Quaternion rot;
                Box(a, out c, out half, out rot);
                Vector3 l = Quaternion.Inverse(rot) * (p - c);
                Vector3 q = c + rot * new Vector3(Mathf.Clamp(l.x, -half.x, half.x), Mathf.Clamp(l.y, -half.y, half.y), Mathf.Clamp(l.z, -half.z, half.z));
                return (p.x - q.x) * (p.x - q.x) + (p.z - q.z) * (p.z - q.z) <= r * r && Math.Abs(p.y - q.y) <= h;
            }
            Vector3 p2; float r2, h2;
            Cylinder(a, out p2, out r2, out h2);
            return (p.x - p2.x) * (p.x - p2.x) + (p.z - p2.z) * (p.z - p2.z) <= (r + r2) * (r + r2) && Math.Abs(p.y - p2.y) <= h + h2;
        }

        static void Box(Collider col, out Vector3 c, out Vector3 half, out Quaternion rot)
        {
            var box = col as BoxCollider;
            Vector3 s = col.transform.lossyScale, size = box != null ? box.size : Vector3.one;
            c = col.transform.TransformPoint(box != null ? box.center : Vector3.zero);
            half = new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), Math.Abs(size.z * s.z)) * 0.5f;
            rot = col.transform.rotation;
        }

        static Bounds Aabb(Collider col)
        {
            Vector3 c, half; Quaternion rot;
            Box(col, out c, out half, out rot);
            Vector3 e = Vector3.zero;
            for (int i = 0; i < 8; i++)
            {
                Vector3 k = rot * new Vector3((i & 1) == 0 ? -half.x : half.x, (i & 2) == 0 ? -half.y : half.y, (i & 4) == 0 ? -half.z : half.z);
                e = Vector3.Max(e, new Vector3(Math.Abs(k.x), Math.Abs(k.y), Math.Abs(k.z)));
            }
            return new Bounds(c, e * 2);
        }

        // Centre, radius and half height of the upright cylinder that stands for the collider.
        static void Cylinder(Collider col, out Vector3 p, out float r, out float h)
        {
            Vector3 s = col.transform.lossyScale, center = Vector3.zero;
            float radius = 0.5f, height = 1f;
            if (col is SphereCollider sp) { center = sp.center; radius = sp.radius; height = 2 * radius; }
            else if (col is CapsuleCollider cp) { center = cp.center; radius = cp.radius; height = Math.Max(cp.height, 2 * radius); }
            else if (col is CharacterController cc) { center = cc.center; radius = cc.radius; height = Math.Max(cc.height, 2 * radius); }
            p = col.transform.TransformPoint(center);
            r = radius * Math.Max(Math.Abs(s.x), Math.Abs(s.z));
            h = height * 0.5f * Math.Abs(s.y);
        }
    }
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }
    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
    }
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
    }

    /// <summary>
    /// Only holds its settings and nothing simulates it, so a body with useGravity on never falls
    /// and isKinematic changes nothing, unlike Unity's simulated body.
    /// </summary>
    public class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Collider collider { get; set; }
    }

    // Nothing is there to hit. Layers may be set not to meet (the project's physics settings).
    public static class Physics
    {
        static readonly bool[,] _ignored = new bool[32, 32];
        public static void IgnoreLayerCollision(int layer1, int layer2) { IgnoreLayerCollision(layer1, layer2, true); }
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore) { _ignored[layer1, layer2] = _ignored[layer2, layer1] = ignore; }
        public static bool GetIgnoreLayerCollision(int layer1, int layer2) { return _ignored[layer1, layer2]; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = default(RaycastHit); return false; }
    }

    [Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    // Moves its object at once by what it is given.
    public class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float height { get; set; } = 2f;
        public float radius { get; set; } = 0.5f;
        /// <summary>
        /// Fixed at true in this stub, whereas Unity's isGrounded says whether the last Move
        /// touched something below.
        /// </summary>
        public bool isGrounded { get { return true; } }
        public Vector3 velocity { get; private set; }

        /// <summary>
        /// Passes straight through everything and answers Below every time, where Unity's Move
        /// slides along colliders and returns the sides it actually hit. Velocity is motion divided
        /// by this frame's deltaTime, so a Move made while deltaTime is zero reads as standing
        /// still.
        /// </summary>
        public CollisionFlags Move(Vector3 motion)
        {
            if (!enabled) return CollisionFlags.None;
            transform.position += motion;
            velocity = Time.deltaTime > 0 ? motion / Time.deltaTime : Vector3.zero;
            return CollisionFlags.Below;
        }
    }

    public enum ObstacleAvoidanceType { NoObstacleAvoidance, LowQualityObstacleAvoidance, MedQualityObstacleAvoidance, GoodQualityObstacleAvoidance, HighQualityObstacleAvoidance }
    public enum NavMeshPathStatus { PathComplete, PathPartial, PathInvalid }

    public class NavMeshPath
    {
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
        public Vector3[] corners { get; internal set; } = new Vector3[0];
    }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public bool hit { get; set; }
    }

    // The whole world is walkable: a point samples to itself.
    public static class NavMesh
    {
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up, hit = true };
            return true;
        }
        public static bool CalculatePath(Vector3 source, Vector3 target, int areaMask, NavMeshPath path)
        {
            path.corners = new[] { source, target };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }
    }

    // Walks its object in a straight line toward its destination at its speed, each frame.
    public class NavMeshAgent : Behaviour, IMover
    {
        bool _hasPath, _stopped;
        Vector3 _destination;
        public float speed = 3.5f;
        public float angularSpeed = 120f;
        public float acceleration = 8f;
        public float stoppingDistance;
        public float radius = 0.5f;
        public float height = 2f;
        public bool updatePosition = true;
        public bool updateRotation = true;
        public int walkableMask = -1;
        public int areaMask = -1;
        public ObstacleAvoidanceType obstacleAvoidanceType = ObstacleAvoidanceType.HighQualityObstacleAvoidance;

        internal override void OnAdded() { Host._movers.Add(this); _destination = transform.position; }

        public Vector3 velocity { get; set; }

        public bool SetDestination(Vector3 target)
        {
            if (!_isOn) { Debug.LogError("\"SetDestination\" can only be called on an active agent."); return false; }
            _destination = target;
            _hasPath = true;
            return true;
        }
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path) { return NavMesh.CalculatePath(transform.position, targetPosition, areaMask, path); }
        public void Stop() { _stopped = true; velocity = Vector3.zero; }
        /// <summary>
        /// Shifts the transform by the whole offset unchecked, while Unity's NavMeshAgent.Move
        /// keeps the agent on the NavMesh.
        /// </summary>
        public void Move(Vector3 offset) { transform.position += offset; }

        void IMover.Tick(float dt)
        {
            if (!_hasPath || _stopped) return;
            Vector3 pos = transform.position, d = _destination - pos;
            float dist = d.magnitude;
            if (dist <= stoppingDistance || dist <= speed * dt)
            {
                if (dist > stoppingDistance && updatePosition) transform.position = _destination;
                velocity = Vector3.zero;
                _hasPath = false;
                return;
            }
            // Acceleration, angularSpeed, radius and obstacle avoidance are all ignored, so the
            // agent reaches full speed on its first frame and faces its heading at once, where
            // Unity's agent speeds up and turns at limited rates.
            Vector3 dir = d / dist;
            velocity = dir * speed;
            // With updatePosition off nothing advances, so the distance never shrinks and the
            // agent reports velocity toward the target until stopped or redirected, whereas
            // Unity's agent still moves its own simulated position.
            if (updatePosition) transform.position = pos + dir * speed * dt;
            if (updateRotation && (dir.x != 0 || dir.z != 0)) transform.rotation = Quaternion.LookRotation(new Vector3(dir.x, 0, dir.z));
        }
    }

    public class NavMeshObstacle : Behaviour
    {
        public float radius = 0.5f;
        public float height = 2f;
    }
}
