// Plays the engine's part on the console: builds the "start" scene, runs Awake and Start, prints the screen
// and passes typed clicks, one a line, to the buttons' methods.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// The game of the scene loaded last; each load replaces it.
	/// </summary>
	public static wordsPics game;
	
	private static bool playing = true;
	
	static Program()
	{
		SceneManager.loader = load;
		Application.quitting += () => playing = false;
	}
	
	public static void Main()
	{
		load("start");
		Console.WriteLine(screen());
		string line;
		while (playing && (line = Console.ReadLine()) != null)
		{
			click(line);
			if (playing)
			{
				Console.WriteLine(screen());
			}
		}
	}
	
	/// <summary>
	/// Builds the "start" scene, the only one the game has, anew: Awake runs before the fields are set and
	/// Start after.
	/// </summary>
	public static void load(string sceneName)
	{
		game = new wordsPics();
		game.Awake();
		game.button1 = with<Text>();
		game.button2 = with<Text>();
		game.pic = with<RawImage>();
		game.score = with<Text>();
		game.finalSuccess = new GameObject();
		game.finalSuccess.SetActive(false);
		game.muteButton = new GameObject();
		game.soundButton = new GameObject();
		game.soundButton.SetActive(false);
		// The art is missing: each picture is a blank placeholder named for the English word it shows.
		game.Sprites = game.words.Select(word => new Texture { name = word[1] }).ToArray();
		game.Start();
	}
	
	private static GameObject with<T>() where T : Component, new()
	{
		GameObject gameObject = new GameObject();
		gameObject.AddComponent<T>();
		return gameObject;
	}
	
	public static void click(string line)
	{
		switch (line.Trim())
		{
			case "1":
				game.answer(0);
				break;
			case "2":
				game.answer(1);
				break;
			case "mute":
				game.muteSound();
				break;
			case "sound":
				game.playSound();
				break;
			case "replay":
				game.replay();
				break;
			case "reset":
				game.reset();
				break;
			case "rate":
				game.rate();
				break;
			case "quit":
				game.quit();
				break;
		}
	}
	
	public static string screen()
	{
		return "picture: " + game.pic.GetComponentInChildren<RawImage>().texture.name
			+ " | 1: " + text(game.button1)
			+ " | 2: " + text(game.button2)
			+ " | " + text(game.score)
			+ " | success panel: " + shown(game.finalSuccess)
			+ " | muteButton: " + shown(game.muteButton)
			+ " | soundButton: " + shown(game.soundButton)
			+ " | volume: " + AudioListener.volume;
	}
	
	public static string text(GameObject gameObject)
	{
		return gameObject.GetComponentInChildren<Text>().text;
	}
	
	private static string shown(GameObject gameObject)
	{
		return gameObject.activeSelf ? "shown" : "hidden";
	}
}
