/*
 * Holds SerNum, ProductName, LicLevel and MachineId as readonly values. The four-argument
 * constructor sets them once, and they travel as text through the base class's Base64 methods.
 */
namespace Auction.CommonUtils
{
    [System.Serializable()]
    public class UserInfo : SerializableAs64BaseString
    {
        private readonly string _serNum;
        private readonly string _productName;
        private readonly int _licLevel;
        private readonly string _machineId;

        /// <summary>
        /// Leaves all three strings null and LicLevel at 0.
        /// </summary>
        public UserInfo() { }

        public UserInfo(string _serNum, string _productName, int _licLevel, string _machineId)
        {
            this._serNum = _serNum;
            this._productName = _productName;
            this._licLevel = _licLevel;
            this._machineId = _machineId;
        }

        public string SerNum
        {
            get { return _serNum; }
        }

        public string ProductName
        {
            get { return _productName; }
        }

        public int LicLevel
        {
            get { return _licLevel; }
        }

        public string MachineId
        {
            get { return _machineId; }
        }
    }
}
