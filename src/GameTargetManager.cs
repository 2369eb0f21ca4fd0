/*
 * Holds static coin, point, level and life counters, with no behaviour of its own.
 */
using UnityEngine;

public class GameTargetManager : MonoBehaviour {
    public static int GetCoins = 0;
    public static int GetPoints = 0;
    public static int GameLevel = 0;
    public static int life;
}
