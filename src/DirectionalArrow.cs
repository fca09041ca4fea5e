using UnityEngine;

public class DirectionalArrow : MonoBehaviour
{
	public Transform target;

	private void LateUpdate()
	{
		if ((bool)target)
		{
			// The target's position is used with the arrow's own height, so the arrow turns only
			// about its vertical axis and never tilts.
			Vector3 worldPosition = new Vector3(target.position.x, base.transform.position.y, target.position.z);
			base.transform.LookAt(worldPosition);
		}
		else if (base.gameObject.activeInHierarchy)
		{
			base.gameObject.SetActive(value: false);
		}
	}

	public void UpdateTarget(Transform _target)
	{
		target = _target;
		base.gameObject.SetActive(value: true);
	}
}
