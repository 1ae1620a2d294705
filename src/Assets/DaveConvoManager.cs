/*
 * StartConvo runs the "Dave" block on its first call and "SpokenDave" on each later call, tracked
 * by hadConvo.
 */
using UnityEngine;
using Fungus;

public class DaveConvoManager : MonoBehaviour
{
    bool hadConvo = false;
    public Flowchart flowchart;
    public void StartConvo()
    {
        if (hadConvo == true)
        {
            StartCoroutine(flowchart.FindBlock("SpokenDave").Execute());
        }
        else
        {
            hadConvo = true;
            StartCoroutine(flowchart.FindBlock("Dave").Execute());
        }
    }
}
