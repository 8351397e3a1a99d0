public enum EGameMode
{
    NormalGame,
    UI,
}

public enum EGameState
{
    GSG2L,
    GSL2G,
    GSLoading,
    GSLottery,
}

/// <summary>
/// Base of the game states. GameStateManager activates a state through SwitchGS or JumpGS, and
/// reaches its protected hooks through Deactivity and GameStateGoingUnload.
/// </summary>
public class GameState
{
    protected EGameMode mGameMode;
    protected EGameState mGameState;

    public EGameMode pGameMode
    {
        get { return mGameMode; }
    }

    public EGameState pGameState
    {
        get { return mGameState; }
    }

    public virtual void SwitchGS()
    {
        OnActivity();
    }

    public virtual void JumpGS()
    {
        OnActivity();
    }

    public void Deactivity()
    {
        OnDeactivity();
    }

    public void GameStateGoingUnload()
    {
        OnGameStateGoingUnload();
    }

    protected virtual void OnActivity()
    {
    }

    protected virtual void OnDeactivity()
    {
    }

    protected virtual void OnGameStateGoingUnload()
    {
    }
}
