/*
 * Adds Scale_Degeri to every local scale axis each frame, so growth follows frame rate.
 */
using UnityEngine;

public class scale_object : MonoBehaviour
{
public float Scale_Degeri;
	void Start ()
	{
	
	}
	
	void Update ()
	{
	    transform.localScale = new Vector3(transform.localScale.x+Scale_Degeri, transform.localScale.y+Scale_Degeri,transform.localScale.z+Scale_Degeri );

    }
}
