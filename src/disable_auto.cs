/*
 * Hides its own GameObject two seconds after each activation.
 */
using UnityEngine;

public class disable_auto : MonoBehaviour
{
    void OnEnable()
    {
        Invoke("off",2f);
    }

    void off()
    {
        gameObject.SetActive(false);
    }
}
