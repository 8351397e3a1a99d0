/*
 * Transition state for normal game mode: activating it starts screen effect 10007 and a coroutine
 * that waits 0.7 seconds, then clears roles, hides monsters and section roads, releases the
 * environment, and switches to a new lottery state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GSG2L : GameState
{
    public GSG2L()
    {
        mGameMode = EGameMode.NormalGame;
        mGameState = EGameState.GSG2L;
    }

    public override void SwitchGS()
    {
        base.SwitchGS();
    }

    protected override void OnActivity()
    {
        base.OnActivity();

        ScreenEffectManager.Instance.CreateScreenEffect(10007);
        
        GameInterface.Instance.DoCoroutine(new MonoCoroutine(SwitchBattle), null);
    }

    protected override void OnDeactivity()
    {
        base.OnDeactivity();
    }

    IEnumerator SwitchBattle(ParamTable pt)
    {
        yield return new WaitForSeconds(0.7f);
        EnterBattleSpace();
    }

    void EnterBattleSpace()
    {
        RoleService.Instance.ClearRole();
        MonsterManager.Instance.HideMonster();
        CreateSectionManager.Instance.HideSectionRoad();
        EnvironmentManager.Instance.ReleaseEnvironment();

        // The lottery state receives mGameMode, which the constructor set to NormalGame.
        GameStateManager.Instance.SwitchGS(new GSLottery(mGameMode));
    }
}
