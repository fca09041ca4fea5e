// Stand-in for the car controller package: only what src/ uses.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
	public RCC_WheelCollider[] ExtraRearWheelsCollider;
}

public class RCC_WheelCollider : MonoBehaviour
{
}
