/*
 * Checks the hangar end to end. Each test launches a Host through Play.Launch with key=value
 * strings and drives it with the command lines the console takes: button names, "key escape", and
 * waits through Host.Play. It then reads scene objects, PlayerPrefs, script statics and console
 * output captured by Play.Output. Each button command runs one frame after its call, so assertions
 * see the state after that frame's Update. Engine state, prefs and statics are process-wide, and
 * xUnit runs a class's tests one after another, so each test relies on a new Host resetting them.
 */
using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The hangar: BASIC with the scene the host builds.
public class HangarTests
{
	/// <summary>
	/// Shared starting entries; most tests pass only the first two, which leaves gold unset.
	/// </summary>
	static readonly string[] Hangar = { "pervyVhod=1", "dostup=1", "gold=2565" };

	/// <summary>
	/// The material's name comes from the placeholder array it was taken from, such as MS11[3].
	/// </summary>
	static string Material(Host host, string part)
	{
		return host.Find(part).GetComponent<Renderer>().material.name;
	}

	static float Bar(Host host, string name)
	{
		return host.Find(name).GetComponent<Scrollbar>().size;
	}

	[Fact]
	public void FreshInstallGetsTheFirstGrantAndTheEarthView()
	{
		Host host = Play.Launch();
		Assert.Equal("150", host.Text("gold"));
		Assert.Equal("1", host.Text("dostup"));
		Assert.Equal(1f, PlayerPrefs.GetFloat("benzin"));
		Assert.Equal(1, PlayerPrefs.GetInt("brona"));
		// Compared to four decimals, since bar sizes come out of float arithmetic.
		Assert.Equal(0.02f, Bar(host, "usk"), 4);
		Assert.True(host.Active("earth"));
		Assert.False(host.Active("space"));
		Assert.False(host.Active("camb"));
		Assert.True(Social.localUser.authenticated);
	}

	[Fact]
	public void ALaterLaunchKeepsTheBalanceInsteadOfGrantingAgain()
	{
		Play.Launch();
		PlayerPrefs.SetFloat("gold", 865f);
		// A second Host in the same process plays a later launch: the prefs stay and the statics
		// reset.
		Host host = new Host();
		Assert.Equal("50", host.Text("gold"));
		Assert.Equal("1", host.Text("dostup"));
	}

	[Fact]
	public void ASavedGameShowsItsPartsAndMaterials()
	{
		// s1=2 is expected to show Ship1[1], the index one below the value, and m12=3 to give that
		// part MS12[3].
		Host host = Play.Launch(Hangar[0], Hangar[1], "s1=2", "m12=3", "s5=1");
		Assert.True(host.Active("Ship1[1]"));
		Assert.False(host.Active("Ship1[0]"));
		Assert.Equal("MS12[3]", Material(host, "Ship1[1]"));
		Assert.True(host.Active("Ship6[0]"));
		Assert.True(host.Active("dpocup[1]"));
		Assert.False(host.Active("dpocup[0]"));
		Assert.True(host.Active("space"));
		Assert.False(host.Active("earth"));
	}

	[Fact]
	public void ShipViewPlacesTheShipByItsClass()
	{
		Host host = Play.Launch(Hangar[0], Hangar[1], "s2=1", "s3=1");
		host.Command("ViwSpaceship");
		Assert.Equal(2, PlayerPrefs.GetInt("shipN"));
		// Compared to three decimals, since the position comes out of float arithmetic.
		Assert.Equal(-4.9334f, host.ship.transform.position.x, 3);
		Assert.Equal(15.7332f, host.ship.transform.position.z, 3);
		Assert.True(host.Active("Ship2[0]"));
		Assert.True(host.Active("Ship3[0]"));
	}

	[Fact]
	public void GalaxyViewTogglesWithTheSpaceView()
	{
		Host host = Play.Launch(Hangar);
		PlayerPrefs.SetInt("galaxy", 2);
		host.Command("View");
		Assert.True(host.basic.g2.activeSelf);
		Assert.False(host.Active("space"));
		Assert.True(host.Active("camv"));
		// The second click must undo the first.
		host.Command("View");
		Assert.False(host.basic.g2.activeSelf);
		Assert.True(host.Active("space"));
		Assert.True(host.Active("camb"));
	}

	[Fact]
	public void ColliderFitsTheShipClass()
	{
		Host host = Play.Launch(Hangar[0], Hangar[1], "s2=1");
		host.Command("Col");
		CapsuleCollider capsule = host.ship.GetComponent<CapsuleCollider>();
		Assert.Equal(-38f, capsule.center.z);
		Assert.Equal(38f, capsule.radius);
		Assert.Equal(212f, capsule.height);
	}

