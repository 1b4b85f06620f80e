namespace Auction.Numerals
{
    /// <summary>
    /// A word that numbers count, in its three forms (one, two to four, five and more) and its
    /// gender.
    /// </summary>
    public class Countable
    {
        public readonly string One;
        public readonly string Few;
        public readonly string Many;
        public readonly Gender Gender;

        public Countable(string one, string few, string many, Gender gender)
        {
            One = one;
            Few = few;
            Many = many;
            Gender = gender;
        }

        public Countable(string one, string few, string many) : this(one, few, many, Gender.Masculine)
        {
        }
    }
}
