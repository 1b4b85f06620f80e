// Stand-ins for the networked trading client's window and handlers (CApp), another program that
// nothing here fills. The SellVarStep start page reaches its seller's handler through the trading
// form's container; the handler keeps the id of the auction it is asked to show.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CApp
{
    public class UiHandler
    {
    }

    public class SellerUiHandler : UiHandler
    {
        /// <summary>The id of the auction last asked to be shown.</summary>
        public Guid Shown;

        public void Stage3_FieldView(Guid id)
        {
            Shown = id;
        }
    }

    /// <summary>The handlers of the trading forms, by the form's container.</summary>
    public static class TradeForm_LotSelectUiHndl
    {
        public static readonly Dictionary<object, UiHandler> dicUiHndl = new Dictionary<object, UiHandler>();
    }

    public class TradeForm
    {
        public static readonly TradeForm Object = new TradeForm();
        public readonly object ContainerObject = new object();
    }

    public static class AuctnVarStepCell
    {
        /// <summary>Back colour of a row whose autobid is set.</summary>
        public static readonly Color clrAidSet = Color.LightGreen;
    }
}
