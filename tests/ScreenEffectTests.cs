/*
 * Builds the effect of every row of the settings file through ScreenEffectManager, then checks its
 * settings, its timed hiding, and that asking again reuses the effect and its object; also checks
 * an unknown id and an effect whose asset is missing.
 */
using System;
using System.Xml.Linq;
using UnityEngine;
using Xunit;

public class ScreenEffectTests
{
    public ScreenEffectTests()
    {
        Scene.Start();
    }

    [Fact]
    public void EveryRowCreatesItsEffectWhichShowsHidesAndShowsAgain()
    {
        XDocument config = XDocument.Parse(Resources.Load<TextAsset>(ScreenEffectManager.CONFIG_PATH).text);
        foreach (XElement row in config.Root.Elements())
        {
            // Lets the previous row's hide wait end before this row starts.
            PlayerLoop.Step(5f);
            ScreenEffect effect = ScreenEffectManager.Instance.CreateScreenEffect((int)row.Attribute("id"));
            Assert.Equal((string)row.Attribute("Class"), effect.GetType().Name);
            Assert.Equal((float)row.Attribute("EffectTime"), effect.pEffectTime);
            Assert.Equal((string)row.Attribute("EffectPath"), effect.pEffectPath);
            GameObject shown = effect.pEffectObject;
            Assert.True(shown.activeSelf);

            // With EffectTime 1, the object is still shown at 0.9s and hidden at 1.1s.
            PlayerLoop.Step(effect.pEffectTime - 0.1f);
            Assert.True(shown.activeSelf);
            PlayerLoop.Step(0.2f);
            Assert.False(shown.activeSelf);

            // A second request returns the cached effect and shows the same object again.
            Assert.Same(effect, ScreenEffectManager.Instance.CreateScreenEffect((int)row.Attribute("id")));
            Assert.Same(shown, effect.pEffectObject);
            Assert.True(shown.activeSelf);
        }
    }

    [Fact]
    public void AnIdWithNoRowOrAPathWithNoAssetGivesNoObject()
    {
        Assert.Null(ScreenEffectManager.Instance.CreateScreenEffect(99999));

        ParamTable row = new ParamTable();
        row.SetValue("EffectTime", "0.5");
        row.SetValue("EffectPath", "Effects/Missing");
        ScreenEffect effect = new SE_Win();
        effect.Init(row);
        effect.CreateEffect();
        // The wait runs out with no object to hide.
        PlayerLoop.Step(1f);
        Assert.Null(effect.pEffectObject);
    }
}
