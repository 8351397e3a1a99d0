using System.Collections.Generic;

/// <summary>
/// Holds the current state. A switch remembers the state that it leaves, so that a pop can go
/// back to it; a jump goes through GSLoading, which forgets them.
/// </summary>
public class GameStateManager : Singleton<GameStateManager>
{
    GameState mCurrentGS = null;
    GameState mJumpTarget = null;
    Stack<GameState> mSwitchStack = new Stack<GameState>();

    public GameState pCurrentGS
    {
        get { return mCurrentGS; }
    }

    public void SwitchGS(GameState gs)
    {
        if (mCurrentGS != null)
            mSwitchStack.Push(mCurrentGS);
        SetCurrentGS(gs);
        gs.SwitchGS();
    }

    /// <summary>
    /// Does nothing when no switch is remembered.
    /// </summary>
    public void PopSwitchGS()
    {
        if (mSwitchStack.Count == 0)
            return;
        SetCurrentGS(mSwitchStack.Pop());
        mCurrentGS.SwitchGS();
    }

    public void ClearSwitchGS()
    {
        mSwitchStack.Clear();
    }

    public void JumpGS(GameState target)
    {
        mJumpTarget = target;
        SetCurrentGS(new GSLoading());
        mCurrentGS.JumpGS();
    }

    //GSLoading在清除资源后调用
    public void JmpToGS()
    {
        SetCurrentGS(mJumpTarget);
        mJumpTarget = null;
        mCurrentGS.JumpGS();
    }

    void SetCurrentGS(GameState gs)
    {
        if (mCurrentGS != null)
            mCurrentGS.Deactivity();
        mCurrentGS = gs;
    }
}
