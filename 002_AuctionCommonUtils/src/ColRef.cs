namespace CommonUtils
{
    /// <summary>
    /// Column indexes of the auction grids.
    /// </summary>
    public static class ColRef
    {
        public const int LotState = 2;
        public const int TimeLeft = 3;
    }
}
