// Stand-in for the Unity engine: colliders, rigidbodies, raycasts (hit nothing) and navigation (straight lines).
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody { get { return null; } }
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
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
