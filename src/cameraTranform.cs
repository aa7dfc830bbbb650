/*
 * Moves the camera along X only, following Target within a band set by ShadowKontrol.etap. Stages
 * 1, 2 and 3 use right limits 32, 72 and 112. Past the limit the camera creeps toward it, while
 * inside the band it follows Target. Y and Z are never changed, and nothing moves while Target is
 * unset.
 */
using UnityEngine;

public class cameraTranform : MonoBehaviour {

	public Transform Target;
	Vector3 pos;

	/// <summary>
	/// Only X is used, as the SmoothDamp velocity carried between frames.
	/// </summary>
	Vector2 velocity;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Target)
		{
			
				if (ShadowKontrol.etap == 1) {
					// Past 32 the camera steps 0.15 per frame while below 32, so it can end
					// slightly past the limit.
					if (Target.transform.position.x > 32) {
					if (transform.position.x < 32) {
						transform.position = new Vector3 (transform.position.x + 0.15f, transform.position.y, transform.position.z);
					}
				} else {
					// In stage 1, while Target's X is at or below 0 the camera stays put.
					if (Target.transform.position.x > 0f) {

						float x = 0f;

						x = transform.position.x;

						// A smooth time of 0.01 makes the camera catch up to Target almost at
						// once.
						float smoothdamp = Mathf.SmoothDamp (x, Target.position.x, ref velocity.x, 0.01f);

						transform.position = new Vector3 (smoothdamp, transform.position.y, transform.position.z);
					}
				}
			
			}
				if (ShadowKontrol.etap == 2) {
					if (Target.transform.position.x > 72) {
					if (transform.position.x < 72) {
						// Stage 2 moves toward Target's X plus 0.15 at 9 units per second, only
						// while the camera is still below 72.
						transform.position = Vector3.MoveTowards(transform.position, new Vector3 (Target.transform.position.x + 0.15f, transform.position.y, transform.position.z), 9f*Time.deltaTime);

					}
				} else {
					// Between the left and right limits, stages 2 and 3 follow at a capped 9 units
					// per second instead of damping.
					if (Target.transform.position.x > 32) {
						transform.position = Vector3.MoveTowards(transform.position, new Vector3 (Target.transform.position.x, transform.position.y, transform.position.z), 9f*Time.deltaTime);

					} else {

						float x = 0f;

						x = transform.position.x;

						float smoothdamp = Mathf.SmoothDamp (x, Target.position.x, ref velocity.x, 0.01f);

						transform.position = new Vector3 (smoothdamp, transform.position.y, transform.position.z);
	
					}
				}
			}
			if (ShadowKontrol.etap == 3) {
				if (Target.transform.position.x > 112) {
					if (transform.position.x < 112) {
						transform.position = new Vector3 (transform.position.x + 0.15f, transform.position.y, transform.position.z);
					}
				} else {
					if (Target.transform.position.x > 72) {

						transform.position = Vector3.MoveTowards(transform.position, new Vector3 (Target.transform.position.x, transform.position.y, transform.position.z), 9f*Time.deltaTime);



					} else {
						float x = 0f;

						x = transform.position.x;

						float smoothdamp = Mathf.SmoothDamp (x, Target.position.x, ref velocity.x, 0.01f);

						transform.position = new Vector3 (smoothdamp, transform.position.y, transform.position.z);

					}
				}
			}
		}

	}
}
