using System.Windows.Forms;
using Auction.Domain;

using _67KorpusObjects;
using System.Runtime.CompilerServices;
namespace Auction.Auction67
{
    /// <summary>
    /// Lot-panel variant for auction 67, where bids are investment amounts that the tenant accepts
    /// or rejects; status text is written to ЛОТ.Info.
    /// </summary>
    public class LotControl67 : LotControl
    {
        [MethodImpl (MethodImplOptions.NoInlining)]
        public void PriceNotAcceptedByArendator()
        {
            this.ЛОТ.Info = "ПРЕДЛОЖЕННАЯ СУММА ИНВЕСТИЦИЙ НЕ ПРИНЯТА АРЕНДАТОРОМ.";
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public void PriceAcceptedByArendator()
        {
            this.ЛОТ.Info = "ПРЕДЛОЖЕННАЯ СУММА ИНВЕСТИЦИЙ ПРИНЯТА АРЕНДАТОРОМ.";
        }
        
        [MethodImpl (MethodImplOptions.NoInlining)]
        protected override void UpdateControls()
        {
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
        
        [MethodImpl (MethodImplOptions.NoInlining)]
        public override void PriceAccepted(int bidder, decimal price)
        {
            base.PriceAccepted(bidder, price);
        }

        /// <summary>
        /// Runs the base rejection handling first, then overwrites ЛОТ.Info, so the text from
        /// УменьшитьШаг is what remains shown.
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public override void PriceNotAccepted()
        {
            base.PriceNotAccepted();

            this.УменьшитьШаг();
        }

        /// <summary>
        /// A negative ИзменениеШагаРоста shows the warning; zero or positive clears ЛОТ.Info to an
        /// empty string.
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public void УменьшитьШаг()
        {
            if (this.ЛОТ.ИзменениеШагаРоста  < 0)
                this.ЛОТ.Info = "ПРЕДЛОЖЕННАЯ ПРИГЛАШЕННЫМ УЧАСТНИКОМ СУММА ЗА ЛОТ МЕНЬШЕ ЗАПУЩЕННОГО НОВоГО ФОРМАТА. УМЕНЬШИТЕ и повторите!";
            else
                this.ЛОТ.Info = ""; 
         }


        
    }
}
