using UnityEngine;

/// <summary>
/// The gift a rewarded ad gave, for the round to show its panel.
/// </summary>
public class ShowAds : MonoBehaviour
{
    /// <summary>
    /// 0 to 4 once an ad has given a gift, back to -1 once its panel shows; -1 at start, so no gift
    /// panel shows before an ad was watched.
    /// </summary>
    public static int giftNumber = -1;
}
