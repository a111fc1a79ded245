/*
 * Reports whether a given ball or paddle is touching a given paddle, using their BoxCollider2D
 * components and the team_gm mode flag. Each method is one boolean expression: a chain of
 * IsTouching checks, each ANDed with team_gm == 0 for the full-size paddles or with team_gm == 1
 * for the SmallPaddle objects. As a result, the paddles of one mode never report contact while the
 * other mode is active. The methods only read the ball, paddle and mode fields, change no state,
 * and reflect the contact data from Unity's last physics step.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour {

	// Sprite collision checker
	private bool Ball1TouchesPaddle2 () {

		// Because && binds tighter than ||, each line is its own (contact && mode) term, and the
		// method returns true as soon as any term holds. In team_gm 0 the blue paddle is checked
		// against all nine Ball1 variants and the white paddle only against Ball1White. In team_gm
		// 1 only the white, green and blue balls are checked against SmallPaddle2Blue. Any other
		// team_gm value makes every term false. IsTouching is evaluated before the mode test on
		// each line, so contact queries run in both modes until a term succeeds.
		if (Ball1White.GetComponent<BoxCollider2D>().IsTouching (Paddle2White.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1White.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Green.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Yellow.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Red.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1GreenAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1GreenAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1BlueAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1BlueAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||

		    Ball1White.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
		    Ball1Green.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
		    Ball1Blue.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1) {

			// Reached when any one ball variant touches a paddle of the current mode; which
			// variant it was is not reported to the caller.
			return true;

		} else {
			return false;
		}

	}

	// Sprite collision checker
	private bool Ball2TouchesPaddle2 () {

		// Applies the same rule set as Ball1TouchesPaddle2 to the Ball2 objects, so the two balls
		// are judged independently. With team_gm 1, a Ball2Yellow or any two-colour Ball2 variant
		// touching SmallPaddle2Blue still yields false.
		if (Ball2White.GetComponent<BoxCollider2D>().IsTouching (Paddle2White.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2White.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Green.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Yellow.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Red.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2GreenAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2GreenAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2BlueAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2BlueAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||

			Ball2White.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball2Green.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball2Blue.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle2Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1) {
			
			return true;
			
		} else { 
			return false; 
		}
		
	}

	// Sprite collision checker
	private bool Ball1TouchesPaddle3 () {

		// No white paddle appears in these terms. In team_gm 0 all nine Ball1 variants are tested
		// against Paddle3Yellow. In team_gm 1 only the white, green and blue balls are tested
		// against SmallPaddle3Green.
		if (Ball1White.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Green.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Yellow.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Red.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1GreenAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1GreenAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1BlueAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1BlueAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||

		    Ball1White.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle3Green.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
		    Ball1Green.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle3Green.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
		    Ball1Blue.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle3Green.GetComponent<BoxCollider2D> ()) && team_gm == 1) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

	// Sprite collision checker
	private bool Ball2TouchesPaddle3 () {

		// Mirror of Ball1TouchesPaddle3 for the Ball2 objects; the term lists match line for line
		// and differ only in which ball's collider is queried.
		if (Ball2White.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Green.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Yellow.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Red.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2GreenAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2GreenAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2BlueAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2BlueAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||

			Ball2White.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle3Green.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball2Green.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle3Green.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball2Blue.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle3Green.GetComponent<BoxCollider2D> ()) && team_gm == 1) {
			
			return true;
			
		} else { 
			return false; 
		}
		
	}

	// Sprite collision checker
	private bool Ball1TouchesPaddle4 () {

		// For paddle 4, the full-size collider is Paddle4Red (team_gm 0, nine ball variants) and
		// the team-mode collider is SmallPaddle4Blue (team_gm 1, white, green and blue balls
		// only). Example: with team_gm 1, Ball1Red resting against Paddle4Red gives false, because
		// no team_gm 1 term names Paddle4Red.
		if (Ball1White.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Green.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Yellow.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1Red.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1GreenAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1GreenAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1BlueAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    Ball1BlueAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||

		    Ball1White.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle4Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
		    Ball1Green.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle4Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
		    Ball1Blue.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle4Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

	// Sprite collision checker
	private bool Ball2TouchesPaddle4 () {

		// Ball2 counterpart of Ball1TouchesPaddle4 with identical term lists. Example: with
		// team_gm 0 and Ball2GreenAndRed touching Paddle4Red, the seventh term is the first true
		// one and the method returns true.
		if (Ball2White.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Green.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Yellow.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Red.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2GreenAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2GreenAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2BlueAndYellow.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2BlueAndRed.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||

			Ball2White.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle4Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball2Green.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle4Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball2Blue.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle4Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1) {
			
			return true;
			
		} else { 
			return false; 
		}
		
	}

	// Sprite collision checker
	private bool Paddle1TouchesPaddle3 () {

		// Paddle-to-paddle contact. In team_gm 0 the full-size green and yellow paddles are
		// compared; in team_gm 1 the small green paddles 1 and 3 are compared. A full-size paddle
		// touching a small one is never checked, so that mixed contact returns false.
		if (Paddle1Green.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    SmallPaddle1Green.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle3Green.GetComponent<BoxCollider2D> ()) && team_gm == 1) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

	// Sprite collision checker
	private bool Paddle2TouchesPaddle3 () {

		// Unlike Paddle1TouchesPaddle3, this method has only a team_gm 0 term, so with team_gm 1
		// it returns false whatever the colliders report.
		if (Paddle2Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

	// Sprite collision checker
	private bool Paddle1TouchesPaddle4 () {

		// Also full-size only: Paddle1Green against Paddle4Red when team_gm is 0, and false in
		// every other mode.
		if (Paddle1Green.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

	// Sprite collision checker
	private bool Paddle2TouchesPaddle4 () {

		// Has terms for both modes, like Paddle1TouchesPaddle3: Paddle2Blue against Paddle4Red in
		// team_gm 0, and SmallPaddle2Blue against SmallPaddle4Blue in team_gm 1. Together, the
		// four paddle-pair methods test pairs 1-3 and 2-4 in both modes, and pairs 2-3 and 1-4
		// only in mode 0.
		if (Paddle2Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    SmallPaddle2Blue.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle4Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

}
