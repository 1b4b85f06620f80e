namespace Auction.AuctionWin
{
    /// <summary>
    /// Wizard page with the auction's lots, for the auction types that have one.
    /// </summary>
    public class StepLotList : TSWizards.BaseInteriorStep
    {
        /// <summary>
        /// The auction's lots; the wizard binds it to the lot table.
        /// </summary>
        public DataGridViewEx dataGridView;

        /// <summary>
        /// Creates the grid; the page puts it where it wants it.
        /// </summary>
        protected void InitializeComponent()
        {
            dataGridView = new DataGridViewEx { Location = new System.Drawing.Point(23, 50), Size = new System.Drawing.Size(700, 400) };
        }
    }
}
