/*
 * Hooks the partial class into Unity's lifecycle and holds its tuning values and input names.
 * Awake loads assets, then Start applies defaults, loads player 1's profile and hides the scene's
 * objects. After that, Update runs the menu and then gameplay each frame until exit_game is 1.
 * FixedUpdate moves balls and then paddles only during local play. The strings are the axis and
 * button names passed to Unity's Input class, with one set per controller from P1 to P4.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
    /// <summary>
    /// SerializeField shows these private values in the Inspector, so values saved in the scene
    /// replace these initial ones.
    /// </summary>
    [SerializeField] int time_delay_amount = 60;
    [SerializeField] int time_modifier = 3;
    [SerializeField] int ball_offense_time_limit = 10;
    [SerializeField] float speed_modifier = 3f;
    [SerializeField] float out_of_play_distance_modifier = 80f;
    [SerializeField] float dead_space_for_Thumbsticks = 0.2f;
    [SerializeField] float dead_space_for_Triggers = 0.1f;

    /// <summary>
    /// Each string must match an axis name in the project's Input Manager exactly, or the Input
    /// call that receives it raises an error at runtime. GameMenu's helpers pass names such as
    /// Keyboard_Space_Bar_Key and Xbox_A_Button_P1 to Input.GetButtonDown.
    /// </summary>
    string Keyboard_Horizontal = "Keyboard Horizontal";
    string Keyboard_Vertical = "Keyboard Vertical";

    string Keyboard_A_Key = "Keyboard A Key";
    string Keyboard_S_Key = "Keyboard S Key";
    string Keyboard_D_Key = "Keyboard D Key";
    string Keyboard_Space_Bar_Key = "Keyboard Space Bar Key";

    string Keyboard_Enter_Key = "Keyboard Enter Key";
    string Keyboard_Right_CTRL_Key = "Keyboard Right CTRL Key";
    string Keyboard_Right_Shift_Key = "Keyboard Right Shift Key";

    string Keyboard_INS_Key = "Keyboard INS Key";
    string Keyboard_Num_Pad_0_Key = "Keyboard Num Pad 0 Key";
    string Keyboard_Home_Key = "Keyboard Home Key";

    /// <summary>
    /// Keyboard names have a single copy, while each controller name comes in four, one per
    /// joystick player.
    /// </summary>
    string Xbox_A_Button_P1 = "Xbox A Button P1";
    string Xbox_A_Button_P2 = "Xbox A Button P2";
    string Xbox_A_Button_P3 = "Xbox A Button P3";
    string Xbox_A_Button_P4 = "Xbox A Button P4";

    string Xbox_B_Button_P1 = "Xbox B Button P1";
    string Xbox_B_Button_P2 = "Xbox B Button P2";
    string Xbox_B_Button_P3 = "Xbox B Button P3";
    string Xbox_B_Button_P4 = "Xbox B Button P4";

    string Xbox_X_Button_P1 = "Xbox X Button P1";
    string Xbox_X_Button_P2 = "Xbox X Button P2";
    string Xbox_X_Button_P3 = "Xbox X Button P3";
    string Xbox_X_Button_P4 = "Xbox X Button P4";

    string Xbox_Y_Button_P1 = "Xbox Y Button P1";
    string Xbox_Y_Button_P2 = "Xbox Y Button P2";
    string Xbox_Y_Button_P3 = "Xbox Y Button P3";
    string Xbox_Y_Button_P4 = "Xbox Y Button P4";

    string Xbox_LB_Button_P1 = "Xbox LB Button P1";
    string Xbox_LB_Button_P2 = "Xbox LB Button P2";
    string Xbox_LB_Button_P3 = "Xbox LB Button P3";
    string Xbox_LB_Button_P4 = "Xbox LB Button P4";

    string Xbox_RB_Button_P1 = "Xbox RB Button P1";
    string Xbox_RB_Button_P2 = "Xbox RB Button P2";
    string Xbox_RB_Button_P3 = "Xbox RB Button P3";
    string Xbox_RB_Button_P4 = "Xbox RB Button P4";

    string Xbox_Back_Button_P1 = "Xbox Back Button P1";
    string Xbox_Back_Button_P2 = "Xbox Back Button P2";
    string Xbox_Back_Button_P3 = "Xbox Back Button P3";
    string Xbox_Back_Button_P4 = "Xbox Back Button P4";

    string Xbox_Start_Button_P1 = "Xbox Start Button P1";
    string Xbox_Start_Button_P2 = "Xbox Start Button P2";
    string Xbox_Start_Button_P3 = "Xbox Start Button P3";
    string Xbox_Start_Button_P4 = "Xbox Start Button P4";

    string Xbox_Guide_Button_P1 = "Xbox Guide Button P1";
    string Xbox_Guide_Button_P2 = "Xbox Guide Button P2";
    string Xbox_Guide_Button_P3 = "Xbox Guide Button P3";
    string Xbox_Guide_Button_P4 = "Xbox Guide Button P4";

    string Xbox_LT_P1 = "Xbox LT P1";
    string Xbox_LT_P2 = "Xbox LT P2";
    string Xbox_LT_P3 = "Xbox LT P3";
    string Xbox_LT_P4 = "Xbox LT P4";

    string Xbox_RT_P1 = "Xbox RT P1";
    string Xbox_RT_P2 = "Xbox RT P2";
    string Xbox_RT_P3 = "Xbox RT P3";
    string Xbox_RT_P4 = "Xbox RT P4";

    string Xbox_Horizontal_Dpad_P1 = "Xbox Horizontal Dpad P1";
    string Xbox_Horizontal_Dpad_P2 = "Xbox Horizontal Dpad P2";
    string Xbox_Horizontal_Dpad_P3 = "Xbox Horizontal Dpad P3";
    string Xbox_Horizontal_Dpad_P4 = "Xbox Horizontal Dpad P4";

    string Xbox_Vertical_Dpad_P1 = "Xbox Vertical Dpad P1";
    string Xbox_Vertical_Dpad_P2 = "Xbox Vertical Dpad P2";
    string Xbox_Vertical_Dpad_P3 = "Xbox Vertical Dpad P3";
    string Xbox_Vertical_Dpad_P4 = "Xbox Vertical Dpad P4";

    string Xbox_Horizontal_LS_P1 = "Xbox Horizontal LS P1";
    string Xbox_Horizontal_LS_P2 = "Xbox Horizontal LS P2";
    string Xbox_Horizontal_LS_P3 = "Xbox Horizontal LS P3";
    string Xbox_Horizontal_LS_P4 = "Xbox Horizontal LS P4";

    string Xbox_Vertical_LS_P1 = "Xbox Vertical LS P1";
    string Xbox_Vertical_LS_P2 = "Xbox Vertical LS P2";
    string Xbox_Vertical_LS_P3 = "Xbox Vertical LS P3";
    string Xbox_Vertical_LS_P4 = "Xbox Vertical LS P4";

    string Xbox_Clicked_LS_P1 = "Xbox Clicked LS P1";
    string Xbox_Clicked_LS_P2 = "Xbox Clicked LS P2";
    string Xbox_Clicked_LS_P3 = "Xbox Clicked LS P3";
    string Xbox_Clicked_LS_P4 = "Xbox Clicked LS P4";

    string Xbox_Horizontal_RS_P1 = "Xbox Horizontal RS P1";
    string Xbox_Horizontal_RS_P2 = "Xbox Horizontal RS P2";
    string Xbox_Horizontal_RS_P3 = "Xbox Horizontal RS P3";
    string Xbox_Horizontal_RS_P4 = "Xbox Horizontal RS P4";

    string Xbox_Vertical_RS_P1 = "Xbox Vertical RS P1";
    string Xbox_Vertical_RS_P2 = "Xbox Vertical RS P2";
    string Xbox_Vertical_RS_P3 = "Xbox Vertical RS P3";
    string Xbox_Vertical_RS_P4 = "Xbox Vertical RS P4";

    string Xbox_Clicked_RS_P1 = "Xbox Clicked RS P1";
    string Xbox_Clicked_RS_P2 = "Xbox Clicked RS P2";
    string Xbox_Clicked_RS_P3 = "Xbox Clicked RS P3";
    string Xbox_Clicked_RS_P4 = "Xbox Clicked RS P4";

    /// <summary>
    /// Unity runs every Awake in the scene before any Start, so the assets are in place before the
    /// defaults and the profile are set up.
    /// </summary>
    void Awake()
    {
        LoadTheNeededGameAssets();
    }

    void Start()
    {
        SetTheNeededDefaultSettings();
        LoadThePlayerProfile();
        DeactivateAllUnityGameObjects();
    }

    void Update()
    {
        // exit_game is tested again after the calls below, so if they set it to 1 the game quits
        // in this same frame. Application.Quit has no effect in the Editor.
        if (exit_game == 0)
        {
            GameMenu();
            Gameplay();
        }

        if (exit_game == 1)
        {
            Application.Quit();
        }
    }

    void FixedUpdate()
    {
        // FixedUpdate can run zero or several times per rendered frame, so movement here follows
        // the physics timestep. Both blocks share one condition: movement stops on the menu and
        // while game_sessions, game_lobby or internet_failed is set, and balls always move before
        // paddles.
        if (game_menu == 0 && gameplay == 1 && !game_sessions && !game_lobby && !internet_failed)
        {
            UpdateBallPositions();
        }

        if (game_menu == 0 && gameplay == 1 && !game_sessions && !game_lobby && !internet_failed)
        {
            UpdatePaddlePositions();
        }
    }
}
