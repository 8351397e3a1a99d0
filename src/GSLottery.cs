/// <summary>
/// The prize-draw state; it keeps the mode that it is given.
/// </summary>
public class GSLottery : GameState
{
    public GSLottery(EGameMode mode)
    {
        mGameMode = mode;
        mGameState = EGameState.GSLottery;
    }
}
