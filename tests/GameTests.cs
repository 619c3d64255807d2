// Each test starts from empty preferences and builds the scene through the example, as the start does.
// They share one class, so they run one at a time: PlayerPrefs is shared.
using System.Diagnostics;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Runs the word-picture game through the console example and checks scores, mute state and the
/// success panel. The masterAllBut helper gives every word but one a score of 5 so that the
/// question is forced, and rightButton finds the click that answers it. The launch helper starts
/// the built example as a new process, so that a fresh start reads the preferences file the test
/// has just written.
/// </summary>
public class GameTests
{
	public GameTests()
	{
		PlayerPrefs.DeleteAll();
	}
	
	/// <summary>
	/// Writes spScore0 to spScore299. With one word at 0, the total is 299 × 5 = 1495, which the
	/// wrong-click test expects.
	/// </summary>
	private static void masterAllBut(int word)
	{
		for (int i = 0; i < 300; i++)
		{
			PlayerPrefs.SetInt("spScore" + i, i == word ? 0 : 5);
		}
	}
	
	/// <summary>
	/// The typed click of a button that shows the word to find.
	/// </summary>
	private static string rightButton()
	{
		// If button 1 does not show column 0 of the current entry, the answer is taken to be on
		// button 2, so the two buttons must show different words.
		return Program.text(Program.game.button1) == Program.game.words[Program.game.globalNumber][0] ? "1" : "2";
	}
	
	/// <summary>
	/// A new launch of the example in its own process, fed the typed clicks; returns what it printed.
	/// </summary>
	private static string launch(string clicks)
	{
		// The child process runs the same assembly's Program in the shared working folder, so it
		// loads the same playerprefs.txt.
		ProcessStartInfo start = new ProcessStartInfo("dotnet", typeof(Program).Assembly.Location)
		{
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			RedirectStandardError = true,
			StandardOutputEncoding = Encoding.UTF8
		};
		using (Process example = Process.Start(start))
		{
			// Error output is drained in the background, so Debug.Log lines cannot fill that pipe
			// and block the child while standard output is read to its end.
			example.BeginErrorReadLine();
			example.StandardInput.Write(clicks);
			// Closing input makes the child's ReadLine return null, which ends its loop even
			// without a quit click.
			example.StandardInput.Close();
			string output = example.StandardOutput.ReadToEnd();
			example.WaitForExit();
			return output;
		}
	}
	
	[Fact]
	public void firstLaunchShowsScoreZeroAndTheQuestionsPictureAndWord()
	{
		Program.load("start");
		wordsPics game = Program.game;
		Assert.Equal(1, PlayerPrefs.GetInt("firstPlay"));
		Assert.Equal(1, PlayerPrefs.GetInt("volume"));
		Assert.Equal("Your Score: 0 / 1500", Program.text(game.score));
		Assert.Same(game.Sprites[game.globalNumber], game.pic.GetComponentInChildren<RawImage>().texture);
		Assert.Contains(game.words[game.globalNumber][0], new[] { Program.text(game.button1), Program.text(game.button2) });
		Assert.True(game.muteButton.activeSelf);
		Assert.False(game.soundButton.activeSelf);
		Assert.Equal(1, AudioListener.volume);
	}
	
	[Fact]
	public void questionsSkipMasteredWordsAndTheSuccessPanelShowsOnce()
	{
		masterAllBut(123);
		Program.load("start");
		wordsPics game = Program.game;
		Assert.Equal(123, game.globalNumber);
		Assert.False(game.finalSuccess.activeSelf);
		// Mastering the last open word leaves create with no word to ask, and the test expects the
		// success panel then.
		PlayerPrefs.SetInt("spScore123", 5);
		game.create();
		Assert.True(game.finalSuccess.activeSelf);
		// Hiding the panel by hand and calling create again shows that it does not come back.
		game.finalSuccess.SetActive(false);
		game.create();
		Assert.False(game.finalSuccess.activeSelf);
	}
	
