// Stand-in for Unity's navigation (UnityEngine.AI): an agent walks straight to its destination at its speed;
// SamplePosition answers with the point it is given.
using UnityEngine;

namespace UnityEngine.AI
{
    public struct NavMeshHit
    {
        public Vector3 position;
    }

    public static class NavMesh
    {
        public const int AllAreas = -1;
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition };
            return true;
        }
    }

    public class NavMeshAgent : MonoBehaviour
    {
        public float speed = 3.5f;
        Vector3? destination;
        public bool hasPath => destination.HasValue;
        public bool SetDestination(Vector3 target)
        {
            destination = target;
            return true;
        }

        void Update()
        {
            if (!destination.HasValue) return;
            transform.position = Vector3.MoveTowards(transform.position, destination.Value, speed * Time.deltaTime);
            if (transform.position == destination.Value) destination = null;
        }
    }
}
