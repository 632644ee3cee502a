using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the static Time and scene, never run in parallel.
public class JobTests
{
    [Fact]
    public void TrackScrollsWithTime()
    {
        GameObject track = new GameObject();
        Renderer renderer = track.AddComponent<Renderer>();
        track.AddComponent<trackMoved>().speedd = 0.5f;
        Time.time = 4f;
        track.SendMessage("Update");
        // At speed 0.5 and 4 s the expected y offset is 4 × 0.5 = 2, with x staying 0.
        Assert.Equal(new Vector2(0f, 2f), renderer.material.mainTextureOffset);
    }

    [Fact]
    public void CoinsSpawnAtEitherEdgeAfterTheDelays()
    {
        GameObject spawner = new GameObject();
        spawner.transform.position = new Vector3(5f, 2f, 7f);
        randomCoin script = spawner.AddComponent<randomCoin>();
        script.coins = new[] { new GameObject { name = "a" }, new GameObject { name = "b" }, new GameObject { name = "c" }, new GameObject { name = "d" } };
        spawner.SendMessage("Start");
        // Start is expected to put the last coin at the left edge, x −0.1, at the spawner's height
        // and depth.
        Assert.Equal(new Vector3(-0.1f, 2f, 7f), script.coins[3].transform.position);
        // Moving the spawner after Start checks that spawns keep the y 2 and z 7 read at Start
        // instead of following it to y 9.
        spawner.transform.position = new Vector3(5f, 9f, 7f);

        // 0.125 is exact in binary, so frame × 0.125 reaches exactly 3 s at frame 24; the 9600
        // frames cover 1200 s.
        Time.deltaTime = 0.125f;
        List<float> times = new List<float>();
        HashSet<string> coinsAndEdges = new HashSet<string>();
        for (int frame = 0; frame < 9600; frame++)
        {
            Time.time = frame * Time.deltaTime;
            int before = GameObject.scene.Count;
            spawner.SendMessage("Update");
            if (GameObject.scene.Count == before)
                continue;
            // The spawn is the object appended during this Update, found at the old scene count.
            Vector3 at = GameObject.scene[before].transform.position;
            Assert.Contains(at.x, new[] { -0.1f, 1.42f });
            Assert.Equal(new Vector3(at.x, 2f, 7f), at);
            coinsAndEdges.Add(GameObject.scene[before].name + at.x);
            times.Add(Time.time);
        }
        Assert.Equal(3f, times[0]);
        for (int i = 1; i < times.Count; i++)
            Assert.InRange(times[i] - times[i - 1], 4.5f, 9.5f + Time.deltaTime);
        // Four coins times two edges: each coin must have appeared at both x values.
        Assert.Equal(8, coinsAndEdges.Count);
    }

    [Fact]
    public void CollectingACoinAddsOneToMoney()
    {
        randomCoin script = new GameObject().AddComponent<randomCoin>();
        script.CoinCollected();
        script.CoinCollected();
        Assert.Equal(2f, script.money);
    }

    [Fact]
    public void GameOverShowsThePanel()
    {
        UImanager manager = new GameObject().AddComponent<UImanager>();
        manager.gameoverPanel = new GameObject();
        manager.gameoverPanel.SetActive(false);
        FieldInfo gameOver = typeof(UImanager).GetField("gameOver", BindingFlags.NonPublic | BindingFlags.Instance);
        manager.gameOverActive();
        Assert.True((bool)gameOver.GetValue(manager));
        Assert.True(manager.gameoverPanel.activeSelf);
        // Start must clear the private flag again.
        manager.gameObject.SendMessage("Start");
        Assert.False((bool)gameOver.GetValue(manager));
    }
}
