// Stand-in for the game-center service (not rebuilt): CarControl and Hud hold a field of this
// type and never call it.
using UnityEngine;

public class GameCenterSingleton : MonoBehaviour
{
}
