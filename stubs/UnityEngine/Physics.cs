// Stand-in for the Unity engine: colliders, rigidbodies, triggers, raycasts (hit nothing) and navigation (straight lines).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody { get { return null; } }
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        internal override void OnAdded() { Physics._colliders.Add(this); }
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
        public int direction { get; set; } = 1;
    }
    public class MeshCollider : Collider { }

    public class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        public float mass { get; set; } = 1f;
        public Vector3 velocity { get; set; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    // Nothing is there to hit.
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = default(RaycastHit); return false; }
        public static RaycastHit[] RaycastAll(Ray ray) { return new RaycastHit[0]; }

        // The project's layer collision matrix: layers set apart here never meet.
        static readonly bool[,] _ignored = new bool[32, 32];
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true) { _ignored[layer1, layer2] = _ignored[layer2, layer1] = ignore; }
        public static bool GetIgnoreLayerCollision(int layer1, int layer2) { return _ignored[layer1, layer2]; }

        // Triggers, each frame before Update: a trigger and another collider of another body (one of
        // them under a Rigidbody) whose volumes meet tell both objects OnTriggerEnter, and
        // OnTriggerExit once they part. Capsules stand upright; boxes keep to the world axes.
        internal static readonly List<Collider> _colliders = new List<Collider>();
        static HashSet<(Collider, Collider)> _touching = new HashSet<(Collider, Collider)>();
        internal static void Step()
        {
            _colliders.RemoveAll(c => c._destroyed);
            List<Collider> live = _colliders.FindAll(c => c.enabled && c.gameObject.activeInHierarchy);
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider a = live[i], b = live[j];
                    Transform ra = Body(a), rb = Body(b);
                    if ((a.isTrigger || b.isTrigger) && ra != rb && (ra != null || rb != null) && !_ignored[a.gameObject.layer & 31, b.gameObject.layer & 31] && Meet(a, b)) now.Add((a, b));
                }
            foreach (var p in now)
                if (!_touching.Contains(p)) { Tell(p.Item1, "OnTriggerEnter", p.Item2); Tell(p.Item2, "OnTriggerEnter", p.Item1); }
            foreach (var p in _touching)
                if (!now.Contains(p) && live.Contains(p.Item1) && live.Contains(p.Item2)) { Tell(p.Item1, "OnTriggerExit", p.Item2); Tell(p.Item2, "OnTriggerExit", p.Item1); }
            _touching = now;
        }
        static Transform Body(Collider c)
        {
            for (Transform t = c.transform; t != null; t = t.parent) if (t.gameObject._components.Exists(k => k is Rigidbody && !k._destroyed)) return t;
            return null;
        }
        static void Tell(Collider self, string message, Collider other)
        {
            foreach (Component c in self.gameObject._components.ToArray())
            {
                MethodInfo m = c is MonoBehaviour mb && !mb._destroyed ? mb.FindMethod(message, 1) : null;
                if (m != null && ((MonoBehaviour)c).Call(m, other) is IEnumerator e) ((MonoBehaviour)c).StartCoroutine(e);
            }
        }
        // A box as its centre and half sizes, or an upright capsule (a sphere is a short one) as
        // its axis from y0 to y1 and radius.
        static bool Shape(Collider c, out Vector3 at, out Vector3 half, out float y0, out float y1, out float r)
        {
            Vector3 s = c.transform.lossyScale, p = c.transform.position;
            s = new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z));
            half = Vector3.zero;
            y0 = y1 = r = 0;
            if (c is BoxCollider box) { at = p + Vector3.Scale(box.center, s); half = Vector3.Scale(box.size, s) / 2; return true; }
            if (c is SphereCollider sphere) { at = p + Vector3.Scale(sphere.center, s); r = sphere.radius * Mathf.Max(s.x, Mathf.Max(s.y, s.z)); y0 = y1 = at.y; return false; }
            Vector3 centre = c is CapsuleCollider cap ? cap.center : ((CharacterController)c).center;
            float radius = c is CapsuleCollider cap2 ? cap2.radius : ((CharacterController)c).radius;
            float height = c is CapsuleCollider cap3 ? cap3.height : ((CharacterController)c).height;
            at = p + Vector3.Scale(centre, s);
            r = radius * Mathf.Max(s.x, s.z);
            float h = Mathf.Max(height * s.y / 2 - r, 0);
            y0 = at.y - h;
            y1 = at.y + h;
            return false;
        }
        static bool Meet(Collider a, Collider b)
        {
            if (!(a is BoxCollider || a is SphereCollider || a is CapsuleCollider || a is CharacterController)) return false;
            if (!(b is BoxCollider || b is SphereCollider || b is CapsuleCollider || b is CharacterController)) return false;
            bool boxA = Shape(a, out Vector3 pa, out Vector3 ha, out float a0, out float a1, out float rad), boxB = Shape(b, out Vector3 pb, out Vector3 hb, out float b0, out float b1, out float rbd);
            if (boxA && boxB) return Mathf.Abs(pa.x - pb.x) <= ha.x + hb.x && Mathf.Abs(pa.y - pb.y) <= ha.y + hb.y && Mathf.Abs(pa.z - pb.z) <= ha.z + hb.z;
            if (boxA || boxB)
            {
                if (boxA) { Vector3 t = pa; pa = pb; pb = t; ha = hb; a0 = b0; a1 = b1; rad = rbd; }
                float dx = pa.x - Mathf.Clamp(pa.x, pb.x - ha.x, pb.x + ha.x), dz = pa.z - Mathf.Clamp(pa.z, pb.z - ha.z, pb.z + ha.z);
                float dy = Mathf.Max(0, Mathf.Max(a0 - (pb.y + ha.y), (pb.y - ha.y) - a1));
                return dx * dx + dy * dy + dz * dz <= rad * rad;
            }
            float gy = Mathf.Max(0, Mathf.Max(a0 - b1, b0 - a1)), ex = pa.x - pb.x, ez = pa.z - pb.z;
            return ex * ex + ez * ez + gy * gy <= (rad + rbd) * (rad + rbd);
        }
    }

    [Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    // Moves its object at once by what it is given.
    public class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float height { get; set; } = 2f;
        public float radius { get; set; } = 0.5f;
        public float slopeLimit { get; set; } = 45f;
        public float stepOffset { get; set; } = 0.3f;
        public bool isGrounded { get { return true; } }
        public Vector3 velocity { get; private set; }
        public CollisionFlags collisionFlags { get { return CollisionFlags.Below; } }

        public CollisionFlags Move(Vector3 motion)
        {
            if (!enabled) return CollisionFlags.None;
            transform.position += motion;
            velocity = Time.deltaTime > 0 ? motion / Time.deltaTime : Vector3.zero;
            return CollisionFlags.Below;
        }
        public bool SimpleMove(Vector3 speed)
        {
            if (!enabled) return false;
            speed.y = 0;
            transform.position += speed * Time.deltaTime;
            velocity = speed;
            return true;
        }
    }

    public enum ObstacleAvoidanceType { NoObstacleAvoidance, LowQualityObstacleAvoidance, MedQualityObstacleAvoidance, GoodQualityObstacleAvoidance, HighQualityObstacleAvoidance }
    public enum NavMeshPathStatus { PathComplete, PathPartial, PathInvalid }

    public class NavMeshPath
    {
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
        public Vector3[] corners { get; internal set; } = new Vector3[0];
        public void ClearCorners() { corners = new Vector3[0]; status = NavMeshPathStatus.PathInvalid; }
    }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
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
        public float baseOffset;
        public bool autoBraking = true;
        public bool updatePosition = true;
        public bool updateRotation = true;
        public int walkableMask = -1;
        public int areaMask = -1;
        public int avoidancePriority = 50;
        public ObstacleAvoidanceType obstacleAvoidanceType = ObstacleAvoidanceType.HighQualityObstacleAvoidance;

        internal override void OnAdded() { Host._movers.Add(this); _destination = transform.position; }

        public Vector3 destination { get { return _destination; } set { SetDestination(value); } }
        public Vector3 velocity { get; set; }
        public Vector3 nextPosition { get { return transform.position; } set { } }
        public Vector3 steeringTarget { get { return destination; } }
        public bool hasPath { get { return _hasPath; } }
        public bool pathPending { get { return false; } }
        public bool isOnNavMesh { get { return true; } }
        public bool isStopped { get { return _stopped; } set { _stopped = value; } }
        public NavMeshPathStatus pathStatus { get { return NavMeshPathStatus.PathComplete; } }
        public float remainingDistance { get { return Vector3.Distance(transform.position, _destination); } }

        public bool SetDestination(Vector3 target)
        {
            if (!_isOn) { Debug.LogError("\"SetDestination\" can only be called on an active agent."); return false; }
            _destination = target;
            _hasPath = true;
            return true;
        }
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path) { return NavMesh.CalculatePath(transform.position, targetPosition, areaMask, path); }
        public void Stop() { _stopped = true; velocity = Vector3.zero; }
        public void Stop(bool stopUpdates) { Stop(); }
        public void Resume() { _stopped = false; }
        public void ResetPath() { _hasPath = false; velocity = Vector3.zero; }
        public void Move(Vector3 offset) { transform.position += offset; }
        public bool Warp(Vector3 position) { transform.position = position; _hasPath = false; return true; }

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
            Vector3 dir = d / dist;
            velocity = dir * speed;
            if (updatePosition) transform.position = pos + dir * speed * dt;
            if (updateRotation && (dir.x != 0 || dir.z != 0)) transform.rotation = Quaternion.LookRotation(new Vector3(dir.x, 0, dir.z));
        }
    }

    public class NavMeshObstacle : Behaviour
    {
        public float radius = 0.5f;
        public float height = 2f;
        public bool carving;
    }
}
