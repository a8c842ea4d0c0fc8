/*
 * Stores the chosen mode under "gameMode", which ChooseHand and GoToScene read.
 */
using UnityEngine;

public class PlayMode : MonoBehaviour
{
	public void changetoCPU()
	{
		// cpu mode = 1
		PlayerPrefs.SetInt("gameMode", 1);
	}
	
	public void changetoPVP()
	{
		// player mode = 2
		PlayerPrefs.SetInt("gameMode", 2);
	}
}
