using UnityEngine;

public class OnDisableBtn : MonoBehaviour {
	public GameObject RespectiveBtn;
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// RespectiveBtn must be assigned; it is hidden whenever this object is disabled.
	/// </summary>
	void OnDisable () {
		 RespectiveBtn.SetActive(false);
	}
}
