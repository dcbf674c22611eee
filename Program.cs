// The engine's part: builds the scene, starts it, sends the buttons' messages and runs the frames.
using System.Linq;
using System.Threading;
using UnityEngine;

/// <summary>
/// Builds one game object with four script components, a RaycastPoint child and three hidden loads,
/// broadcasts Start and then each command-line argument as a method name, sends Update every 1.5
/// seconds with Escape released, and finally prints the ad slots and active loads.
/// </summary>
class Program {
	static void Main(string[] args){
		var game = new GameObject("Game");
		var adsManager = game.AddComponent<AdsManager>();
		game.AddComponent<Ads>();
		game.AddComponent<StartAppBackPlugin>();
		var truck = game.AddComponent<Truck>();
		game.transform.children.Add(new GameObject("RaycastPoint").transform);
		truck.loads = Enumerable.Range(1, 3).Select(i => new GameObject("Load " + i)).ToList();
		truck.loads.ForEach(load => load.SetActive(false));

		Object.Send("Start");
		foreach (var message in args)
			Object.Send(message);
		int frames = 0;
		// Runs until Application.Quit clears isPlaying; without that it never ends.
		while (Application.isPlaying) {
			Thread.Sleep(1500);
			Time.deltaTime = 1.5f;
			Input.keyUp = KeyCode.Escape;
			Object.Send("Update");
			frames++;
		}
		var loadsOn = string.Join(", ", truck.loads.Where(load => load.activeSelf).Select(load => load.name));
		System.Console.WriteLine(frames + " frames; banner " + adsManager.banner + "; native ad " + adsManager.nativeAd + "; full-screen ad " + adsManager.fullScreen + "; loads on " + loadsOn);
	}
}
