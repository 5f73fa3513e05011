using UnityEngine;

public class destruirletras : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Removed once it leaves the band from y -8 to 5.9, whether it falls or rises.
        if (transform.position.y < -8)
        {
            Destroy(gameObject);
        }
        else if (transform.position.y > 5.9f)
        {
            Destroy(gameObject);
        }
    }
}
