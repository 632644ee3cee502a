using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.UI;

public class UImanager : MonoBehaviour
{
    public GameObject menuPanel;
    public GameObject gameoverPanel;
    public Text scoreText;
    bool gameOver;
    int score;

    // Start is called before the first frame update
    void Start()
    {
        gameOver = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void gameOverActive()
    {
        gameOver = true;
        // gameoverPanel must be assigned, or this throws; calling again just keeps it active.
        gameoverPanel.SetActive(true);
    }
}
