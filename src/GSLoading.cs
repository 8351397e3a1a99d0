/*
 * Loading state in UI mode: when jumped to, it runs a coroutine that clears switch control,
 * unloads level resources and then calls JmpToGS.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GSLoading : GameState
{
    private const string SCENE_NAME = "LoadingScreen";
    public GSLoading()
    {
        mGameMode = EGameMode.UI;
        mGameState = EGameState.GSLoading;
    }

    public override void JumpGS()
    {
        base.JumpGS();

        GameInterface.Instance.DoCoroutine(new MonoCoroutine(ClearResources), null);
    }

    protected override void OnGameStateGoingUnload()
    {
        base.OnGameStateGoingUnload();
    }

    IEnumerator ClearResources(ParamTable pt)
    {
        GameStateManager.Instance.ClearSwitchGS();//清除切换的控制
        // Yielding 0 resumes on the next frame, so each step gets its own frame.
        yield return 0;
        GameInterface.Instance.OnLevelGoingUnload();//清除资源
        yield return 0;
        GameStateManager.Instance.JmpToGS();
    }
}