	[Fact]
	public void replayKeepsTheScoresAndResetStartsAsAFirstLaunch()
	{
		Program.load("start");
		wordsPics first = Program.game;
		PlayerPrefs.SetInt("spScore7", 3);
		Program.click("mute");
		Program.click("replay");
		Assert.NotSame(first, Program.game);
		Assert.Equal("Your Score: 3 / 1500", Program.text(Program.game.score));
		Program.click("reset");
		Assert.Equal(0, PlayerPrefs.GetInt("spScore7"));
		Assert.Equal(1, PlayerPrefs.GetInt("volume"));
		Assert.Equal(1, AudioListener.volume);
		Assert.True(Program.game.muteButton.activeSelf);
		Assert.Equal("Your Score: 0 / 1500", Program.text(Program.game.score));
	}
	
	[Fact]
	public void rateOpensTheStorePageAndQuitEndsTheExample()
	{
		// The replay after quit must do nothing, because the quitting handler has stopped the
		// loop.
		string output = launch("rate\nquit\nreplay\n");
		Assert.Contains("https://play.google.com/store/apps/details?id=", output);
		// The first screen and the one after rate; nothing after quit.
		Assert.Equal(2, output.Split("Your Score:").Length - 1);
	}
	
	[Fact]
	public void aRightClickScoresTheWordAndTheScoreIsKept()
	{
		Program.load("start");
		int word = Program.game.globalNumber;
		Program.click(rightButton());
		Assert.Equal(1, PlayerPrefs.GetInt("spScore" + word));
		Assert.Equal("Your Score: 1 / 1500", Program.text(Program.game.score));
		Program.click("replay");
		Assert.Equal("Your Score: 1 / 1500", Program.text(Program.game.score));
		Assert.Contains("Your Score: 1 / 1500", launch(""));
	}
	
	[Fact]
	public void aWrongClickChangesNoScore()
	{
		// Entry 77 shares its Kurdish word with entry 11: the other button shows neither.
		masterAllBut(77);
		Program.load("start");
		// With entry 77 the only open word, every round asks it, so many rounds test many random
		// partners for the other button.
		for (int i = 0; i < 3000; i++)
		{
			Program.game.create();
			Assert.NotEqual(Program.text(Program.game.button1), Program.text(Program.game.button2));
		}
		// Clicks the button that does not show the word. The total stays at 1495.
		Program.click(rightButton() == "1" ? "2" : "1");
		Assert.Equal("Your Score: 1495 / 1500", Program.text(Program.game.score));
	}
	
	[Fact]
	public void theFifthRightAnswerOfTheLastWordShowsSuccessAndNoWordPassesFive()
	{
		masterAllBut(42);
		Program.load("start");
		for (int i = 0; i < 5; i++)
		{
			Assert.False(Program.game.finalSuccess.activeSelf);
			Program.click(rightButton());
		}
		Assert.True(Program.game.finalSuccess.activeSelf);
		// A sixth right answer for word 42 leaves the total at 1500, so the word's score stays at
		// 5.
		Program.click(rightButton());
		Assert.Equal("Your Score: 1500 / 1500", Program.text(Program.game.score));
	}
	
	[Fact]
	public void muteSilencesTheGameForLaterLaunchesAndSoundBringsItBack()
	{
		Program.load("start");
		Program.click("mute");
		Assert.True(Program.game.soundButton.activeSelf);
		Assert.False(Program.game.muteButton.activeSelf);
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(0, PlayerPrefs.GetInt("volume"));
		// A fresh process starts with the sound button shown, so the mute was read back from the
		// file.
		Assert.Contains("muteButton: hidden | soundButton: shown | volume: 0", launch(""));
		Program.click("sound");
		Assert.False(Program.game.soundButton.activeSelf);
		Assert.True(Program.game.muteButton.activeSelf);
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(1, PlayerPrefs.GetInt("volume"));
	}
}
