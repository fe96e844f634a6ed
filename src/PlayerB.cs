/*
 * Moves the object in fixed steps at start, then by one held key per frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerB : MonoBehaviour
{
    public float moveSpeed = 2.5f;
    void Start()
    {
        StartCoroutine(waiter());
    }

   /// <summary>
   /// Five moveSpeed steps along local x, one second apart: with 2.5, 12.5 units in all.
   /// </summary>
   IEnumerator waiter(){
    for (int i = 0; i < 5; i++)
    {
        transform.Translate(moveSpeed,0,0);
        yield return new WaitForSeconds(1);
    }
    }

    // Update is called once per frame
    void Update()
    {
        
        // Else-if takes one key per frame, W first; D and A move along y. Scaling by
        // Time.deltaTime makes moveSpeed units per second.
        if(Input.GetKey(KeyCode.W))
        {
            transform.Translate(moveSpeed*Time.deltaTime,0,0);
            Debug.Log("W was pressed");

        }else if(Input.GetKey(KeyCode.S)){
            
            transform.Translate((-1*moveSpeed)*Time.deltaTime,0,0);
            Debug.Log("S was pressed");
        }
         else if(Input.GetKey(KeyCode.D)){

            transform.Translate(0,moveSpeed*Time.deltaTime,0);
            Debug.Log("D was pressed");
        }
        else if(Input.GetKey(KeyCode.A)){
            
            transform.Translate(0, (moveSpeed*-1)*Time.deltaTime,0);
            Debug.Log("A was pressed");
        }
    
    }
}
