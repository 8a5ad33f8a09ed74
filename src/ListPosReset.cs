using UnityEngine;
using UnityEngine.UI;

public class ListPosReset : MonoBehaviour
{
    void OnEnable()
    {
        // On every enable, the list snaps back to y -3501 and keeps its x and z.
        transform.localPosition = new Vector3(transform.localPosition.x, -3501f, transform.localPosition.z);
    }
    // Update is called once per frame
    void Update()
    {
    
    }
}
