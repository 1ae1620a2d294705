/*
 * Treats a conversation as busy while the flowchart's selected block executes or a Fungus menu
 * dialog is active.
 */
using UnityEngine;
using Fungus;
public class ConvoManager : MonoBehaviour
{
    public Block conversationBlock;
    public bool isInConvo(Flowchart flowchart)
    {
        return (flowchart.SelectedBlock.IsExecuting() || MenuDialog.GetMenuDialog().isActiveAndEnabled);
    }
}
