/*
 * Plays a round against a random opponent. Randomize2 reads the player's "choice", draws cpuChoice
 * in a range set by "lvl", and activates Win, Lose or Draw. choiceShowing then shows both hands
 * from the stored fields, so it belongs after Randomize2.
 */
using UnityEngine;

public class RandomizerRPSLS : MonoBehaviour
{
	public GameObject Win;
	public GameObject Lose;
	public GameObject Draw;

	public GameObject piedraPlayer;
	public GameObject papelPlayer;
	public GameObject tijeraPlayer;
	public GameObject spockPlayer;
	public GameObject lagartoPlayer;

	public GameObject piedraCPU;
	public GameObject papelCPU;
	public GameObject tijeraCPU;
	public GameObject spockCPU;
	public GameObject lagartoCPU;

	public int playerChoice, cpuChoice;

	public void Randomize2()
	{
		Draw.SetActive(false);
		Win.SetActive(false);
		Lose.SetActive(false);

		playerChoice = PlayerPrefs.GetInt("choice");

		// For a lvl other than 1 or 2, cpuChoice keeps its previous value, which is 0 at first.
		switch(PlayerPrefs.GetInt("lvl"))
		{
			case 1:
				cpuChoice = Random.Range(1, 4);
				break;
			case 2:
				cpuChoice = Random.Range(1, 6);
				break;
		}
		
		// The CPU wins when cpuChoice minus playerChoice is 1, -2, 3 or -4. For player 2 against
		// CPU 5 the difference is 3, so Lose shows; for player 5 against CPU 2 it is -3, so Win
		// shows.
		if (cpuChoice == playerChoice)
		{
			Draw.SetActive(true);
		}
		else if ((cpuChoice == playerChoice + 1) || (cpuChoice == playerChoice - 2) || (cpuChoice == playerChoice + 3) || (cpuChoice == playerChoice - 4))
		{
			Lose.SetActive(true);
		}
		else
		{
			Win.SetActive(true);
		}
	}
	public void choiceShowing()
	{
		piedraPlayer.SetActive(false);
		papelPlayer.SetActive(false);
		tijeraPlayer.SetActive(false);
		spockPlayer.SetActive(false);
		lagartoPlayer.SetActive(false);
		
		piedraCPU.SetActive(false);
		papelCPU.SetActive(false);
		tijeraCPU.SetActive(false);
		spockCPU.SetActive(false);
		lagartoCPU.SetActive(false);
	

		switch (playerChoice)
		{
			case 1:
				piedraPlayer.SetActive(true);
				break;
			case 2:
				papelPlayer.SetActive(true);
				break;
			case 3:
				tijeraPlayer.SetActive(true);
				break;
			case 4:
				spockPlayer.SetActive(true);
				break;
			case 5:
				lagartoPlayer.SetActive(true);
				break;
		}
		switch (cpuChoice)
		{
			case 1:
				piedraCPU.SetActive(true);
				break;
			case 2:
				papelCPU.SetActive(true);
				break;
			case 3:
				tijeraCPU.SetActive(true);
				break;
			case 4:
				spockCPU.SetActive(true);
				break;
			case 5:
				lagartoCPU.SetActive(true);
				break;
		}
	}
}
