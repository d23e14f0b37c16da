// Stand-in for the Unity player: lays out the scene, then hands each typed line to the buttons as a click.
using System;
using UnityEngine;

/// <summary>
/// Awake reaches all scripts before any Start; each click then prints panels, death flag, timeScale
/// and URL.
/// </summary>
public static class Player {
	public static void Main (string[] args) {
		UIController ui = new UIController { mainMenu = new GameObject (), select = new GameObject { activeSelf = false }, store = new GameObject { activeSelf = false } };
		Revive revive = new Revive ();
		MonoBehaviour[] scripts = { ui, revive, new playerBIKEControl (), new SDKManager { InterIds = args } };
		foreach (string message in new[] { "Awake", "Start" })
			foreach (MonoBehaviour script in scripts)
				script.SendMessage (message);
		string click;
		while (!Application.quit && (click = Console.ReadLine ()) != null) {
			ui.SendMessage (click);
			revive.SendMessage (click);
			Console.WriteLine ($"shown:{(ui.mainMenu.activeSelf ? " menu" : "")}{(ui.select.activeSelf ? " select" : "")}{(ui.store.activeSelf ? " store" : "")}"
				+ $"{(revive.gameObject.activeSelf ? " revive" : "")}; dead: {playerBIKEControl.instance.dead}; timeScale: {Time.timeScale}; url: {Application.openedURL}");
		}
	}
}
