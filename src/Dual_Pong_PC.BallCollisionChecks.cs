/*
 * Three yes-or-no contact tests over the BoxCollider2D of each coloured variant of ball 1, ball 2
 * and paddle 1. Each is one long chain of terms joined by ||. Because && binds tighter than ||,
 * every term is one pair of objects tested with IsTouching and then a check of one game-mode
 * field, so a term only counts in the mode it names. The chain stops at the first true term.
 * Ball1TouchesBall2 is read by CheckForBallCollisions, and the two paddle tests by
 * CheckTheHitStatusOfBall1AndOr2, which adds its own direction and position limits on top.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour {

	// Sprite collision checker
	bool Ball1TouchesBall2()
	{
		// True when a Ball1 variant touches one of the Ball2 variants it is paired with here while
		// classic_pong_gm is 0. The variants are White, Green, Blue, Yellow, Red and the four
		// two-colour ones (GreenAndYellow, GreenAndRed, BlueAndYellow, BlueAndRed). Every term
		// carries the same classic_pong_gm == 0 check, so for any other value the method returns
		// false whatever touches. The mode check comes after the contact test in each term, so in
		// that case every IsTouching in the chain is still evaluated. Each GetComponent lookup
		// runs again on every call; nothing is kept between frames.
		if (Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Ball2Green.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Ball2Blue.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Ball2Yellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Ball2Red.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Ball2White.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Ball2Green.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Ball2Blue.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Ball2Yellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Ball2Red.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Ball2White.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Ball2Green.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Ball2Blue.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Ball2Yellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Ball2Red.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2White.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Green.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Blue.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Yellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Red.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Ball2White.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Ball2Green.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Ball2Blue.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Ball2Yellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Ball2Red.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2White.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Green.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Blue.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Yellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Red.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2White.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2Green.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2Blue.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2Yellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2Red.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2White.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Green.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Blue.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Yellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2Red.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2White.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2Green.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2Blue.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2Yellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2Red.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2GreenAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndYellow.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Ball2BlueAndRed.GetComponent<BoxCollider2D> ()) && classic_pong_gm == 0)
		{
			// Reached on the first term that holds; the remaining pairs are not tested.
			return true;
		}
		// No listed pair touches, or classic_pong_gm is not 0. CheckForBallCollisions treats this
		// as no collision, and none of its branches can run.
		return false;
	}
			
	// Sprite collision checker
	bool Ball1TouchesPaddle1()
	{
		// True when ball 1 touches paddle 1 in the form that matches team_gm. With team_gm 0 the
		// full-size paddle counts: Paddle1White only against Ball1White, and Paddle1Green against
		// all nine Ball1 variants. With team_gm 1 only SmallPaddle1Green counts, and only the
		// White, Green and Blue variants of ball 1 are tested against it. Any other team_gm value
		// makes every term false. Contact alone is reported; CheckTheHitStatusOfBall1AndOr2 adds
		// its own position limit before it latches anything.
		if (Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Paddle1White.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1White.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1Yellow.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1Red.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball1White.GetComponent<BoxCollider2D> ().IsTouching (SmallPaddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball1Green.GetComponent<BoxCollider2D> ().IsTouching (SmallPaddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball1Blue.GetComponent<BoxCollider2D> ().IsTouching (SmallPaddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 1)
		{
			// One term holds, so the first matching pair ends the check.
			return true;
		}

		// No listed pair touches in the current team_gm, so the caller's condition fails at this
		// operand.
		return false;
	}
		

	// Sprite collision checker
	bool Ball2TouchesPaddle1()
	{
		// Same structure as Ball1TouchesPaddle1, with the Ball2 variants. With team_gm 0,
		// Paddle1White is tested against Ball2White and Paddle1Green against all nine Ball2
		// variants. With team_gm 1, SmallPaddle1Green is tested against Ball2White, Ball2Green and
		// Ball2Blue. In CheckTheHitStatusOfBall1AndOr2 its result only counts while
		// classic_pong_gm is 0.
		if (Ball2White.GetComponent<BoxCollider2D> ().IsTouching (Paddle1White.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2White.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Green.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Blue.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Yellow.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2Red.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2GreenAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2GreenAndRed.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2BlueAndYellow.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2BlueAndRed.GetComponent<BoxCollider2D> ().IsTouching (Paddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
			Ball2White.GetComponent<BoxCollider2D> ().IsTouching (SmallPaddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball2Green.GetComponent<BoxCollider2D> ().IsTouching (SmallPaddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 1 ||
			Ball2Blue.GetComponent<BoxCollider2D> ().IsTouching (SmallPaddle1Green.GetComponent<BoxCollider2D> ()) && team_gm == 1)
		{
			// The first touching pair in the current mode ends the chain.
			return true;
		}

		// No touching pair for this mode, including every call where team_gm is neither 0 nor 1.
		return false;
	}

}
