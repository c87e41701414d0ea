/*
 * Copies the target's world position to this object every frame, and also its facing when
 * faceForward is set.
 */
using UnityEngine;

[System.Serializable]
public class FollowTransform : MonoBehaviour {

	public Transform targetTransform;
	public bool faceForward;
	private Transform thisTransform;

	public virtual void Start () {
		thisTransform = transform ;
	}

	public virtual void Update () {
		thisTransform.position = targetTransform.position;
		if(faceForward) thisTransform.forward = targetTransform.forward;
	}
}
