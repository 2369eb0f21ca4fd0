/*
 * Arrow keys steer a 2D physics body. Up and Down set its velocity along the object's own up axis,
 * and Left and Right spin it about Z. Start has to cache the Rigidbody2D before Update uses it.
 */
using UnityEngine;

public class BubbleMove : MonoBehaviour
{
    private Rigidbody2D         m_Rigidbody;
    private float               m_Speed;
    // Start is called before the first frame update
    void Start()
    {
        m_Rigidbody = GetComponent<Rigidbody2D>();
        m_Speed = 10f;
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKey(KeyCode.UpArrow))
        {
            // Velocity is replaced rather than added, so holding Up keeps a steady speed of 10. If
            // Up and Down are both held, Down wins because it is assigned last.
            m_Rigidbody.velocity = transform.up*m_Speed;
        }
        if(Input.GetKey(KeyCode.DownArrow))
        {
            m_Rigidbody.velocity = (-transform.up*m_Speed);
        }
        if(Input.GetKey(KeyCode.LeftArrow))
        {
            // The spin rate is m_Speed degrees per second, so 10 degrees each second.
            transform.Rotate((new Vector3(0, 0, 1)*Time.deltaTime*m_Speed));
        }
        if(Input.GetKey(KeyCode.RightArrow))
        {
            transform.Rotate((new Vector3(0, 0, -1)*Time.deltaTime*m_Speed));
        }
    }
}
