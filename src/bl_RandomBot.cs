/*
 * Makes a NavMeshAgent wander: whenever it has no path, a random point near it is snapped onto the
 * navmesh and set as the next destination.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

public class bl_RandomBot : MonoBehaviour
{

    NavMeshAgent m_Agent;
    [SerializeField] float Radius = 50f;

    private void FixedUpdate()
    {
        if(!Agent.hasPath)
        {
            RandomBot();
        }
    }

    void RandomBot()
    {
        // The offset lies in the ground's x/z plane, up to Radius (50) units away.
        Vector2 yon = UnityEngine.Random.insideUnitCircle * Radius;
        Vector3 point = new Vector3(yon.x, 0, yon.y);

        point += base.transform.position;
        NavMeshHit hit;

        // Looks up to 75 units from the random point for the nearest navmesh position, on any
        // area.
        NavMesh.SamplePosition(point, out hit, 75.0f, NavMesh.AllAreas);
        Vector3 pos = hit.position;


        Agent.SetDestination(pos);

    }

    /// <summary>
    /// Looks up the agent on first use and then reuses the cached reference.
    /// </summary>
    NavMeshAgent Agent
    {
        get
        {
            if(m_Agent == null)
            {
                m_Agent = GetComponent<NavMeshAgent>();
            }
            return m_Agent;
        }
    }

}
