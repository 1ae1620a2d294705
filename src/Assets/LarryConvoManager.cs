/*
 * StartConvo runs "LarryIntro" on the first call, then "SpokenLarry" once LarryGreenYak's item is
 * given, else "Larry".
 */
using UnityEngine;
using Fungus;
public class LarryConvoManager : MonoBehaviour
{
    bool hadConvo = false;
    public Flowchart flowchart;
    public IfGreenYak LarryGreenYak;
    public void StartConvo()
    {
        // LarryGreenYak must be assigned; its IfGreenYakTrue flag is set by that component's
        // GiveItem.
        if (LarryGreenYak.IfGreenYakTrue == true && hadConvo == true)
        {
            StartCoroutine(flowchart.FindBlock("SpokenLarry").Execute());
        }
        else if(hadConvo == false)
        {
            hadConvo = true;
            StartCoroutine(flowchart.FindBlock("LarryIntro").Execute());
        }
        else
        {
            StartCoroutine(flowchart.FindBlock("Larry").Execute());
        }
    }
}
