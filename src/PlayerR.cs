/*
 * Rotates the object in fixed steps at start, then by held arrow keys each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerR : MonoBehaviour
{
    public float moveSpeed=2.5f;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(waiter());
    }

   /// <summary>
   /// Five world-space turns of moveSpeed degrees about x and y, one second apart: 12.5 degrees
   /// each with 2.5.
   /// </summary>
   IEnumerator waiter(){
    for (int i = 0; i < 5; i++)
    {
        transform.Rotate(moveSpeed,moveSpeed,0,Space.World);
        yield return new WaitForSeconds(1);
    }
    }

    // Update is called once per frame
    void Update()
    {
        // Separate ifs let arrows combine in one frame, up and down cancelling; deltaTime makes
        // moveSpeed degrees per second about local axes.
        if(Input.GetKey("up"))
        {
            transform.Rotate(moveSpeed*Time.deltaTime,0,0);
            Debug.Log("up was pressed");

        }
        if(Input.GetKey("down")){
            
            transform.Rotate((-1*moveSpeed)*Time.deltaTime,0,0);
            Debug.Log("down was pressed");
        }
         if(Input.GetKey("right")){

            transform.Rotate(0,moveSpeed*Time.deltaTime,0);
            Debug.Log("right was pressed");
        }
        if(Input.GetKey("left")){
            
            transform.Rotate(0, (moveSpeed*-1)*Time.deltaTime,0);
            Debug.Log("left was pressed");
        }
    
    }
}
