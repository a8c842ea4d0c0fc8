/*
 * Judges a two-player round from PlayerPrefs and shows the result. Compare reads "choice_1",
 * "choice_2" and "turn" into fields and activates one of three result objects. choiceShowing then
 * uses those same fields to show each player's picked hand, so Compare must run first.
 */
using UnityEngine;

public class DetermineWinner : MonoBehaviour
{
	public GameObject Player1Win;
	public GameObject Player2Win;
	public GameObject Draw;

	public GameObject piedraPlayer1;
	public GameObject papelPlayer1;
	public GameObject tijeraPlayer1;
	public GameObject spockPlayer1;
	public GameObject lagartoPlayer1;

	public GameObject piedraPlayer2;
	public GameObject papelPlayer2;
	public GameObject tijeraPlayer2;
	public GameObject spockPlayer2;
	public GameObject lagartoPlayer2;

	public int player1Choice, player2Choice, turn;

	public void Compare()
	{
		// Hiding all three first clears any earlier result, and when turn is not 2 they stay
		// hidden.
		Draw.SetActive(false);
		Player1Win.SetActive(false);
		Player2Win.SetActive(false);

		player1Choice = PlayerPrefs.GetInt("choice_1");
		player2Choice = PlayerPrefs.GetInt("choice_2");
		turn = PlayerPrefs.GetInt("turn");

		if (turn == 2)
		{
			// Player two wins when choice_2 minus choice_1 is 1, -2, 3 or -4. For 2 against 1 the
			// difference is 1, so player two wins; for 3 against 1 it is 2, so player one wins.
			if (player1Choice == player2Choice)
			{
				Draw.SetActive(true);
			}
			else if ((player2Choice == player1Choice + 1) || (player2Choice == player1Choice - 2) || (player2Choice == player1Choice + 3) || (player2Choice == player1Choice - 4))
			{
				Player2Win.SetActive(true);
			}
			else
			{
				Player1Win.SetActive(true);
			}
		}
	}
	public void choiceShowing()
	{
		piedraPlayer1.SetActive(false);
		papelPlayer1.SetActive(false);
		tijeraPlayer1.SetActive(false);
		spockPlayer1.SetActive(false);
		lagartoPlayer1.SetActive(false);

		piedraPlayer2.SetActive(false);
		papelPlayer2.SetActive(false);
		tijeraPlayer2.SetActive(false);
		spockPlayer2.SetActive(false);
		lagartoPlayer2.SetActive(false);

		if (turn == 2)
		{
			switch (player1Choice)
			{
				case 1:
					piedraPlayer1.SetActive(true);
					break;
				case 2:
					papelPlayer1.SetActive(true);
					break;
				case 3:
					tijeraPlayer1.SetActive(true);
					break;
				case 4:
					spockPlayer1.SetActive(true);
					break;
				case 5:
					lagartoPlayer1.SetActive(true);
					break;
			}
			switch (player2Choice)
			{
				case 1:
					piedraPlayer2.SetActive(true);
					break;
				case 2:
					papelPlayer2.SetActive(true);
					break;
				case 3:
					tijeraPlayer2.SetActive(true);
					break;
				case 4:
					spockPlayer2.SetActive(true);
					break;
				case 5:
					lagartoPlayer2.SetActive(true);
					break;
			}
		}
	}
}