	[Fact]
	public void PartPreviewShowsThatPartAloneAndComparesTheBars()
	{
		Host host = Play.Launch(Hangar[0], Hangar[1], "s1=1", "brona1=5");
		// Click converts "3" to ship1's parameter, and the preview shows Ship1[2] alone.
		host.Command("ship1 3");
		Assert.True(host.Active("Ship1[2]"));
		Assert.False(host.Active("Ship1[0]"));
		Assert.Equal(0.1f, Bar(host, "brM"), 4);
		Assert.Equal(0.08f, Bar(host, "br"), 4);
		Assert.True(host.Active("buy"));
		// The second preview replaces the first, which clears brM.
		host.Command("ship2 3");
		Assert.True(host.Active("Ship2[2]"));
		Assert.Equal(0.26f, Bar(host, "brP"), 4);
		Assert.Equal(0f, Bar(host, "brM"));
		Assert.Equal(-2.4667f, host.ship.transform.position.x, 3);
	}

	[Fact]
	public void PreviewButtonsFollowOwnershipAndFitting()
	{
		Host host = Play.Launch(Hangar[0], Hangar[1], "s1=1", "m11=5", "s2=1", "m21=2", "m23=4");
		host.Command("ship2 3");
		// Three previews of differently saved parts expect three different button sets.
		Assert.True(host.Active("_set") && host.Active("Bsell") && !host.Active("buy"));
		host.Command("ship2 1");
		Assert.True(!host.Active("_set") && host.Active("Bsell") && !host.Active("buy"));
		host.Command("ship1 1");
		Assert.True(!host.Active("_set") && !host.Active("Bsell") && !host.Active("buy"));
	}

	[Fact]
	public void ColoursPreviewOnOwnedPartsRevertAndApply()
	{
		Host host = Play.Launch(Hangar[0], Hangar[1], "s1=1", "m11=5", "mGlobal=7");
		// One click with two words gives Color3 the argument 100, which is then read back as
		// cenaC.
		host.Command("Color3 100");
		Assert.Equal("MS11[3]", Material(host, "Ship1[0]"));
		Assert.Equal("MS12[0]", Material(host, "Ship1[1]"));
		Assert.Equal(100f, PlayerPrefs.GetFloat("cenaC"));
		Assert.True(host.Active("buyC"));
		host.Command("ChangeColor");
		Assert.Equal("MS11[5]", Material(host, "Ship1[0]"));
		host.Command("ChangeCG");
		Assert.Equal(7, PlayerPrefs.GetInt("m11"));
		Assert.Equal(0, PlayerPrefs.GetInt("m12"));
	}

	[Fact]
	public void TutorialStartFitsTheFirstPart()
	{
		Host host = Play.Launch();
		host.Command("ForStart");
		Assert.Equal("50", host.Text("gold"));
		Assert.True(host.Active("Ship1[0]"));
		Assert.Equal("MS11[5]", Material(host, "Ship1[0]"));
		Assert.Equal(1, PlayerPrefs.GetInt("s1"));
	}

	[Fact]
	public void AnAdPaysGoldThreeSecondsLater()
	{
		Host host = Play.Launch(Hangar);
		// Output captures what the click prints, here the interstitial's line.
		Assert.Contains("ad shown", Play.Output(() => host.Command("ShowInterstitiale")));
		// 174 frames stay just under three seconds; the next 12 frames reach 3.1 s. The balance is
		// checked against a range, not one value.
		host.Play(2.9f);
		Assert.Equal("150", host.Text("gold"));
		host.Play(0.2f);
		float balance = float.Parse(host.Text("gold"));
		Assert.InRange(balance, 400f, 699f);
		Assert.Equal("1", host.Text("_g"));
	}

	[Fact]
	public void WithinTwentyMinutesOfAnAdTheMinutesLeftAreShown()
	{
		Host host = Play.Launch(Hangar);
		host.Command("ShowInterstitiale");
		// The second ad comes straight after the first and must be refused.
		string output = Play.Output(() => host.Command("ShowInterstitiale"));
		Assert.DoesNotContain("ad shown", output);
		Assert.True(host.Active("AdsNoT"));
		Assert.Equal("Prior to the opening of the next advertising 21 minutes.", host.Text("AdsNot"));
	}

	[Fact]
	public void TheRatePromptComesAfter220SecondsOfPlay()
	{
		Host host = Play.Launch(Hangar);
		// 12000 frames; with 21 s more, the total of 221 s passes 220.
		host.Play(200f);
		Assert.False(host.Active("Mark"));
		host.Play(21f);
		Assert.True(host.Active("Mark"));
	}

