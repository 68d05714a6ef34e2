using UnityEngine;

public class DamageManager : MonoBehaviour {

	public int HP = 100;
}
