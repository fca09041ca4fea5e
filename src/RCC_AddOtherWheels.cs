using UnityEngine;

/// <summary>
/// This script is designed for vehicle that are having more than 4 wheels.
/// You have to add the extra wheelcolliders to "Other Wheels Colliders" list on inspector.
/// </summary>
public class RCC_AddOtherWheels : MonoBehaviour
{
	/// <summary>
	/// Wheelcolliders.
	/// </summary>
	public RCC_WheelCollider[] otherWheelsColliders;

	/// <summary>
	/// Car Controller.
	/// </summary>
	private RCC_CarControllerV3 vehicle;

	/// <summary>
	/// Adding all wheels to vehicle.
	/// </summary>
	private void OnEnable() {
		// The controller is found once, on the first enable, and kept for later enables.
		if (!vehicle)
			vehicle = GetComponentInParent<RCC_CarControllerV3>();

		// Rebuilding the array replaces any extra wheels set before, and an empty list gives the
		// vehicle none.
		vehicle.ExtraRearWheelsCollider = new RCC_WheelCollider[otherWheelsColliders.Length];

		for (int i = 0; i < otherWheelsColliders.Length; i++)
			vehicle.ExtraRearWheelsCollider[i] = otherWheelsColliders[i];
	}


	/// <summary>
	/// Removing all wheels from vehicle.
	/// </summary>
	private void OnDisable() {
		// An empty array takes the extra wheels away again.
		vehicle.ExtraRearWheelsCollider = new RCC_WheelCollider[0];
	}
}
