public class RewardCoin
{
    /// <summary>
    /// The coins a reward video gives; a first launch starts with the same amount.
    /// </summary>
    public static int rewardCoin = 100;
}
