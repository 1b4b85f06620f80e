/*
 * Lot state whose start price and price step are always zero, whatever the lot; it adds no fields.
 */
using System;
using System.Windows.Forms;

namespace Auction.Auction585
{
    [Serializable]
    public class LotState585 : LotState
    {
        #region Методы, переопределенные в производных классах
        protected override decimal GetStartPrice()
        {
            return 0;
        }
        protected override decimal GetStepValue()
        {
            return 0;
        }
        #endregion
    }
}
