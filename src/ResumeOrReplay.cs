using UnityEngine;

/// <summary>
/// Holds no state or behaviour, so attaching it changes nothing.
/// </summary>
public class ResumeOrReplay : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
