using UnityEngine;

/// <summary>
/// Edge trigger that destroys anything entering it, bonus bubbles included.
/// </summary>
public class destroyfloatingbubbles : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    //when bubbles collides with destroy line
    void OnTriggerEnter2D(Collider2D col)
    {
        Destroy(col.gameObject);

    }
}
