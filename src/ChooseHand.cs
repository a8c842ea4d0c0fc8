/*
 * Stores a hand pick in PlayerPrefs: button handlers pass 1 to 5 to setChoice, which writes
 * "choice" when gameMode is 1 or alternates between "choice_1" and "choice_2" when it is 2.
 */
using UnityEngine;

public class ChooseHand : MonoBehaviour
{
	public int counter;
	public int mode;

	// Start is called before the first frame update
	private void Start()
	{
		mode = PlayerPrefs.GetInt("gameMode");
		counter = 3;

		PlayerPrefs.SetInt("choice_1", 0);
		PlayerPrefs.SetInt("choice_2", 0);
	}
	public void setChoice(int x)
	{
		switch (mode)
		{
			case 1:
				counter = 0;
				break;
			case 2:
				// Starting from Start's 3, picks go 1, 2, 1, 2, so the two players alternate.
				counter = counter == 1 ? 2 : 1;
				break;
		}

		switch (counter)
		{
			case 0:
				PlayerPrefs.SetInt("choice", x);
				break;
			case 1:
				PlayerPrefs.SetInt("choice_1", x);
				PlayerPrefs.SetInt("turn", 1);
				break;
			case 2:
				PlayerPrefs.SetInt("choice_2", x);
				PlayerPrefs.SetInt("turn", 2);
				break;
		}
	}

	public void PiedraChoose()
	{
		setChoice(1);
	}

	public void PapelChoose()
	{
		setChoice(2);
	}

	public void TijeraChoose()
	{
		setChoice(3);
	}

	public void SpockChoose()
	{
		setChoice(4);
	}

	public void LagartoChoose()
	{
		setChoice(5);
	}

	public void RandChoose()
	{
		int x = 0;

		switch (PlayerPrefs.GetInt("lvl"))
		{
			case 1:
				// The upper bound is exclusive, so lvl 1 gives 1 to 3 and lvl 2 gives 1 to 5.
				x = Random.Range(1, 4);
				break;
			case 2:
				x = Random.Range(1, 6);
				break;
		}

		setChoice(x);
	}
}
