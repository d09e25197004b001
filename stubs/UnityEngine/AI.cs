// Stand-in for Unity's navigation (UnityEngine.AI): an agent walks straight to its destination at
// its speed, each frame.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        Vector3 target;
        bool hasTarget, stopped;
        public int avoidancePriority = 50;
        public float speed = 3.5f, angularSpeed = 120, acceleration = 8, stoppingDistance, radius = 0.5f, height = 2, baseOffset;
        public bool updatePosition = true, updateRotation = true, autoBraking = true;
        public Vector3 velocity { get; set; }
        public Vector3 desiredVelocity => hasTarget && !stopped ? (new Vector3(target.x, transform.position.y, target.z) - transform.position).normalized * speed : Vector3.zero;
        /// <summary>A straight path: no corners between the agent and the target.</summary>
        public bool CalculatePath(Vector3 p, NavMeshPath path) { path.corners = new Vector3[0]; return true; }
        public Vector3 destination { get => hasTarget ? target : transform.position; set => SetDestination(value); }
        public bool SetDestination(Vector3 p) { target = p; hasTarget = true; stopped = false; return true; }
        public bool hasPath => hasTarget;
        public bool pathPending => false;
        public float remainingDistance => hasTarget ? Vector3.Distance(transform.position, target) : 0f;
        public void Stop() => stopped = true;
        public void Resume() => stopped = false;

        /// <summary>Called by the engine each frame, after Update.</summary>
        internal void Walk(float dt)
        {
            if (!hasTarget || stopped || !updatePosition) { velocity = Vector3.zero; return; }
            var to = target - transform.position;
            to.y = 0;
            if (to.magnitude <= Mathf.Max(stoppingDistance, 0.01f)) { velocity = Vector3.zero; return; }
            // Moves in a straight line at full speed towards the target's x and z. Unity instead
            // follows a path over the NavMesh, speeds up by acceleration and turns by
            // angularSpeed, which are not read here.
            var step = Vector3.MoveTowards(transform.position, new Vector3(target.x, transform.position.y, target.z), speed * dt) - transform.position;
            velocity = dt > 0 ? step / dt : Vector3.zero;
            transform.position += step;
            if (updateRotation && step.sqrMagnitude > 1e-8f) transform.rotation = Quaternion.LookRotation(step);
        }
    }

    public class NavMeshPath { public Vector3[] corners = new Vector3[0]; }
}
