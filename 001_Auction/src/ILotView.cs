namespace Auction
{
    /// <summary>
    /// A view of one lot's trade (the trading form, the auctioneer's panel): LotControl attaches
    /// each member to its own update and raises LotEventHandler with every lot event.
    /// </summary>
    public interface ILotView
    {
        void LotEventHandler(object sender, LotEventArgs e);
        void InitView();
        void SetLotName(string value);
        void SetStartPrice(decimal value);
        void SetMinPrice(decimal value);
        void AddBiddersListItem(string value);
        void SetFirstStepPercent(string value);
        void SetLastStepPercent(string value);
        void SetChangeStep(decimal value);
        void SetCurrentStep(decimal value, decimal percent);
        void SetAditionalPrices(decimal[] prices);
        void SetCurrentPrice(decimal value);
        void SetStepN(string value);
        void SetFirstPlaceBidder(string name, string price);
        void SetSecondPlaceBidder(string name, string price);
        void ResetConrol();
        void ShowResult(string commonMsg, string result, string note);
        void HideResult();
        void AppendLog(string s);
        void EnableControls(bool ДляАукциона, bool ДляДействующегоПравообладателя);
    }
}
