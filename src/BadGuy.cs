using UnityEngine;

public class BadGuy : MonoBehaviour
{
    public string name;
    public int power;

    /// <summary>
    /// A constructor on a MonoBehaviour only sets these fields; Unity never calls it for scene
    /// objects.
    /// </summary>
    public BadGuy(string newName,int newPower)
    {
        name=newName;
        power=newPower;
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
