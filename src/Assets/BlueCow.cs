/*
 * GiveItem tints this object's sprite to colour and runs the flowchart's "Bob Finale" block.
 */
using UnityEngine;
using Fungus;

public class BlueCow : MonoBehaviour
{
    public Color colour;
    public Flowchart flowchart;
    public void GiveItem()
    {
        gameObject.GetComponent<SpriteRenderer>().color = colour;
        StartCoroutine(flowchart.FindBlock("Bob Finale").Execute());
    }
}
