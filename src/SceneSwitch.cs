using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneSwitch : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 2) {
            SceneManager.LoadScene(1);
        }
    }

    public void SwitchScene() {
        // Any value at or below 2 triggers the load, so the next Update loads scene 1.
        timer = 2;
    }
    
    float timer = 10000; 
}
