/*
 * Drives the shared GameStateManager through switches, pops and a jump, and checks frame by frame
 * which tagged objects each transition destroys or hides and which state ends current. Each test
 * first steps 5s so that earlier waits end, then adds one fresh object per tag.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameStateTests
{
    GameStateManager mGSM = GameStateManager.Instance;
    GameObject mRole, mMonster, mRoad, mEnvironment;

    public GameStateTests()
    {
        Scene.Start();
        PlayerLoop.Step(5f); // lets the effects and waits of earlier tests end
        mRole = Scene.Tagged(RoleService.TAG);
        mMonster = Scene.Tagged(MonsterManager.TAG);
        mRoad = Scene.Tagged(CreateSectionManager.TAG);
        mEnvironment = Scene.Tagged(EnvironmentManager.TAG);
    }

    [Fact]
    public void G2LShowsTheEffectThenClearsTheSceneAndSwitchesToTheDraw()
    {
        mGSM.SwitchGS(new GSLottery(EGameMode.UI));
        mGSM.SwitchGS(new GSG2L());
        // The G2B copy is active in the scene at once, before any frame runs.
        Assert.Single(Object.FindObjectsOfType<GameObject>(false), g => g.name == "G2B(Clone)");

        PlayerLoop.Step(0.6f);
        Assert.Equal(EGameState.GSG2L, mGSM.pCurrentGS.pGameState);
        Assert.True(Scene.Holds(mRole) && Scene.Holds(mEnvironment) && mMonster.activeSelf && mRoad.activeSelf);

        // Between 0.6s and 0.8s, roles and environment are destroyed, monsters and road are only
        // hidden, and a NormalGame draw becomes current.
        PlayerLoop.Step(0.2f);
        Assert.False(Scene.Holds(mRole) || Scene.Holds(mEnvironment) || mMonster.activeSelf || mRoad.activeSelf);
        Assert.True(Scene.Holds(mMonster) && Scene.Holds(mRoad));
        Assert.IsType<GSLottery>(mGSM.pCurrentGS);
        Assert.Equal(EGameMode.NormalGame, mGSM.pCurrentGS.pGameMode);
    }

    [Fact]
    public void L2GClearsRolesAndEnvironmentThenPopsBack()
    {
        GSLottery previous = new GSLottery(EGameMode.UI);
        mGSM.SwitchGS(previous);
        mGSM.SwitchGS(new GSL2G());

        // By 0.8s, L2G has popped back to the very state it was switched from.
        PlayerLoop.Step(0.8f);
        Assert.False(Scene.Holds(mRole) || Scene.Holds(mEnvironment));
        Assert.True(mMonster.activeSelf && mRoad.activeSelf);
        Assert.Same(previous, mGSM.pCurrentGS);
    }

    [Fact]
    public void JumpGoesThroughLoadingAFrameApartAndForgetsTheSwitches()
    {
        mGSM.SwitchGS(new GSLottery(EGameMode.UI));
        mGSM.SwitchGS(new GSLottery(EGameMode.UI));
        GSLottery target = new GSLottery(EGameMode.NormalGame);
        TextAsset config = Resources.Load<TextAsset>(ScreenEffectManager.CONFIG_PATH);

        mGSM.JumpGS(target);
        // This pop leaves GSLoading current, so the remembered switches are already gone.
        mGSM.PopSwitchGS();
        Assert.Equal(EGameState.GSLoading, mGSM.pCurrentGS.pGameState);
        Assert.Same(config, Resources.Load<TextAsset>(ScreenEffectManager.CONFIG_PATH));

        // The first frame empties the asset cache while the state is still loading; the second
        // frame makes the target current.
        PlayerLoop.Step(0f);
        Assert.Equal(EGameState.GSLoading, mGSM.pCurrentGS.pGameState);
        Assert.NotSame(config, Resources.Load<TextAsset>(ScreenEffectManager.CONFIG_PATH));

        PlayerLoop.Step(0f);
        Assert.Same(target, mGSM.pCurrentGS);
        mGSM.PopSwitchGS();
        Assert.Same(target, mGSM.pCurrentGS);
    }
}
