/*
 * Returns to the scene named by MenuScene when BackToMenu is invoked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
	[SerializeField] private string MenuScene = "Main Menu";

	public void BackToMenu()
	{
		SceneManager.LoadScene(MenuScene);
	}
}
