using UnityEngine;

public partial class LevelSpawing : MonoBehaviour
{
}
