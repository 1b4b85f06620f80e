/*
 * Lot for this auction type that adds nothing to Lot; the constructor just forwards both arguments
 * to the base.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Auction.Auction585
{
    [Serializable]
    public class Lot585 : Lot
    {
        #region Конструктор
        public Lot585(AuctionData data, AuctionData.LotRow lotRow)
            : base(data, lotRow)
        {
        }
        #endregion
    }

}
