using UnityEngine;

public class enableon : MonoBehaviour
{
    public GameObject obj;
    /// <summary>
    /// Turns obj on each time this object is enabled; obj must be assigned.
    /// </summary>
    void OnEnable()
    {
        obj.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
