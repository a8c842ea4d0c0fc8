/*
 * Closes the application, though in the Unity editor Application.Quit is ignored.
 */
using UnityEngine;

public class QuitGame : MonoBehaviour
{
	public void Quit()
	{
		
		Application.Quit();
		
		Debug.Log("Quit!");
	}
}
