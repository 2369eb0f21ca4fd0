/*
 * Phases of a round: prepare, play, pause, pre-game-over and game over.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;

public enum GameState {
    Prepare,
    Playing,
    Paused,
    PreGameOver,
    GameOver
}
