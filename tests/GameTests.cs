// The game's jobs, run through the example host as it loads the scenes and presses their buttons.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// PlayerPrefs is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game through Host, as a player would: each test loads Main Menu, presses buttons by
/// handler name, then checks the scene, PlayerPrefs values and which objects are shown. Expected
/// round results come from the hands table and beats pairs, not from the game's scripts.
/// PlayerPrefs and Application.quitRequested stay set between tests, so several tests first set the
/// values they later check.
/// </summary>
public class GameTests
{
	/// <summary>
	/// Slot 0 is never played, so hand numbers 1 to 5 index the names directly; for example, 3 is
	/// "tijera".
	/// </summary>
	static readonly string[] hands = { "", "piedra", "papel", "tijera", "spock", "lagarto" };

	/// <summary>
	/// Who beats whom: paper covers rock, rock crushes scissors, scissors cut paper, rock crushes lizard, lizard poisons
	/// Spock, Spock smashes scissors, scissors decapitate lizard, lizard eats paper, paper disproves Spock, Spock vaporizes rock.
	/// </summary>
	static readonly (int, int)[] beats = { (2, 1), (1, 3), (3, 2), (1, 5), (5, 4), (4, 3), (3, 5), (5, 2), (2, 4), (4, 1) };

	/// <summary>
	/// Capitalizes the name's first letter and adds "Choose"; hand 3 gives "TijeraChoose".
	/// </summary>
	static string Button(int hand)
	{
		return char.ToUpper(hands[hand][0]) + hands[hand].Substring(1) + "Choose";
	}

	/// <summary>
	/// With unequal hands, the first hand wins only when the pair is listed in beats: (2, 1) is
	/// listed, so papel against piedra gives oneWins, while (1, 2) gives twoWins.
	/// </summary>
	static string Outcome(int one, int two, string oneWins, string twoWins)
	{
		return one == two ? "Draw" : beats.Contains((one, two)) ? oneWins : twoWins;
	}

	/// <summary>
	/// Each press runs its handlers in order, and any requested scene loads before the next press.
	/// </summary>
	static Host Start(params string[] presses)
	{
		Host host = new Host();
		host.Load("Main Menu");
		foreach (string press in presses)
		{
			host.Press(press);
		}
		return host;
	}

	[Theory]
	[InlineData("changetoCPU", "playRPS", "RPS scene", 1)]
	[InlineData("changetoPVP", "playRPS", "PVP_RPS scene", 1)]
	[InlineData("changetoCPU", "playRPSLS", "RPSLS scene", 2)]
	[InlineData("changetoPVP", "playRPSLS", "PVP_RPSLS scene", 2)]
	public void ChosenModeStartsTheGame(string mode, string play, string scene, int lvl)
	{
		// Clearing lvl first means the assertion can pass only if the play button set it.
		PlayerPrefs.SetInt("lvl", 0);
		Host host = Start(mode, play);
		Assert.Equal(scene, host.scene);
		Assert.Equal(lvl, PlayerPrefs.GetInt("lvl"));
		// A freshly loaded game scene starts with every GameObject field hidden.
		Assert.Empty(host.Shown);
	}

	[Theory]
	[InlineData("playRPS")]
	[InlineData("playRPSLS")]
	public void NoModeShowsTheAlert(string play)
	{
		// With gameMode cleared, the play button leaves the scene unchanged and shows only the
		// alert.
		PlayerPrefs.SetInt("gameMode", 0);
		Host host = Start(play);
		Assert.Equal("Main Menu", host.scene);
		Assert.Equal(new[] { "alerta" }, host.Shown);
	}

	[Fact]
	public void RulesMenuAndQuit()
	{
		Host host = Start("openRules");
		Assert.Equal("Reglas", host.scene);
		host.Press("BackToMenu");
		Assert.Equal("Main Menu", host.scene);
		// Cleared first, because an earlier test may already have set this flag.
		Application.quitRequested = false;
		host.Press("Quit");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void HandGoesToTheModesSlot()
	{
		PlayerPrefs.SetInt("choice", 0);
		Start("changetoCPU", "playRPS", "TijeraChoose");
		Assert.Equal(3, PlayerPrefs.GetInt("choice"));

		// Preloaded with 5 so that the later check for 0 shows that entering the scene resets it.
		PlayerPrefs.SetInt("choice_2", 5);
		Host host = Start("changetoPVP", "playRPSLS");
		Assert.Equal(0, PlayerPrefs.GetInt("choice_2"));
		// Each tuple holds a button, the slot it should fill, the expected hand and the expected
		// turn.
		foreach ((string press, string slot, int hand, int turn) in new[] { ("SpockChoose", "choice_1", 4, 1), ("LagartoChoose", "choice_2", 5, 2), ("PapelChoose", "choice_1", 2, 1) })
		{
			host.Press(press);
			Assert.Equal((hand, turn), (PlayerPrefs.GetInt(slot), PlayerPrefs.GetInt("turn")));
		}
	}

	[Theory]
	[InlineData("playRPS", 3)]
	[InlineData("playRPSLS", 5)]
	public void RandomHandReachesEveryHand(string play, int count)
	{
		Host host = Start("changetoCPU", play);
		HashSet<int> drawn = new HashSet<int>();
		// Over 200 draws, missing any one of 5 hands has a chance of about 5 × 0.8^200.
		for (int i = 0; i < 200; i++)
		{
			host.Press("RandChoose");
			drawn.Add(PlayerPrefs.GetInt("choice"));
		}
		Assert.Equal(Enumerable.Range(1, count), drawn.OrderBy(x => x));
	}

	[Theory]
	[InlineData("playRPS", 3)]
	[InlineData("playRPSLS", 5)]
	public void RoundAgainstTheComputer(string play, int count)
	{
		Host host = Start("changetoCPU", play);
		RandomizerRPSLS game = host.scripts.OfType<RandomizerRPSLS>().Single();
		HashSet<int> drawn = new HashSet<int>();
		for (int round = 0; round < 200; round++)
		{
			int hand = round % count + 1;
			// Player hand, computer draw and display run as one press; hand cycles through 1 to
			// count as the round number grows.
			host.Press(Button(hand) + " Randomize2 choiceShowing");
			int cpu = game.cpuChoice;
			drawn.Add(cpu);
			Assert.Equal(new[] { Outcome(hand, cpu, "Win", "Lose"), hands[hand] + "Player", hands[cpu] + "CPU" }, host.Shown);
		}
		Assert.Equal(Enumerable.Range(1, count), drawn.OrderBy(x => x));
	}

	[Fact]
	public void TwoPlayerRound()
	{
		Host host = Start("changetoPVP", "playRPSLS");
		for (int one = 1; one <= 5; one++)
		{
			for (int two = 1; two <= 5; two++)
			{
				host.Press(Button(one) + " Compare choiceShowing");
				// Only one hand is in, so nothing shows until the second player chooses.
				Assert.Empty(host.Shown);
				host.Press(Button(two) + " Compare choiceShowing");
				Assert.Equal(new[] { Outcome(one, two, "Player1Win", "Player2Win"), hands[one] + "Player1", hands[two] + "Player2" }, host.Shown);
			}
		}
	}
}
