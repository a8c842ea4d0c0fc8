/*
 * Loads the game scene that matches the stored gameMode, shows alerta when the mode is neither 1
 * nor 2, and records "lvl" for the chosen game.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GoToScene : MonoBehaviour
{
	[SerializeField] private string newRpsGame = "RPS scene";
	[SerializeField] private string newRpsGamePVP = "PVP_RPS scene";
	[SerializeField] private string newRpslsGame = "RPSLS scene";
	[SerializeField] private string newRpslsGamePVP = "PVP_RPSLS scene";
	[SerializeField] private string readRules = "Reglas";

	public int mode;
	public GameObject alerta;
	public void playRPS()
	{
		mode = PlayerPrefs.GetInt("gameMode");
		switch (mode)
		{
			case 1:
				SceneManager.LoadScene(newRpsGame);
				break;
			case 2:
				SceneManager.LoadScene(newRpsGamePVP);
				break;
			// Reached when gameMode holds neither 1 nor 2, for example an unset key, which GetInt
			// reads as 0.
			default:
				alerta.SetActive(true);
				break;
		}

		// Written whichever case ran, so lvl 1 makes later random picks fall in 1 to 3 and lvl 2
		// in 1 to 5.
		PlayerPrefs.SetInt("lvl", 1);
	}

	public void playRPSLS()
	{
		mode = PlayerPrefs.GetInt("gameMode");

		switch (mode)
		{
			case 1:
				SceneManager.LoadScene(newRpslsGame);
				break;
			case 2:
				SceneManager.LoadScene(newRpslsGamePVP);
				break;
			default:
				alerta.SetActive(true);
				break;
		}

		PlayerPrefs.SetInt("lvl", 2);
	}

	public void openRules()
	{
		SceneManager.LoadScene(readRules);
	}
}
