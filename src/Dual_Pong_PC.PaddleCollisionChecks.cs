using UnityEngine;
using UnityEngine.UI;

public partial class Dual_Pong_PC : MonoBehaviour {

	// Sprite Collision 4
	private bool SpriteCollision4 () {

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

			return true;

		} else {
			return false;
		}

	}

	// Sprite Collision 5
	private bool SpriteCollision5 () {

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

	// Sprite Collision 6
	private bool SpriteCollision6 () {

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

	// Sprite Collision 7
	private bool SpriteCollision7 () {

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

	// Sprite Collision 8
	private bool SpriteCollision8 () {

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

	// Sprite Collision 9
	private bool SpriteCollision9 () {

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

	// Sprite Collision 10
	private bool SpriteCollision10 () {

		if (Paddle1Green.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    SmallPaddle1Green.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle3Green.GetComponent<BoxCollider2D> ()) && team_gm == 1) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

	// Sprite Collision 11
	private bool SpriteCollision11 () {

		if (Paddle2Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle3Yellow.GetComponent<BoxCollider2D> ()) && team_gm == 0) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

	// Sprite Collision 12
	private bool SpriteCollision12 () {

		if (Paddle1Green.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

	// Sprite Collision 13
	private bool SpriteCollision13 () {

		if (Paddle2Blue.GetComponent<BoxCollider2D>().IsTouching (Paddle4Red.GetComponent<BoxCollider2D> ()) && team_gm == 0 ||
		    SmallPaddle2Blue.GetComponent<BoxCollider2D>().IsTouching (SmallPaddle4Blue.GetComponent<BoxCollider2D> ()) && team_gm == 1) {
			
			return true;
			
		} else {
			return false;
		}
		
	}

}
