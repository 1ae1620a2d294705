using System;
using System.IO;
using Fungus;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit builds a new instance per test, so each test starts from a fresh Scene.
/// </summary>
public class GameTests : Scene
{
    string Played(Action play)
    {
        play();
        MonoBehaviour.NextFrame();
        // An action that starts no block leaves the previous name here.
        return flowchart.SelectedBlock.BlockName;
    }

    static Color Colour(MonoBehaviour behaviour)
    {
        return behaviour.gameObject.GetComponent<SpriteRenderer>().color;
    }

    [Fact]
    public void TreatyStartsTheGameOnceAndTakesItsColourAtPeace()
    {
        Assert.Equal("Larry", Played(treaty.OnMouseDown));
        Assert.Equal(2f, treaty.transform.localScale.x);
        treaty.OnMouseDown();
        // The second click starts nothing, so the Larry block stays finished.
        Assert.False(flowchart.SelectedBlock.IsExecuting());
        treaty.peace();
        Assert.Equal(treaty.colour, Colour(treaty));
    }

    [Fact]
    public void ClickingTheCharacterTalksUnlessAConversationIsOn()
    {
        treaty.OnMouseDown();
        Assert.Equal("Larry", Played(character.OnMouseDown));
        MenuDialog.GetMenuDialog().isActiveAndEnabled = true;
        character.OnMouseDown();
        // The menu dialog is one static instance shared by all tests, so the flag must be reset
        // here.
        MenuDialog.GetMenuDialog().isActiveAndEnabled = false;
        // The empty step shows that the click during the menu selected no new block.
        Assert.Equal("Larry", Played(() => { }));
        Assert.Equal("Dave", Played(character.OnMouseDown));
        Assert.Equal(character.colour, Colour(character));
        Assert.Same(flowchart.FindBlock("Dave"), character.convoManager.conversationBlock);
    }

    [Fact]
    public void DaveGreetsOnceThenHasSpoken()
    {
        Assert.Equal("Dave", Played(dave.StartConvo));
        Assert.Equal("SpokenDave", Played(dave.StartConvo));
    }

    [Fact]
    public void LarryAndGazWaitForTheGreenYak()
    {
        Assert.Equal("LarryIntro", Played(larry.StartConvo));
        Assert.Equal("Larry", Played(larry.StartConvo));
        Assert.Equal("Gaz", Played(greenYak.GazContinue));
        Assert.Equal("RefusalGaz", Played(greenYak.GazContinue));
        greenYak.GiveItem();
        Assert.Equal(greenYak.colour, Colour(greenYak));
        Assert.Equal("Gaz continued", Played(greenYak.GazContinue));
        Assert.Equal("SpokenLarry", Played(larry.StartConvo));
    }

    [Fact]
    public void TheBlueCowGivesTheFinale()
    {
        Assert.Equal("Bob Finale", Played(blueCow.GiveItem));
        Assert.Equal(blueCow.colour, Colour(blueCow));
    }

    [Fact]
    public void ChangeSceneLoadsTheNamedScene()
    {
        StringWriter console = new();
        Console.SetOut(console);
        sceneManager.ChangeScene("Ending");
        Assert.Contains("Loading scene Ending", console.ToString());
    }
}
