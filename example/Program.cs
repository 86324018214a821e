// Plays the engine's part: lays out a level, starts the script on each obstacle, drives the truck into each in turn.
// Usage: dotnet run --project example -- LEVEL SCORE ZOMBIES TAG...
using System;
using System.Collections.Generic;
using UnityEngine;

// Each of the first three arguments must parse as an int or int.Parse throws; every later argument
// becomes one obstacle named and tagged with that argument.
Application.loadedLevel = int.Parse(args[0]);
TruckHealth.score = int.Parse(args[1]);
TruckHealth.zombieKilled = int.Parse(args[2]);
GameObject truck = new GameObject("Truck") { tag = "Truck" };
truck.AddComponent<AudioSource>();
truck.AddComponent<BoxCollider>();
truck.AddComponent<Rigidbody>();
// These objects are created before any Start message, so GameObject.Find, which searches the
// static scene by exact name, can already return them.
new GameObject("blackSprite").AddComponent<dfTweenFloat>();
new GameObject("GameOver").AddComponent<dfTweenFloat>();
new GameObject("Health");
new GameObject("Pause").AddComponent<dfButton>();
dfLabel score = new GameObject("totalscorego").AddComponent<dfLabel>();
dfLabel zombies = new GameObject("zombiekilledgo").AddComponent<dfLabel>();
List<GameObject> obstacles = new List<GameObject>();
foreach (string tag in args[3..])
{
    GameObject obstacle = new GameObject(tag) { tag = tag };
    obstacle.AddComponent<carhitwithblocks>();
    obstacle.AddComponent<AudioSource>();
    obstacle.AddComponent<BoxCollider>();
    obstacle.AddComponent<Rigidbody>();
    obstacles.Add(obstacle);
}
// Start reaches every obstacle before the first collision.
obstacles.ForEach(o => o.SendMessage("Start"));
foreach (GameObject obstacle in obstacles)
{
    obstacle.SendMessage("OnCollisionEnter", new Collision { gameObject = truck });
    // After each collision, every obstacle gets one Update, and only then is the tag printed.
    obstacles.ForEach(o => o.SendMessage("Update"));
    Console.WriteLine(obstacle.name + ": health " + TruckHealth.truckHealth + ", now " + obstacle.tag);
}
// A fully frozen truck body is treated as game over; a label's Text prints as empty unless
// something set it.
if (truck.rigidbody.constraints == RigidbodyConstraints.FreezeAll)
{
    Console.WriteLine("Game over: score " + score.Text + ", zombies killed " + zombies.Text);
}
