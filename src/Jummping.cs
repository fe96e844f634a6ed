using UnityEngine;
using UnityEngine.UI;

public class Jummping : MonoBehaviour
{
    private int Time;
    public Text ValueText;

    /// <summary>
    /// Each click adds one and shows the new count, so the label reads 1 after the first click.
    /// </summary>
    public void ButtonClick(){
        Time+=1;
        ValueText.text=Time.ToString();
    }
}
