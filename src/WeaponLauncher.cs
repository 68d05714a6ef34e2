using UnityEngine;

/// <summary>
/// One weapon of a WeaponController.
/// </summary>
public class WeaponLauncher : MonoBehaviour {

	public int Ammo;
	// The share of a reload still to go, from 1 down to 0.
	public float ReloadingProcess;
	public bool InfinityAmmo;
}
