using UnityEngine;

public class DrawTen_Button : MonoBehaviour
{
    public GameObject tenDrawUI;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void TenDraw() {
        // Check before subtracting so jade never goes negative; the panel opens only when the 6000
        // was paid.
        if (GachaDraw.jade >= 6000) {
            GachaDraw.jade -= 6000;
            tenDrawUI.SetActive(true);
        }
    }
}
