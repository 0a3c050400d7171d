using UnityEngine;
using UnityEngine.UI;

public class fruit : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void frbt()
    {
        // The market: scheme opens the store listing directly in the Android store app.
        Application.OpenURL("market://details?id=com.fenlador.fruit");
    }
    public void rate()
    {
        Application.OpenURL("market://details?id=com.fenlador.cookie");
    }
    void update()
    {
        
    }
}
