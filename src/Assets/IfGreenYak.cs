/*
 * GiveItem marks the item as given and tints the sprite; GazContinue picks a Gaz block from that
 * flag and hadConvo.
 */
using UnityEngine;
using Fungus;

public class IfGreenYak : MonoBehaviour
{
    public Color colour;
    public bool IfGreenYakTrue;
    public Flowchart testFlowChart;
    public bool hadConvo;


    public void GiveItem()
    {
        // LarryConvoManager also reads this flag to choose Larry's follow-up block.
        IfGreenYakTrue = true;
        gameObject.GetComponent<SpriteRenderer>().color = colour;
    }

    public void GazContinue()
    {
        // While hadConvo is false a call runs "Gaz"; afterwards it runs "Gaz continued" once
        // GiveItem was called, else "RefusalGaz".
        if (IfGreenYakTrue == true && hadConvo == true)
        {
            StartCoroutine(testFlowChart.FindBlock("Gaz continued").Execute());
        }
        else if (hadConvo == false)
        {
            hadConvo = true;
            StartCoroutine(testFlowChart.FindBlock("Gaz").Execute());
        }
        else
        {
            StartCoroutine(testFlowChart.FindBlock("RefusalGaz").Execute());
        }
    }
}
