using UnityEngine;

public class trackMoved : MonoBehaviour
{
    public float speedd;
    Vector2 offset;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Offset comes from total elapsed time, so speedd is texture lengths scrolled per second.
        offset = new Vector2(0.0f, Time.time * speedd);
        GetComponent<Renderer>().material.mainTextureOffset = offset;
    }
}
