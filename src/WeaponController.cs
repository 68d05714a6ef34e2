using UnityEngine;

public class WeaponController : MonoBehaviour {

	public WeaponLauncher[] WeaponLists;
	public int CurrentWeapon;

	/// <summary>
	/// Moves to the next weapon, and back to the first after the last.
	/// </summary>
	public void SwitchWeapon () {
		CurrentWeapon += 1;
		if (CurrentWeapon >= WeaponLists.Length) {
			CurrentWeapon = 0;
		}
	}
}
