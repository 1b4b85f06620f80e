/*
 * Dialog for entering a price to two decimal places; fPrice is public, so code outside the form
 * can read the entered value.
 */
#region

using System.CodeDom.Compiler;
using System.Windows.Forms;

#endregion

namespace Auction.Auction585
{
    public partial class EnterPrice : Form
    {
        private Button buttonOK;
        private Button buttonCancel;
        private Label label2;
        public NumericUpDown fPrice;

        public EnterPrice()
        {
            InitializeComponent();
        }
    }
}
