using UnityEngine;

/// <summary>
/// Buttons for a confirm dialog; both do nothing for now.
/// </summary>
public class controller5 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void ok()
    {

    }
    public void cancel()
    {

    }
}
