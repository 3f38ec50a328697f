/*
 * Title screen: loads saved music and sound flags into GlobalSettings, starts music if enabled,
 * loads the Game scene on request and quits on Escape.
 */
using UnityEngine;

public class TitleManager : MonoBehaviour
{
	public AudioSource MusicSource;
	private void Awake()
	{
		GlobalSettings.Music = PlayerPrefsX.GetBool("Music", true);
		GlobalSettings.Audio = PlayerPrefsX.GetBool("Audio", true);

		if(GlobalSettings.Music)
		{
			MusicSource.Play();
		}
	}

	public void LoadGame()
	{
		Application.LoadLevel("Game");
	}

	private void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
}
