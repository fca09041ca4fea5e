/*
 * Keeps the object turned toward a target on the horizontal plane each frame, and hides it once
 * the target is gone.
 */
using UnityEngine;

public class DirectionalArrow : MonoBehaviour
{
	public Transform target;

	private void LateUpdate()
	{
		if (target)
		{
			// Using its own height keeps the arrow level, so it turns only around the vertical
			// axis.
			transform.LookAt(new Vector3(target.position.x, transform.position.y, target.position.z));
		}
		else if (gameObject.activeInHierarchy)
		{
			gameObject.SetActive(false);
		}
	}

	public void UpdateTarget(Transform _target)
	{
		target = _target;
		gameObject.SetActive(true);
	}
}
