using UnityEngine;
/// <summary>
/// Picks a random camera background from colors every five seconds.
/// </summary>
public class colorSwatch : MonoBehaviour
{
    public Color[] colors; // Array of initial colors to show.
    public Camera cam; // A reference to Camera.
    /// <summary>
    /// Not read by the shown code.
    /// </summary>
    public float duration = 0.01f; // Color changing duration.

    /// <summary>
    /// colors must hold at least one entry, or the index throws; the object must carry a Camera.
    /// </summary>
    void Awake()
    {
        cam = GetComponent<Camera>();
        cam.clearFlags = CameraClearFlags.SolidColor;
        // A Lerp factor above 1 is clamped to 1, so this always shows the second random pick.
        cam.backgroundColor = Color.Lerp(colors[Random.Range(0, colors.Length)], colors[Random.Range(0, colors.Length)], 5f);
    }

    void changeBgColor()
    {
        cam.backgroundColor = Color.Lerp(colors[Random.Range(0, colors.Length)], colors[Random.Range(0, colors.Length)], 5f);

    }

    void Start()
    {

        // First change after five seconds, then every five seconds; the method is found by name,
        // so renaming it stops the cycle.
        InvokeRepeating("changeBgColor", 5f, 5f);//background color change event repeat function
    }
    void Update()
    {

    }
}
