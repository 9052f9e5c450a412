namespace ObraNor
{
    /// <summary>
    /// What a day's reward gives.
    /// </summary>
    public enum RewardType
    {
        Coins
    }
}
