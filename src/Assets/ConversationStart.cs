/*
 * Clicking this object tints it and runs the flowchart block named by characterName, unless
 * ConvoManager reports a conversation in progress; the started block is then stored on the
 * manager.
 */
using UnityEngine;
using Fungus;

public class ConversationStart : MonoBehaviour
{
    public Color colour;
    public Flowchart testFlowChart;
    public string characterName;
    private Block conversationBlock;
    public ConvoManager convoManager;
    public void Start()
    {
        // Looked up once at startup, so characterName must name an existing block.
        conversationBlock = testFlowChart.FindBlock(characterName);
    }
    public void OnMouseDown()
    {
        if (convoManager.isInConvo(testFlowChart))
        {
            return;
        }
        else
        {
            gameObject.GetComponent<SpriteRenderer>().color = colour;
            StartCoroutine(conversationBlock.Execute());
            convoManager.conversationBlock = conversationBlock;
        }

    }

}
