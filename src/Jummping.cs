/*
 * Counts button clicks and shows the running total in a UI Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class Jummping : MonoBehaviour
{
    private int clickCount;
    public Text ValueText;

    public void ButtonClick(){
        clickCount+=1;
        ValueText.text=clickCount.ToString();
    }
}
