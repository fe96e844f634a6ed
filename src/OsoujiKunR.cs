using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OsoujiKunR : MonoBehaviour
{
    public float moveSpeed=0.1f;
    // Press and release both use 2.5, so the lift and the return cancel and the object ends where
    // it started; moveSpeed stays the bobbing's own.
    const float liftSpeed=2.5f;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(waiter());
    }

 /// <summary>
 /// Five up-and-down bobs of 0.1 seconds each, about one second in all.
 /// </summary>
 IEnumerator waiter(){
    for (int i = 0; i < 5; i++)
    {
        transform.Translate(0f,moveSpeed,0f);
        yield return new WaitForSeconds(0.1f);
        transform.Translate(0,-moveSpeed,0);
        yield return new WaitForSeconds(0.1f);
    }
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Space)){
            transform.Translate(0,liftSpeed,0);
            Debug.Log("いけぇオソウジ君！");
        }
        if(Input.GetKeyUp(KeyCode.Space)){
            transform.Translate(0,-liftSpeed,0);
            Debug.Log("おかえりオソウジ君！");
        }
    }
}
