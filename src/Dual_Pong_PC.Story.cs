using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
    void StoryMode()
    {
        game_mode = 2;
    }
}