	[Fact]
	public void RatingForGoodStopsThePrompt()
	{
		Host host = Play.Launch(Hangar);
		Assert.Contains("open market://details?id=com.example.game", Play.Output(() => host.Command("ShowMark")));
		host.Command("NeVceMark");
		Assert.True(host.Active("Mark"));
		Assert.Contains("open market://", Play.Output(() => host.Command("VceMark")));
		Assert.False(host.Active("Mark"));
		host.Command("NeVceMark");
		// After VceMark, even 221 s brings no prompt.
		host.Play(221f);
		Assert.False(host.Active("Mark"));
	}

	[Fact]
	public void LeaderboardAndAchievementPagesOpenForTheSignedInPlayer()
	{
		Host host = Play.Launch(Hangar[0], Hangar[1], "polet=51000");
		Assert.Contains("leaderboard " + LB.leaderboard_the_distance + ": 3", Play.Output(() => host.Command("Lb")));
		Assert.Contains("leaderboard " + LB.leaderboard_the_distance + ": 3", Play.Output(() => host.Command("lbb")));
		Assert.Contains("achievements shown", Play.Output(() => host.Command("Ach")));
	}

	[Fact]
	public void TheDistanceIsReportedEvery20Seconds()
	{
		Host host = Play.Launch(Hangar[0], Hangar[1], "polet=34000");
		host.Play(21f);
		// 21 s passes one 20-second report; the board is read straight from Social.
		Assert.Contains("leaderboard " + LB.leaderboard_the_distance + ": 2", Play.Output(() => Social.ShowLeaderboardUI()));
	}

	[Fact]
	public void EscapeTogglesTheExitDialogAndPausesTheRun()
	{
		Host host = Play.Launch(Hangar);
		// key escape runs one frame; the sound line is printed by AudioSource.Play with the clip's
		// name.
		Assert.Contains("sound op", Play.Output(() => host.Command("key escape")));
		Assert.True(host.Active("Exit") && host.Active("Exit1"));
		Assert.Equal(1, runer.st);
		Assert.True(KvestTime.stop);
		Assert.Contains("sound cl", Play.Output(() => host.Command("key escape")));
		Assert.False(host.Active("Exit"));
		Assert.Equal(0, runer.st);
		Assert.False(KvestTime.stop);
	}

	[Fact]
	public void ExitDialogButtons()
	{
		Host host = Play.Launch(Hangar);
		host.Command("_Ope");
		Assert.Equal(1, runer.st);
		host.Command("_Close");
		Assert.Equal(0, runer.st);
		host.Command("_cancel");
		Assert.True(host.Active("Exit"));
		host.Command("_cancel");
		Assert.False(host.Active("Exit"));
		PlayerPrefs.SetInt("sound", 1);
		// With sound=1, none of these clicks or keys prints anything.
		Assert.Equal("", Play.Output(() => { host.Command("_Ope1"); host.Command("_Close1"); host.Command("key escape"); }));
		host.Command("_exit");
		Assert.True(Application.quit);
		// The file is checked right after _exit, so that click itself must save the prefs.
		Assert.Contains("sound=1", File.ReadAllText(PlayerPrefs.path));
	}

	[Fact]
	public void InfoTextsFollowTheSystemLanguage()
	{
		Host host = Play.Launch(Hangar);
		// systemLanguage reads LANG on every access, so changing it between clicks switches the
		// texts. The variable is process-wide, hence the switch back to en_US.
		Environment.SetEnvironmentVariable("LANG", "ru_RU.UTF-8");
		host.Command("goldddd");
		host.Command("materialssss");
		Assert.Equal("На вашем счету 150 000 G$.", host.Text("golddd"));
		Assert.Equal("У вас 1 разнообразных материалов.", host.Text("materialsss"));
		Assert.True(host.Active("_golddd") && host.Active("_materialsss"));
		Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
		host.Command("goldddd");
		host.Command("materialssss");
		Assert.Equal("You have 150 000 G$ on your account.", host.Text("golddd"));
		Assert.Equal("You have 1 different materials.", host.Text("materialsss"));
	}

	[Fact]
	public void ControlChoiceIsSaved()
	{
		Host host = Play.Launch(Hangar);
		// Each choice must reach both runer.aks and the saved aks.
		host.Command("Tupravl");
		Assert.Equal(1, runer.aks);
		Assert.Equal(1, PlayerPrefs.GetInt("aks"));
		Assert.True(host.Active("upr"));
		host.Command("Aupravl");
		Assert.Equal(0, runer.aks);
		Assert.Equal(0, PlayerPrefs.GetInt("aks"));
		Assert.False(host.Active("upr"));
	}

	[Fact]
	public void ShareSetsZ()
	{
		Host host = Play.Launch(Hangar);
		host.Command("viewShare");
		Assert.Equal(1, PlayerPrefs.GetInt("z"));
	}
}
