/*
 * Plays one level outside Unity: it seeds the saved coin total, calls the level's Awake and
 * Update, loads scene 1, then presses Escape and fires a mission trigger, printing each result.
 */
using UnityEngine;

// Does Unity's part for one level.
PlayerPrefs.SetInt("totalCoin", 120);
var level = Program.Level();
level.SendMessage("Awake");
level.SendMessage("Update");
Console.WriteLine(level.levelcoin.text + " coins");
level.StartLoading(1);
Console.WriteLine(level.loadingText.text + ", scene " + Application.loadedLevel);
Input.held = KeyCode.Escape;
level.SendMessage("Update");
Console.WriteLine("menu scene " + Application.loadedLevel);
new missionlclear().SendMessage("OnTriggerEnter", new Collider());

partial class Program
{
	public static levelmanager Level()
	{
		var canvas = new GameObject("loading");
		// The loading object starts inactive, and the stub's GameObject.Find skips inactive
		// objects.
		canvas.SetActive(false);
		return new() { levelcoin = new(), loadingText = new(), loadingCanvas = canvas, source = new() { clip = new() }, loadingImg = new() };
	}
}
