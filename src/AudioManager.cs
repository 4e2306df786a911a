/*
 * Plays an intro clip picked by the active scene's name, then switches to a matching loop clip.
 * Start loads the intro and stores the loop's name; Update polls isPlaying and reloads and replays
 * that loop each time playback stops.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public AudioSource audioManager;
    private string loopName;

    // Start is called before the first frame update
    void Start()
    {
        if (SceneManager.GetActiveScene().name == "Main")
        {
            audioManager.clip = Resources.Load<AudioClip>("Music/mainIntro");
            loopName = "mainLoop";
        }
        else if (SceneManager.GetActiveScene().name == "Title")
        {
            audioManager.clip = Resources.Load<AudioClip>("Music/titleIntro");
            loopName = "titleLoop";
        }

        audioManager.volume = 0.3f;
        audioManager.Play();
        
    }

    // Update is called once per frame
    void Update()
    {
        // Playback stops when the intro ends, and again each time the loop clip finishes.
        if (!audioManager.isPlaying)
        {
            audioManager.clip = Resources.Load<AudioClip>("Music/" + loopName);
            audioManager.Play();
        }
    }
}
