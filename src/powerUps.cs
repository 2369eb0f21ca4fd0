using UnityEngine;

/// <summary>
/// Power-up state shared by the bubbles and the arcade round.
/// </summary>
public class powerUps : MonoBehaviour
{
    /// <summary>
    /// 1 while small pops count double; mainScript clears it, and each level or arcade round starts
    /// with it cleared.
    /// </summary>
    public static int doubler;
}
