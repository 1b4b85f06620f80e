/*
 * Carries a user name, a pool timeout, right and left margins and an options string as a fixed set
 * of values. The base class turns this set into @@@-wrapped Base64 text and rebuilds it from that
 * text.
 */
namespace Auction.CommonUtils
{
    [System.Serializable()]
    public class ReportSettings : SerializableAs64BaseString
    {
        private string _userName;
        private int _poolTimeout;
        private int _rightMargin;
        private int _leftMargin;
        private string _options;

        /// <summary>
        /// Leaves both strings null and all three numbers 0. Only the five-argument constructor
        /// sets values, since no property has a setter.
        /// </summary>
        public ReportSettings() { }

        public ReportSettings(string _userName, int _poolTimeout, int _rightMargin, int _leftMargin, string _options)
        {
            this._userName = _userName;
            this._poolTimeout = _poolTimeout;
            this._rightMargin = _rightMargin;
            this._leftMargin = _leftMargin;
            this._options = _options;
        }

        public string UserName
        {
            get { return _userName; }
        }

        public int PoolTimeout
        {
            get { return _poolTimeout; }
        }

        public int RightMargin
        {
            get { return _rightMargin; }
        }

        public int LeftMargin
        {
            get { return _leftMargin; }
        }

        public string options
        {
            get { return _options; }
        }
    }
}
