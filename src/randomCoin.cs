using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

public class randomCoin: MonoBehaviour {

    public float money;       //stores coins getting collected
    public GameObject[] coins;
    private int coinNo;          //randomly select coin
    private Vector3 coinPosition;      //keep x coordinate of coin fixed at left or right
    private float timer = 0.0f;
    public float position_left = -0.1f; //left of the screen
    public float position_right = 1.42f;    //right of the screen
    public float delayTimer = 3.0f;     //delay before each coin is spawned
    public float speed = 5.0f;

    private void Start() {
        timer = delayTimer;
        // Start overwrites any Inspector values for both edges, so editing them in the Inspector
        // has no effect at runtime.
        position_left = -0.1f;     //left of the screen
        position_right = 1.42f;     //right of the screen
        foreach(GameObject coin in coins)
        {
            coin.transform.position = new Vector3(position_left, transform.position.y, transform.position.z);
        }
    }

    private void Update() {
        //perform actions after timer hits 0
        if (timer <= 0)
        {
            int xChanger = Random.Range(0, 2);  //randomly select a number, if 0 -> left side of track, if 1 -> right side of track

            if(xChanger == 0)
            {
                // Integer Random.Range excludes its upper bound, so any index of coins can be picked.
                coinNo = Random.Range(0, coins.Length); //randomly choose an index to pick a coin
                coinPosition = new Vector3(position_left, coins[coinNo].transform.position.y, transform.position.z);    //keep the coin's own height, only the x position changes
                Instantiate(coins[coinNo], coinPosition, transform.rotation);
            }
            else
            {
                coinNo = Random.Range(0, coins.Length); //randomly choose an index to pick a coin
                coinPosition = new Vector3(position_right, coins[coinNo].transform.position.y, transform.position.z);    //keep the coin's own height, only the x position changes
                Instantiate(coins[coinNo], coinPosition, transform.rotation);
            }

            // The float overload includes both bounds; only the first wait uses the Inspector
            // delayTimer, later gaps are 4.5 to 9.5 seconds.
            delayTimer = Random.Range(4.5f, 9.5f);
            timer = delayTimer;
        }

        // Decrementing after the check means a coin spawns on the first frame the timer is already
        // at or below zero.
        timer -= Time.deltaTime;
    }

    public void CoinCollected() {
        money++;
    }
}
