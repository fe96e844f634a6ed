using System.Collections.Generic;
using UnityEngine;

public class Player : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Dictionary<string,BadGuy> BadGuys=new Dictionary<string,BadGuy>();
        BadGuy Gangster=new BadGuy("Harvey",50);
        BadGuy Mag=new BadGuy("Magneto",100);

        // Add throws on a duplicate key, so each key here must be distinct.
        BadGuys.Add("gangster",Gangster);
        BadGuys.Add("mustant",Mag);

        string username="mustant";
        // ContainsKey guards the indexer, which throws when the key is absent.
        if(BadGuys.ContainsKey(username)){
            Debug.Log(BadGuys[username].name);
            Debug.Log(BadGuys[username].power);
        }else{
            Debug.Log("Not Found!!!");
        }

        


    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
