// Plain stand-in for Fungus: a block writes its name in place of its dialogue.
using System.Collections;
using System.Linq;
using UnityEngine;

namespace Fungus;

public class Flowchart
{
    readonly Block[] blocks;
    public Block SelectedBlock;

    public Flowchart(params string[] blockNames)
    {
        blocks = blockNames.Select(name => new Block { flowchart = this, BlockName = name }).ToArray();
        SelectedBlock = blocks[0];
    }

    public Block FindBlock(string blockName)
    {
        return blocks.FirstOrDefault(block => block.BlockName == blockName);
    }
}

public class Block
{
    internal Flowchart flowchart;
    bool executing;
    public string BlockName;

    public bool IsExecuting()
    {
        return executing;
    }

    public IEnumerator Execute()
    {
        executing = true;
        flowchart.SelectedBlock = this;
        System.Console.WriteLine(BlockName);
        yield return null;
        executing = false;
    }
}

public class MenuDialog : MonoBehaviour
{
    static readonly MenuDialog menuDialog = new();

    public static MenuDialog GetMenuDialog()
    {
        return menuDialog;
    }
}
