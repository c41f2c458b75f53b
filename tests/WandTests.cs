/*
 * Drives one shared Scene through Frame and checks the space-separated status line it returns. The
 * scene is static, so time, sprites and clips carry over between Run calls and across tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WandTests
{
	static Scene scene = new Scene();
	static string[] spells = { "spell_01", "spell_02", "spell_03" };

	// runs the frames as the start does; the last line's fields: arg, wand, back, clip, pitch, playing
	static string[] Run(params string[] args)
	{
		string line = null;
		foreach (string arg in args) line = scene.Frame(arg);
		return line.Split(' ');
	}

	[Fact]
	public void WaveLightsTheWandAndPlaysASpellPitchedByTheHold()
	{
		Assert.Equal("wand_dark", Run("0")[1]);
		// Each hold is the seconds between press and release; a 0.2-second hold keeps pitch 1,
		// while a 4-second one gives 2.35.
		foreach (var (hold, pitch) in new[] { ("0.2", "1"), ("1.5", "1.5"), ("4", "2.35") })
		{
			Assert.Equal("wand", Run("press", hold)[1]);
			string[] line = Run("release");
			Assert.Equal("wand_dark", line[1]);
			Assert.Equal(pitch, line[4]);
			Assert.Equal("True", line[5]);
		}
		// Sixty press and release pairs must between them play all three clips and no other.
		Assert.Equal(spells, Enumerable.Range(0, 60).Select(i => Run("press", "release")[3]).Distinct().OrderBy(name => name));
	}

	[Fact]
	public void EnginePlaysTheSecondClip()
	{
		string[] line = Run("engine");
		Assert.Equal("spell_02", line[3]);
		Assert.Equal("True", line[5]);
	}

	[Fact]
	public void BackChangesToEachOfTheThreeBackgrounds()
	{
		Assert.Equal(new[] { "Back_01", "Back_02", "Back_03" }, Enumerable.Range(0, 60).Select(i => Run("back")[2]).Distinct().OrderBy(name => name));
	}

	[Fact]
	public void OnlyEscapeQuits()
	{
		Run("a");
		Assert.False(Application.quit);
		Run("escape");
		Assert.True(Application.quit);
	}
}
