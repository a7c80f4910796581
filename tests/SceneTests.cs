/*
 * Tests of the scene as the host loads it, driven by typed commands and timed play. One group
 * checks the spacee backdrop copies, which are the spacee clones without trR, as they scroll,
 * recycle and are rebuilt. Others check the camera field of view, the view hint and swipe orbit,
 * and the "key e" fade of the transparent object.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scene as the host loads it, the space backdrop, the camera and the fading object.
public class SceneTests
{
	/// <summary>
	/// The complement of Play.Obstacles, so the two lists split the spacee clones between them.
	/// </summary>
	static GameObject[] Backdrop()
	{
		return Play.Copies("spacee").Where(o => o.GetComponent<trR>() == null).ToArray();
	}

	[Fact]
	public void TheSceneLoadsAndPlaysFromTypedCommands()
	{
		// Launch runs inside Output, so the lines printed by "show" and the message for an unknown
		// command are captured.
		string output = Play.Output(() => {
			Host host = Play.Launch(Play.Runner.Concat(new[] { "brona1=1" }).ToArray());
			foreach (string line in new[] { "wait 1", "show gold", "runon", "wait 12", "show N", "nosuch" }) {
				host.Command(line);
			}
		});
		Assert.Contains("gold active (0, 0, 0) text=\"150\"", output);
		Assert.Contains("N active (0, 0, 0) text=\"2\"", output);
		Assert.Contains("no such command or button: nosuch", output);
	}

	[Fact]
	public void TheBackdropScrollsAndRecyclesItsThreeCopies()
	{
		Host host = Play.Launch(Play.Runner.Concat(new[] { "uskorenie1=49" }).ToArray());
		// Three copies at launch and still three after 23 s, one past z -2500, so copies are
		// reused rather than added, and runon removes them all.
		Assert.Equal(3, Backdrop().Length);
		Assert.InRange(PlayerPrefs.GetInt("galaxy"), 0, 5);
		Assert.Contains("galaxy=" + PlayerPrefs.GetInt("galaxy"), File.ReadAllText(PlayerPrefs.path));
		host.Play(23f);
		Assert.Equal(3, Backdrop().Length);
		Assert.Contains(Backdrop(), o => o.transform.position.z < -2500f);
		host.Command("runon");
		Assert.Empty(Backdrop());
	}

	[Fact]
	public void TurningTheBackdropBackOnShowsTheSavedGalaxyAtTheNewSpeed()
	{
		Host host = Play.Launch("pervyVhod=1", "dostup=1", "uskorenie1=3");
		host.Play(1f);
		// With uskorenie1=3 the front copy is at z 6 after a second, and a second spaceoff
		// rebuilds the backdrop with the g3 child active and the front copy at z 61.
		Assert.Equal(6f, Backdrop().Max(o => o.transform.position.z), 1);
		host.Command("spaceoff");
		Assert.Empty(Backdrop());
		Assert.True(KvestTime.stop);
		PlayerPrefs.SetInt("galaxy", 3);
		PlayerPrefs.SetInt("uskorenie", 50);
		host.Command("spaceoff");
		Assert.False(KvestTime.stop);
		Assert.Contains(GameObject.scene, o => o.name == "g3" && o.activeSelf && o.transform.parent.gameObject.name == "spacee(Clone)");
		host.Play(1f);
		Assert.Equal(61f, Backdrop().Max(o => o.transform.position.z), 0);
	}

	[Fact]
	public void TheCameraZoomsByTheShipClassAndTheSlider()
	{
		Host host = Play.Launch("pervyVhod=1", "dostup=1", "s3=1");
		// Owning s3 stores BBBbak43 as 20 and opens at 65, the slider sets 50 directly, and
		// ForVBzoom without s3 moves the slider to 47 while the field of view stays 50.
		Assert.Equal(20, PlayerPrefs.GetInt("BBBbak43"));
		Assert.Equal(65f, host.camera._camera.fieldOfView);
		host.Command("slider 50");
		Assert.Equal(50f, host.camera._camera.fieldOfView);
		PlayerPrefs.SetInt("s3", 0);
		host.Command("ForVBzoom");
		Assert.Equal(47f, host.camera.sl.value);
		Assert.Equal(50f, host.camera._camera.fieldOfView);
	}

	[Fact]
	public void TheViewShowsItsHintFirstAndThenOrbitsBySwipe()
	{
		Host host = Play.Launch("pervyVhod=1", "dostup=1");
		// Before any zoomChange a swipe leaves the camera still, the first zoomChange shows the
		// ViewS hint and stores priVe=1, and the second shows View while the held touch moves the
		// camera.
		host.Command("touch 100 0");
		host.Play(0.5f);
		Assert.Equal(new Vector3(), host.camera.transform.position);
		host.Command("zoomChange true");
		Assert.True(host.Active("ViewS"));
		Assert.Equal(1, PlayerPrefs.GetInt("priVe"));
		host.Command("zoomChange true");
		Assert.True(host.Active("View"));
		Assert.NotEqual(new Vector3(), host.camera.transform.position);
		host.Command("lift");
		host.Command("zoomChange true");
		Assert.False(host.Active("View") || host.Active("ViewS"));
		Assert.Equal(1, PlayerPrefs.GetInt("z"));
		Vector3 still = host.camera.transform.position;
		host.Command("touch 100 0");
		host.Play(0.5f);
		Assert.Equal(still, host.camera.transform.position);
		host.Command("zoomOOn");
		host.Play(0.1f);
		Assert.NotEqual(still, host.camera.transform.position);
	}

	[Fact]
	public void EFadesTheObjectNearTheShipAndRemovesIt()
	{
		Host host = Play.Launch(Play.Runner);
		GameObject fading = host.Find("transparent");
		// In the hangar, key e sets alpha to 0.99 and removes the collider, and the object is
		// still there at 1.9 s but gone by 2.1 s.
		host.Command("key e");
		Assert.Equal(0.99f, fading.GetComponent<Renderer>().material.color.a, 4);
		Assert.Null(fading.GetComponent<Collider>());
		host.Play(1.9f);
		Assert.Contains(fading, GameObject.scene);
		host.Play(0.2f);
		Assert.DoesNotContain(fading, GameObject.scene);
	}

	[Fact]
	public void EFarFromTheShipDoesNothing()
	{
		Host host = Play.Run();
		GameObject fading = host.Find("transparent");
		// After runon the same key leaves alpha, collider and object unchanged.
		host.Command("key e");
		host.Play(3f);
		Assert.Equal(1f, fading.GetComponent<Renderer>().material.color.a);
		Assert.NotNull(fading.GetComponent<Collider>());
		Assert.Contains(fading, GameObject.scene);
	}
}
