/*
 * Tests of the runner mode that seed a save through Play.Launch or Play.Run, which write each
 * "key=value" pair into PlayerPrefs and build a Host, then drive it with host commands, frames and
 * timed play. Assertions read scene objects by name, Animator bools and static fields such as
 * runer.kek, runer.Lstop and runerStop.stop. Those statics outlive a single test, which is why the
 * assembly runs tests one at a time. A run normally starts only with a "runon" command after
 * Launch, and a later "runon" ends it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The runner: runer with trR, runerPL, runerStop, sprite and svet, started from the hangar.
public class RunnerTests
{
	/// <summary>
	/// True only when the animator has the bool and it is set, so a bool that was never written
	/// counts as off.
	/// </summary>
	static bool On(Host host, string animator, string name)
	{
		return host.Find(animator).GetComponent<Animator>().bools.TryGetValue(name, out bool on) && on;
	}

	[Fact]
	public void WithoutFuelTheNoFuelPanelShows()
	{
		Host host = Play.Launch("dostup=1", "firstRuner=1");
		host.Command("runon");
		Assert.False(host.Active("nettopliva"));
		// Set after Launch, so the result of the second runon shows the save is read when the
		// command runs, not only at launch.
		PlayerPrefs.SetInt("pervyVhod", 1);
		host.Command("runon");
		Assert.True(host.Active("nettopliva") && host.Active("pl"));
		Assert.Equal(0, runer.kek);
	}

	[Fact]
	public void TheFirstRunAsksForTheControlAndStartsWithIt()
	{
		// With no firstRuner in the save, runon shows the upravlenie prompt and leaves runer.kek
		// at 0 until UprTouch starts the run with aks 0 and stores firstRuner=1.
		Host host = Play.Launch("pervyVhod=1", "dostup=1", "benzin=1");
		host.Command("runon");
		Assert.True(host.Active("upravlenie"));
		Assert.Equal(0, runer.kek);
		host.Command("UprTouch");
		Assert.Equal(1, runer.kek);
		Assert.Equal(0, runer.aks);
		Assert.Equal(1, PlayerPrefs.GetInt("firstRuner"));
		Assert.Equal(3, Play.Obstacles().Length);
	}

	[Fact]
	public void ARunIsSetUpByTheShipClassAndArmour()
	{
		Host host = Play.Run("s2=1", "s3=1", "brona1=3");
		Assert.Equal(1, runer.kek);
		Assert.Equal(22f, host.ship.transform.position.z);
		Assert.Equal(0.0535f, host.ship.transform.localScale.x);
		Assert.Equal("1", host.Text("live"));
		Assert.Equal("0", host.Text("N"));
		Assert.True(host.Active("camr") && host.Active("v4"));
		Assert.False(host.Active("camb") || host.Active("v1"));
		Assert.Equal(0.006f, RenderSettings.fogDensity);
		Assert.Equal(3, Play.Obstacles().Length);
	}

	[Fact]
	public void ShipLightsFollowTheShipClass()
	{
		Host host = Play.Run("s2=1", "s3=1", "s4=1", "s5=1");
		// Checks sv[0] to sv[5]: with s2 to s5 owned, only the last three are lit.
		bool[] lit = Enumerable.Range(0, 6).Select(i => host.Active("sv[" + i + "]")).ToArray();
		Assert.Equal(new[] { false, false, false, true, true, true }, lit);
	}

	[Fact]
	public void TouchDragMovesTheShipWithinTheTrack()
	{
		Host host = Play.Run();
		// The drag moves the ship up and right until it stops at (7, 8, 8), and after lift it
		// stays put.
		host.Command("touch 10 10");
		host.Play(1f);
		Assert.True(host.ship.transform.position.x > 0f && host.ship.transform.position.y > 0f);
		host.Play(5f);
		Assert.Equal(new Vector3(7f, 8f, 8f), host.ship.transform.position);
		host.Command("lift");
		host.Play(1f);
		Assert.Equal(new Vector3(7f, 8f, 8f), host.ship.transform.position);
	}

	[Fact]
	public void TiltMovesTheShipAndSmallShakesDoNot()
	{
		// Launch writes the pairs in order, so the appended firstRuner=0 overwrites Runner's
		// firstRuner=1 and runon shows the control prompt, where UprAKS sets aks to 1.
		Host host = Play.Launch(Play.Runner.Concat(new[] { "firstRuner=0" }).ToArray());
		host.Command("runon");
		host.Command("tilt 0.05 -0.7");
		host.Command("UprAKS");
		Assert.Equal(1, runer.aks);
		Assert.True(host.Active("upr"));
		host.Play(1f);
		// Under the first tilt the ship has not moved after a second.
		Assert.Equal(new Vector3(0f, 0f, 8f), host.ship.transform.position);
		host.Command("tilt 0.5 -0.2");
		host.Play(2f);
		float x = host.ship.transform.position.x;
		Assert.True(x > 0f && host.ship.transform.position.y > 0f);
		// The third tilt keeps x growing while y comes back to 0.
		host.Command("tilt -0.5 0.9");
		host.Play(2f);
		Assert.True(host.ship.transform.position.x > x);
		Assert.Equal(0f, host.ship.transform.position.y);
	}

	[Fact]
	public void EachPassScoresAndPlaysTheQuestSound()
	{
		Host host = Play.Run();
		// Output captures the console, so exactly one "sound op" line means one pass in 9 s.
		string output = Play.Output(() => host.Play(9f));
		Assert.Equal("1", host.Text("N"));
		Assert.Single(output.Split('\n'), l => l == "sound op");
		Assert.Equal("0", host.Text("kvestZv"));
		Assert.Equal(3, Play.Obstacles().Length);
	}

	[Fact]
	public void AHitSpendsAnArmourCharge()
	{
		Host host = Play.Run("brona1=3");
		// Hit aligns the ship with the nearest obstacle by z and plays up to 1200 frames until any
		// runerStop bool turns on.
		host.Hit();
		Assert.Equal(0, PlayerPrefs.GetInt("brrrr"));
		Assert.True(On(host, "runerStop", "left"));
		Assert.True(On(host, "sprite", "sprite"));
		host.Play(1f);
		// live drops from 1 to 0 while Lstop stays 0 and finish stays hidden, so the run goes on.
		Assert.Equal("0", host.Text("live"));
		Assert.Equal("0", host.Text("N"));
		Assert.Equal(0, runer.Lstop);
		Assert.False(host.Active("finish"));
	}

	[Fact]
	public void AHitWithoutArmourEndsTheRunWithTheFinishScreen()
	{
		Host host = Play.Run("reting=340");
		host.Hit();
		Assert.Equal(1, runer.Lstop);
		Assert.True(On(host, "runerStop", "stop"));
		host.Play(2f);
		Assert.True(host.Active("finish"));
		Assert.False(host.Active("v4"));
		// The finish screen shows these values while the stored reting is still the 340 from the
		// save.
		Assert.Equal("0", host.Text("Result"));
		Assert.Equal("10", host.Text("Reting"));
		Assert.Equal("Earned 2 000 G$", host.Text("erned"));
		Assert.Equal(340, PlayerPrefs.GetInt("reting"));
	}

	// The finish blocks of the second and third obstacles show Russian for Ukrainian and
	// Belarusian too, like the first one's.
	[Theory]
	[InlineData(9f, "uk_UA.UTF-8", "Заработано 6 000 G$")]
	[InlineData(13f, "be_BY.UTF-8", "Заработано 10 000 G$")]
	public void TheFinishTextAfterEachObstacleFollowsTheLanguage(float seconds, string lang, string earned)
	{
		Host host = Play.Run();
		// LANG is changed after the run has started, so the finish text takes the language in
		// force when it is built.
		System.Environment.SetEnvironmentVariable("LANG", lang);
		host.Play(seconds);
		host.Hit();
		host.Play(2f);
		Assert.Equal(earned, host.Text("erned"));
	}

	[Fact]
	public void EachScoreGoesToItsOwnLeaderboard()
	{
		Host host = Play.Run("polet=34000");
		host.Play(9f);
		host.Hit();
		host.Play(2f);
		host.Play(10f);
		// Both commands run inside one capture, so each leaderboard line is checked in the same
		// output.
		string boards = Play.Output(() => { host.Command("RATING"); host.Command("Lb"); });
		Assert.Contains("leaderboard " + LB.leaderboard_rating + ": 1", boards);
		Assert.Contains("leaderboard " + LB.leaderboard_the_distance + ": 2", boards);
	}

	[Fact]
	public void EndingTheRunPaysOutAndReturnsToTheHangar()
	{
		Host host = Play.Run("s2=1", "shipN=1");
		host.Play(9f);
		// A second runon ends the run: gold shows 156, the ship is back at its hangar position,
		// the camb and v1 cameras replace camr and v4, and all lights and obstacles are gone.
		host.Command("runon");
		Assert.Equal(0, runer.kek);
		Assert.Equal("156", host.Text("gold"));
		Assert.Equal(-2.4667f, host.ship.transform.position.x, 3);
		Assert.Equal(17.3666f, host.ship.transform.position.z, 3);
		Assert.True(host.Active("camb") && host.Active("v1"));
		Assert.False(host.Active("camr") || host.Active("v4"));
		Assert.DoesNotContain(Enumerable.Range(0, 6), i => host.Active("sv[" + i + "]"));
		Assert.Empty(Play.Obstacles());
		// The run's end stamp and the ad's are on one clock, 5 s apart.
		host.Command("ShowInterstitiale");
		// The range accepts 5 or 6 because the two stamps are whole seconds.
		Assert.InRange(PlayerPrefs.GetInt("TimeAds") - PlayerPrefs.GetInt("TimeLast1"), 5, 6);
	}

	[Fact]
	public void PauseHoldsTheTrack()
	{
		Host host = Play.Run();
		// STO freezes the nearest obstacle and sets KvestTime.stop, and after CON it moves more
		// than 20 units in a second.
		host.Command("STO");
		float z = Play.Obstacles().Min(o => o.transform.position.z);
		host.Play(1f);
		Assert.Equal(z, Play.Obstacles().Min(o => o.transform.position.z));
		Assert.True(KvestTime.stop);
		host.Command("CON");
		host.Play(1f);
		Assert.True(Play.Obstacles().Min(o => o.transform.position.z) < z - 20f);
	}

	[Fact]
	public void ContinuingAfterAnAdRestartsTheTrack()
	{
		Host host = Play.Run();
		host.Play(6f);
		host.Hit();
		host.Play(2f);
		Assert.True(host.Active("finish"));
		// finishCont prints "ad shown", clears Lstop, sets speed between 28 and 29, hides finish
		// and puts every obstacle beyond z 200.
		Assert.Contains("ad shown", Play.Output(() => host.Command("finishCont")));
		Assert.Equal(0, runer.Lstop);
		Assert.InRange(runer.speed, 28f, 29f);
		Assert.False(host.Active("finish"));
		Assert.True(Play.Obstacles().Min(o => o.transform.position.z) > 200f);
		host.Play(0.1f);
		Assert.False(On(host, "runerStop", "stop"));
	}

	[Fact]
	public void AnimationPulsesClearAfterATenthOfASecond()
	{
		Host host = Play.Launch();
		// The statics are set directly, one frame turns the matching bools on, and 0.15 s later
		// all three are off.
		runerPL.Plus = 1;
		sprite.spritee = 1;
		runerStop.left = 1;
		host.Frame();
		Assert.True(On(host, "runerPL", "benz") && On(host, "sprite", "sprite") && On(host, "runerStop", "left"));
		host.Play(0.15f);
		Assert.False(On(host, "runerPL", "benz") || On(host, "sprite", "sprite") || On(host, "runerStop", "left"));
	}

	[Fact]
	public void StopStaysOnUntilStopIsTwo()
	{
		Host host = Play.Launch();
		// While stop is 1 the bool stays on through a whole second, and setting it to 2 clears it
		// on the next frame.
		runerStop.stop = 1;
		host.Play(1f);
		Assert.True(On(host, "runerStop", "stop"));
		runerStop.stop = 2;
		host.Frame();
		Assert.False(On(host, "runerStop", "stop"));
	}
}
