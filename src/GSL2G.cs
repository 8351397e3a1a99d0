/*
 * Transition state for normal game mode: activating it starts screen effect 10007 and a coroutine
 * that waits 0.7 seconds, clears roles, releases the environment, then calls PopSwitchGS rather
 * than switching to a new state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GSL2G : GameState
{
    public GSL2G()
    {
        mGameMode = EGameMode.NormalGame;
        mGameState = EGameState.GSL2G;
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
        RoleService.Instance.ClearRole();
        EnvironmentManager.Instance.ReleaseEnvironment();

        // Unlike GSG2L, this teardown leaves monsters and section roads untouched.
        GameStateManager.Instance.PopSwitchGS();
    }
}
