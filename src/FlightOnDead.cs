/*
 * Empty base component; subclasses can override OnDead, which receives the killing object.
 */
using UnityEngine;

public class FlightOnDead : MonoBehaviour
{
	private void Start()
	{
	}

	public virtual void OnDead(GameObject killer)
	{
	}
}
