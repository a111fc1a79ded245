using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour
{
    // The buttons PlayerButton tells apart.
    enum PadButton { None, A, B, Back, X, Y, LB, RB }

    // The gamers of the session this game holds, one for each local player while it is in it: its Player is in its Tag.
    Player[] session_gamers = new Player[4];

    // START GAME with ONLINE PLAY: ON.
    void StartTheOnlinePlay()
    {
        StartingTheGameplay();
        online = true;
        SetTheGameModeFlags(game_menu_option2_choice);
        StartOrLeaveTheStory();
        game_event_type = team_gm == 1 ? 2 : battle_gm == 1 ? 3 : classic_pong_gm == 1 ? 4 : 1;
        YourName = SignedInGamer.GamerTag;
        update_game_sessions = true;
        game_sessions = true;
    }

    // The game sessions screen, the game lobby and the internet failed screen, each frame one of them shows.
    void OnlinePlay()
    {
        if (game_lobby)
        {
            GameLobby();
        }
        else if (internet_failed)
        {
            DeactivateGameSessionsUIText();
            DeactivateGameSessionsScreens();
            if (!InternetFailedScreen.activeInHierarchy)
            {
                InternetFailedScreen.SetActive(true);
            }
            PadButton button = PlayerButton(1);
            if (button == PadButton.B || button == PadButton.Back)
            {
                LeaveTheOnlinePlay();
            }
        }
        else if (game_sessions)
        {
            GameSessions();
        }
    }

    // The sessions screen lists the session this game holds. Player 1 creates one (in the story, a story session), joins
    // the listed one while gamers are in it, or goes back to the menu.
    void GameSessions()
    {
        FindSession();
        UpdateTheSessionInformation();
        if (!GameSessionsScreen.activeInHierarchy)
        {
            GameSessionsScreen.SetActive(true);
        }
        if (!SessionInformationUIText.activeInHierarchy)
        {
            SessionInformationUIText.SetActive(true);
        }
        SessionInformationUIText.GetComponent<Text>().text = sessionInformation;
        PadButton button = PlayerButton(1);
        if (button == PadButton.A && story_gm == 1)
        {
            // The press is taken here: the story's first cutscene waits for the next one.
            p1_button_presses = 1;
            CreateTheStoryGameSession();
        }
        else if (button == PadButton.A)
        {
            EveryoneLeavesTheSession();
            CreateTheGameSession();
            JoinTheSession(1);
        }
        if (button == PadButton.X && story_gm == 0 && GamersInSession > 0)
        {
            JoinTheListedSession();
        }
        if (button == PadButton.B || button == PadButton.Back)
        {
            LeaveTheOnlinePlay();
        }
    }

    void UpdateTheSessionInformation()
    {
        if (update_game_sessions)
        {
            UpdateGameSessions();
            update_game_sessions = false;
        }
    }

    // Joins the listed session. JoinSession() starts this device's view of it afresh; as on joining a session each
    // gamer already in it is seen to join, they take their paddles again through SetupLobby, and player 1 with them.
    void JoinTheListedSession()
    {
        bool[] in_session = { true, Player2Name != null, Player3Name != null, Player4Name != null };
        JoinSession();
        GamersInSession = 0;
        PlayersReady = 0;
        HostName = HostGamerTag;
        DeactivateGameSessionsUIText();
        DeactivateGameSessionsScreens();
        game_lobby = true;
        game_sessions = false;
        for (int player = 1; player <= 4; player++)
        {
            if (in_session[player - 1])
            {
                JoinTheSession(player);
            }
            OneOfFour(player, ref player1_is_host, ref player2_is_host, ref player3_is_host, ref player4_is_host) = OneOfFour(player, ref Player1Name, ref Player2Name, ref Player3Name, ref Player4Name) == HostName;
        }
    }

    // Player 1 (the signed-in gamer) to 4 joins the session: a new gamer, with a new Player that JoinGame names, takes
    // the first CPU paddle through SetupLobby, whose HookSessionEvents puts the Player in the gamer's Tag.
    void JoinTheSession(int player)
    {
        string name = player == 1 ? YourName : "Player " + player;
        OneOfFour(player, ref Player1Name, ref Player2Name, ref Player3Name, ref Player4Name) = name;
        Gamer = new Player();
        playerJoined = new Player();
        OneOfFour(player, ref playerJoined.Player1Name, ref playerJoined.Player2Name, ref playerJoined.Player3Name, ref playerJoined.Player4Name) = name;
        OneOfFour(player, ref playerJoined.player1_just_joined, ref playerJoined.player2_just_joined, ref playerJoined.player3_just_joined, ref playerJoined.player4_just_joined) = true;
        SetupLobby();
        session_gamers[player - 1] = Gamer;
    }

    // Players 2 to 4 still in the session this game holds leave it: online play ends, or a new session takes its place.
    void EveryoneLeavesTheSession()
    {
        player2_leaving_session = Player2Name != null;
        player3_leaving_session = Player3Name != null;
        player4_leaving_session = Player4Name != null;
        if (player2_leaving_session || player3_leaving_session || player4_leaving_session)
        {
            LeaveSession();
        }
    }

    // Back to the game menu from the sessions or the internet failed screen, or after the story's credits:
    // ReturnToTheGameMenu() hides them, and the menu takes over from the online play as it does after a game.
    void LeaveTheOnlinePlay()
    {
        EveryoneLeavesTheSession();
        ReturnToTheGameMenu();
        ReturnFromTheGameplay();
        online = false;
        internet_failed = false;
        create_story_session = false;
    }

    // The lobby: its lines of the paddles, the lobby screen of the game event and its private slots, and each player's
    // buttons while the lobby shows.
    void GameLobby()
    {
        CheckForPlayerInactivity();
        CheckHostStatus();
        RemoveDisconnectedPlayers();
        for (int player = 1; player <= 4 && game_lobby; player++)
        {
            LobbyControls(player);
        }
        if (!game_lobby)
        {
            return;
        }
        if (change_slots)
        {
            GameObject[] screens = { GameLobbyScreen1, GameLobbyScreen2, GameLobbyScreen3, GameLobbyScreen4, GameLobbyScreen5, GameLobbyScreen6,
                GameLobbyScreen7, GameLobbyScreen8, GameLobbyScreen9, GameLobbyScreen10, GameLobbyScreen11, GameLobbyScreen12 };
            DeactivateGameLobbyScreens();
            screens[(team_gm == 1 ? 2 : battle_gm == 1 ? 6 : classic_pong_gm == 1 ? 10 : 0) + OpenPrivateGamerSlots].SetActive(true);
            change_slots = false;
        }
        if (update_game_lobby)
        {
            lobbyInformation1 = lobbyInformation2 = lobbyInformation3 = lobbyInformation4 = null;
            UpdateGameLobby();
            update_game_lobby = false;
        }
        UpdateTheSessionInformation();
        DrawGameLobby();
    }

    // A player out of the session joins it with A or LB while it has a slot open. One in it readies up with A, cancels
    // with B and leaves with Back; the host starts the game with A once every gamer in the session is ready.
    void LobbyControls(int player)
    {
        PadButton button = PlayerButton(player);
        if (OneOfFour(player, ref Player1Name, ref Player2Name, ref Player3Name, ref Player4Name) == null)
        {
            if (player > 1 && (button == PadButton.A || button == PadButton.LB) && GamersInSession < 1 + OpenPrivateGamerSlots + OpenPublicGamerSlots)
            {
                JoinTheSession(player);
            }
            return;
        }
        bool host = OneOfFour(player, ref player1_is_host, ref player2_is_host, ref player3_is_host, ref player4_is_host);
        bool choosing = change_host || change_sides || remove_player;
        if (host)
        {
            HostControls(player, button, choosing);
        }
        if (button == PadButton.A && host && !choosing && PlayersReady == GamersInSession)
        {
            StartTheGame();
            return;
        }
        if (button == PadButton.A && !(host && choosing))
        {
            OneOfFour(player, ref player1_readying_up, ref player2_readying_up, ref player3_readying_up, ref player4_readying_up) = true;
            ReadyUp();
            update_game_lobby = true;
        }
        if (button == PadButton.B)
        {
            OneOfFour(player, ref player1_canceling_action, ref player2_canceling_action, ref player3_canceling_action, ref player4_canceling_action) = true;
            CancelAction();
            update_game_lobby = true;
        }
        if (button == PadButton.Back)
        {
            OneOfFour(player, ref player1_leaving_session, ref player2_leaving_session, ref player3_leaving_session, ref player4_leaving_session) = true;
            LeaveSession();
        }
    }

    // The host changes the host (X), changes sides (Y) or removes a player (RB): up and down highlight a paddle, A
    // selects it. Left and right change the slots, LB the session type.
    void HostControls(int player, PadButton button, bool choosing)
    {
        if (!choosing && (button == PadButton.X || button == PadButton.Y || button == PadButton.RB))
        {
            change_host = button == PadButton.X;
            change_sides = button == PadButton.Y;
            remove_player = button == PadButton.RB;
            ClearThePaddleChoices();
            paddle1_is_highlighted = true;
            OneOfFour(player, ref player1_is_active, ref player2_is_active, ref player3_is_active, ref player4_is_active) = true;
        }
        if (choosing)
        {
            int step = AxisSteps(PlayerAxis(player, true), ref OneOfFour(player, ref p1_down_presses, ref p2_down_presses, ref p3_down_presses, ref p4_down_presses),
                ref OneOfFour(player, ref p1_up_presses, ref p2_up_presses, ref p3_up_presses, ref p4_up_presses));
            scroll_up = step > 0;
            scroll_down = step < 0;
            ScrollUp();
            ScrollDown();
            if (button == PadButton.A)
            {
                MakeSelection();
            }
            if (!change_host && !change_sides && !remove_player)
            {
                ClearThePaddleChoices();
            }
        }
        if (AxisSteps(PlayerAxis(player, false), ref OneOfFour(player, ref p1_left_presses, ref p2_left_presses, ref p3_left_presses, ref p4_left_presses),
            ref OneOfFour(player, ref p1_right_presses, ref p2_right_presses, ref p3_right_presses, ref p4_right_presses)) != 0)
        {
            ChangeSlots();
        }
        if (button == PadButton.LB)
        {
            ChangeSessionType();
        }
    }

    void ClearThePaddleChoices()
    {
        paddle1_is_highlighted = paddle2_is_highlighted = paddle3_is_highlighted = paddle4_is_highlighted = false;
        paddle1_is_selected = paddle2_is_selected = paddle3_is_selected = paddle4_is_selected = false;
    }

    // The button the player pressed this frame, as P1Pressed answers it: not again while the press counter says a press
    // was already taken. Player 1's A is also the keyboard's, as P1Chooses tells.
    PadButton PlayerButton(int player)
    {
        string[][] pads = {
            new[] { Xbox_A_Button_P1, Xbox_B_Button_P1, Xbox_Back_Button_P1, Xbox_X_Button_P1, Xbox_Y_Button_P1, Xbox_LB_Button_P1, Xbox_RB_Button_P1 },
            new[] { Xbox_A_Button_P2, Xbox_B_Button_P2, Xbox_Back_Button_P2, Xbox_X_Button_P2, Xbox_Y_Button_P2, Xbox_LB_Button_P2, Xbox_RB_Button_P2 },
            new[] { Xbox_A_Button_P3, Xbox_B_Button_P3, Xbox_Back_Button_P3, Xbox_X_Button_P3, Xbox_Y_Button_P3, Xbox_LB_Button_P3, Xbox_RB_Button_P3 },
            new[] { Xbox_A_Button_P4, Xbox_B_Button_P4, Xbox_Back_Button_P4, Xbox_X_Button_P4, Xbox_Y_Button_P4, Xbox_LB_Button_P4, Xbox_RB_Button_P4 },
        };
        int pressed = player == 1 && P1Chooses() ? 0 : Array.FindIndex(pads[player - 1], Input.GetButtonDown);
        ref int presses = ref OneOfFour(player, ref p1_button_presses, ref p2_button_presses, ref p3_button_presses, ref p4_button_presses);
        if (pressed < 0)
        {
            presses = 0;
        }
        return pressed < 0 || presses >= 1 ? PadButton.None : (PadButton)(pressed + 1);
    }

    // The one of four values that belongs to the player, or the paddle, numbered 1 to 4.
    static ref T OneOfFour<T>(int number, ref T value1, ref T value2, ref T value3, ref T value4)
    {
        if (number == 1) return ref value1;
        if (number == 2) return ref value2;
        if (number == 3) return ref value3;
        return ref value4;
    }

    // An online game of a session (not of the story) is played by the lobby's players.
    bool PlaysASessionGame()
    {
        return online && story_gm == 0;
    }

    // Who holds each paddle in the lobby, as paddle_holders tells it for the menu's games: a player's number, 0 for the CPU.
    int[] SessionHolders()
    {
        bool[][] paddles = {
            new[] { p1_is_paddle1, p1_is_paddle2, p1_is_paddle3, p1_is_paddle4 },
            new[] { p2_is_paddle1, p2_is_paddle2, p2_is_paddle3, p2_is_paddle4 },
            new[] { p3_is_paddle1, p3_is_paddle2, p3_is_paddle3, p3_is_paddle4 },
            new[] { p4_is_paddle1, p4_is_paddle2, p4_is_paddle3, p4_is_paddle4 },
        };
        int[] holders = new int[4];
        for (int player = 1; player <= 4; player++)
        {
            for (int paddle = 1; paddle <= 4; paddle++)
            {
                if (paddles[player - 1][paddle - 1])
                {
                    holders[paddle - 1] = player;
                }
            }
        }
        return holders;
    }

    // The game mode flags of a choice of the menu's GAME MODE (the story's is none of them).
    void SetTheGameModeFlags(int choice)
    {
        singles_gm = choice == 2 || choice == 3 ? 1 : 0;
        team_gm = choice >= 4 && choice <= 12 ? 1 : 0;
        battle_gm = choice >= 13 && choice <= 16 ? 1 : 0;
        classic_pong_gm = choice >= 17 ? 1 : 0;
    }

    // After an online game its players are back in the lobby of the game mode the rejoin_* flag StartTheGame set records.
    void RejoinTheGameLobby()
    {
        singles_gm = rejoin_s_game_lobby ? 1 : 0;
        team_gm = rejoin_t_game_lobby ? 1 : 0;
        battle_gm = rejoin_b_game_lobby ? 1 : 0;
        classic_pong_gm = rejoin_cp_game_lobby ? 1 : 0;
        rejoin_s_game_lobby = rejoin_t_game_lobby = rejoin_b_game_lobby = rejoin_cp_game_lobby = false;
        set_variables = 0;
        change_slots = true;
        update_game_lobby = true;
        game_lobby = true;
    }
}
