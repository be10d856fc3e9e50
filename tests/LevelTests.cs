/*
 * Tests levelmanager and missionlclear against the stubs. Each test builds its level through
 * Program.Level, drives it with SendMessage and reads its fields or the stubs' static state. That
 * static state includes prefs, input, scene index, ad count and the object list.
 */
using UnityEngine;

[TestClass]
public class LevelTests
{
	levelmanager level = Program.Level();

	[TestMethod]
	public void AwakeTurnsSoundOn()
	{
		level.SendMessage("Awake");
		Assert.AreEqual(1f, level.source.volume);
	}

	[TestMethod]
	public void UpdateShowsSavedCoins()
	{
		PlayerPrefs.SetInt("totalCoin", 7);
		level.SendMessage("Update");
		Assert.AreEqual("7", level.levelcoin.text);
	}

	[TestMethod]
	public void StartLoadingFillsAndLoadsScene()
	{
		level.StartLoading(2);
		// Find returns only active objects, so this expects StartLoading to have activated the
		// canvas that Program.Level made inactive.
		Assert.AreEqual(level.loadingCanvas, GameObject.Find("loading"));
		Assert.AreEqual("100 %", level.loadingText.text);
		Assert.AreEqual(1f, level.loadingImg.fillAmount);
		Assert.AreEqual(2, Application.loadedLevel);
	}

	[TestMethod]
	public void EscapePlaysSoundShowsAdAndLoadsMenu()
	{
		// Starting from scene 2 makes the later check for scene 0 show that a load happened.
		Application.loadedLevel = 2;
		Input.held = KeyCode.Escape;
		level.SendMessage("Update");
		level.SendMessage("Update");
		Assert.IsTrue(level.source.isPlaying);
		Assert.AreEqual(1, AdsCotroller.shown);
		Assert.AreEqual(0, Application.loadedLevel);
	}

	[TestMethod]
	public void TriggerClearsOnlyWhileNoFailedPanel()
	{
		var clear = new missionlclear();
		// While this active panel can be found, no clear is expected. Once it is deactivated, a
		// clear with time stopped is expected.
		var failed = new GameObject("Missonfaild");
		clear.SendMessage("OnTriggerEnter", new Collider());
		Assert.IsFalse(missionlclear.isgamecomplate);
		failed.SetActive(false);
		clear.SendMessage("OnTriggerEnter", new Collider());
		Assert.IsTrue(missionlclear.isgamecomplate);
		Assert.AreEqual(0f, Time.timeScale);
	}
}
