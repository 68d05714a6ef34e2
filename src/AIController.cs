using UnityEngine;

public enum AIState{
	Idle,
	Patrol,
	Attacking,
	TurnPosition
}
public enum TargetBehavior{
	Static,
	Moving,
	Flying
}
/// <summary>
/// Damage amount paired with the GameObject that dealt it.
/// </summary>
public struct DamagePackage
{
	public int Damage;
	public GameObject Owner;
}
public enum NavMode
{
	Third,
	Cockpit,
	None
}
/// <summary>
/// The mark of an enemy plane; Plane_AI requires it, and the cockpit indicator draws a marker over it.
/// </summary>
public class AIController : MonoBehaviour {
}
