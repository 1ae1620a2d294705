/*
 * The first click runs the "Larry" block and sets the object's scale to 2; later clicks are
 * ignored. peace tints the sprite.
 */
using UnityEngine;
using Fungus;
public class StartGame : MonoBehaviour
{
    public Color colour;

    public Flowchart testFlowChart;
    bool clicked = false;

    public void peace()
    {
        gameObject.GetComponent<SpriteRenderer>().color = colour;
    }

    public void OnMouseDown()
    {
        if (clicked)
        {
            return;
        }
        else
        {
            StartCoroutine(testFlowChart.FindBlock("Larry").Execute());
            transform.localScale = new Vector3(2f, 2f, 2f);
            // Once set, later clicks return early and never restart the block.
            clicked = true;
        }

    }
}
