namespace Auction.Numerals
{
    /// <summary>
    /// Grammatical gender of the word a number counts.
    /// </summary>
    public enum Gender
    {
        Masculine,
        Feminine
    }
}
