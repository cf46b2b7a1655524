/*
 * Types out a Text label one character at a time. Start queues t1 for 0.1 s later and then sets
 * letterPause to -50. t1 copies the label's text, clears it and starts TypeText, which appends
 * each character after waiting one frame plus letterPause seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class TextArray : MonoBehaviour {

	private string message;
	private Text textComp;
	public float letterPause = 0.1f;

    // Use this for initialization
    void Start () {

        Invoke("t1", 0.1f);
		letterPause = (-50);

    }
     void t1()
    {
        textComp = this.GetComponent<Text>();
        message = textComp.text;
        textComp.text = string.Empty;

        StartCoroutine(TypeText());
        
        
    }
    // Update is called once per frame
    void Update () {
		
	}
    IEnumerator TypeText()
    {
        foreach (char letter in message.ToCharArray())
        {
            textComp.text += letter;
            yield return 0;

            // A non-positive wait ends as soon as it is next checked, so with -50 each letter
            // takes roughly two frames.
            yield return new WaitForSeconds(letterPause);

           
            
        }
    }
}
