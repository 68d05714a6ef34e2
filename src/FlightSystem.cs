using UnityEngine;

public class FlightSystem : MonoBehaviour {

	public WeaponController WeaponControl;

	void Start () {
		WeaponControl = GetComponent<WeaponController>();
	}
}
