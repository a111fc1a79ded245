using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
    // START GAME with ONLINE PLAY: ON.
    void StartTheOnlinePlay()
    {
    }

    // The game sessions screen, the game lobby and the internet failed screen, each frame one of them shows.
    void OnlinePlay()
    {
    }
}
