/// <summary>
/// Marks the game's milestones. A finished level is marked the way the game marks the others, with
/// an interstitial request.
/// </summary>
public class GamePlayHandlerCity
{
    public static GamePlayHandlerCity instance = new GamePlayHandlerCity();

    public void LevelComplete()
    {
        ConsoliAds.Instance.ShowInterstitial(0);
    }
}
