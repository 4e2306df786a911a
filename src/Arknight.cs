using UnityEngine;
using UnityEngine.UI;

public class Arknight : MonoBehaviour
{
    public AudioSource soundPlayer;
    public AudioClip [] arknights;

    // Start is called before the first frame update
    void Start()
    {
        // The int overload of Random.Range excludes the max, so every index is valid; an empty
        // array makes this throw.
        int clipIndex = UnityEngine.Random.Range(0, arknights.Length);
        soundPlayer.clip = arknights[clipIndex];
        soundPlayer.Play();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
