using UnityEngine;

/// <summary>
/// Opens the unlock panels; neither method ever hides its panel again.
/// </summary>
public class extrascript : MonoBehaviour
{

    public GameObject swating;
    public GameObject Shodow;

    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
      
    }
    public void swat()
    {
        swating.SetActive(true);
    }
    public void Shadow()
    {
        Shodow.SetActive(true);
    }
}
