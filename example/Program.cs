// The start: does the engine's part.
using Fungus;
using UnityEngine;

Scene scene = new();
// Steps run in story order: the treaty click opens the game, Dave is spoken to twice, and Gaz gets
// the item between his refusal and his continuation.
foreach (System.Action play in new System.Action[]
{
    scene.treaty.OnMouseDown, scene.character.OnMouseDown, scene.dave.StartConvo, scene.dave.StartConvo,
    scene.larry.StartConvo, scene.greenYak.GazContinue, scene.greenYak.GiveItem, scene.greenYak.GazContinue,
    scene.larry.StartConvo, scene.blueCow.GiveItem, scene.treaty.peace, () => scene.sceneManager.ChangeScene("Ending")
})
{
    play();
    // Finishes each block started this step, so none still reports itself executing when the next
    // step runs.
    MonoBehaviour.NextFrame();
}

public class Scene
{
    public Flowchart flowchart = new("Larry", "LarryIntro", "SpokenLarry", "Dave", "SpokenDave",
        "Gaz", "RefusalGaz", "Gaz continued", "Bob Finale");
    public StartGame treaty = new();
    public ConversationStart character = new();
    public DaveConvoManager dave = new();
    public LarryConvoManager larry = new();
    public IfGreenYak greenYak = new();
    public BlueCow blueCow = new();
    public SceneManager sceneManager = new();

    public Scene()
    {
        // All parts share one flowchart, so the block any of them starts is the one the tests
        // read.
        treaty.testFlowChart = character.testFlowChart = greenYak.testFlowChart = flowchart;
        dave.flowchart = larry.flowchart = blueCow.flowchart = flowchart;
        character.characterName = "Dave";
        character.convoManager = new();
        larry.LarryGreenYak = greenYak;
        treaty.colour = new Color { r = 1f, g = 1f, a = 1f };
        character.colour = new Color { r = 1f, a = 1f };
        greenYak.colour = new Color { g = 1f, a = 1f };
        blueCow.colour = new Color { b = 1f, a = 1f };
        character.Start();
    }
}
