// Does the engine's part on the stand-in: builds the scene, sends Start and Update, prints what the scripts do.
using System;
using UnityEngine;

GameObject track = new GameObject();
Renderer renderer = track.AddComponent<Renderer>();
track.AddComponent<trackMoved>().speedd = 0.5f;

GameObject spawner = new GameObject();
spawner.transform.position = new Vector3(0.6f, 1f, 3f);
randomCoin coinSpawner = spawner.AddComponent<randomCoin>();
coinSpawner.coins = new GameObject[4];
for (int i = 0; i < 4; i++)
    coinSpawner.coins[i] = new GameObject { name = "coin" + i };

GameObject ui = new GameObject();
UImanager manager = ui.AddComponent<UImanager>();
manager.gameoverPanel = new GameObject();
manager.gameoverPanel.SetActive(false);
ui.AddComponent<ResumeOrReplay>();

// A copy is iterated because Instantiate adds to the scene list, and changing a List while
// enumerating it throws.
foreach (GameObject o in GameObject.scene.ToArray())
    o.SendMessage("Start");
Time.deltaTime = 0.02f;
while (Time.time < 30f)
{
    int before = GameObject.scene.Count;
    foreach (GameObject o in GameObject.scene.ToArray())
        o.SendMessage("Update");
    // New objects are appended to the scene, so indices from the count taken before Update are
    // exactly this frame's spawns.
    for (int i = before; i < GameObject.scene.Count; i++)
        Console.WriteLine($"{Time.time:F2} s: {GameObject.scene[i].name} at {GameObject.scene[i].transform.position}");
    Time.time += Time.deltaTime;
}

coinSpawner.CoinCollected();
coinSpawner.CoinCollected();
manager.gameOverActive();
Console.WriteLine($"track offset {renderer.material.mainTextureOffset}, money {coinSpawner.money}, game-over panel shown: {manager.gameoverPanel.activeSelf}");
