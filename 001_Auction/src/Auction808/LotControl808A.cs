/*
 * Variant of LotControl808 that overrides only the result message, again returning null.
 */
namespace Auction.Auction808
{
    public class LotControl808A : LotControl808
    {
        public LotControl808A(Lot lot) : base(lot)
        {
        }

        protected override string GetResultMessage()
        {
            return null;
        }
    }
}
