namespace Auction.Auction67
{
    /// <summary>
    /// Lot-panel variant for auction 67, where bids are investment amounts that the tenant accepts
    /// or rejects; status text is written to ЛОТ.StateInfo.
    /// </summary>
    public class LotControl67 : LotControl
    {
        public LotControl67(Lot lot) : base(lot)
        {
        }

        /// <summary>
        /// The control's lot, which Factory67 gives as a Lot67.
        /// </summary>
        private Lot67 ЛОТ
        {
            get { return (Lot67)_lot; }
        }

        public void PriceNotAcceptedByArendator()
        {
            this.ЛОТ.StateInfo = "ПРЕДЛОЖЕННАЯ СУММА ИНВЕСТИЦИЙ НЕ ПРИНЯТА АРЕНДАТОРОМ.";
        }

        public void PriceAcceptedByArendator()
        {
            this.ЛОТ.StateInfo = "ПРЕДЛОЖЕННАЯ СУММА ИНВЕСТИЦИЙ ПРИНЯТА АРЕНДАТОРОМ.";
        }
        
        protected override void UpdateControls()
        {
        }

        public override void Initialize()
        {
            base.Initialize();
        }
        
        public override void PriceAccepted(int bidder, decimal price)
        {
            base.PriceAccepted(bidder, price);
        }

        /// <summary>
        /// Runs the base rejection handling first, then overwrites ЛОТ.StateInfo, so the text from
        /// УменьшитьШаг is what remains shown.
        /// </summary>
        public override void PriceNotAccepted()
        {
            base.PriceNotAccepted();

            this.УменьшитьШаг();
        }

        /// <summary>
        /// A negative ИзменениеШагаРоста shows the warning; zero or positive clears ЛОТ.StateInfo to an
        /// empty string.
        /// </summary>
        public void УменьшитьШаг()
        {
            if (this.ЛОТ.ИзменениеШагаРоста  < 0)
                this.ЛОТ.StateInfo = "ПРЕДЛОЖЕННАЯ ПРИГЛАШЕННЫМ УЧАСТНИКОМ СУММА ЗА ЛОТ МЕНЬШЕ ЗАПУЩЕННОГО НОВоГО ФОРМАТА. УМЕНЬШИТЕ и повторите!";
            else
                this.ЛОТ.StateInfo = ""; 
         }


        
    }
}
