namespace MiraDex
{
    /// <summary>
    /// Indicate the status of F105.
    /// </summary>
    public enum F105_State : int
    {
        /// <summary>
        /// Not support NFC.
        /// </summary>
        NOT_SUPPORT_NFC = 0,
        /// <summary>
        /// Reader error.
        /// </summary>
        NO_READER = 1,
        /// <summary>
        /// No tag error.
        /// </summary>
        NO_TAG = 2,
        /// <summary>
        /// Resin empty.
        /// </summary>
        RESIN_EMPTY = 3,
        /// <summary>
        /// Wrong tag.
        /// </summary>
        WRONG_TAG = 4
    }

    /// <summary>
    /// Indicate the status of F353.
    /// </summary>
    public enum F353_State : int
    {
        /// <summary>
        /// Wifi has been connected and access to MyTORDATRA API.
        /// </summary>
        WIFI_CONNECT_ACCESS_TORDATRA = 0,
        /// <summary>
        /// Wifi is not connected.
        /// </summary>
        WIFI_NOT_CONNECT = 1,
        /// <summary>
        /// Wifi has been connected but without accessing to MyTORDATRA API.
        /// </summary>
        WIFI_CONNECT_NOT_ACCESS_TORDATRA = 2
    }

    /// <summary>
    /// Indicate the status of F355.
    /// </summary>
    public enum F355_State : int
    {
        /// <summary>
        /// Wifi is not connected.
        /// </summary>
        WIFI_NOT_CONNECT = 1,
        /// <summary>
        /// Wifi has been connected but without internet.
        /// </summary>
        WIFI_CONNECT_NOT_ACCESS_TORDATRA = 2,
        /// <summary>
        /// Send Load Api failed.
        /// </summary>
        SEND_LOAD_API_FAIL = 3,
        /// <summary>
        /// Send ProjectId failed.
        /// </summary>
        SEND_PROJECTID_FAIL = 4,
        /// <summary>
        /// Material RFID error.
        /// </summary>
        MATERIAL_RFID_FAIL = 5
    }

    /// <summary>
    /// Indicate the error status of commands.
    /// </summary>
    public enum FCommandError : int
    {
        /// <summary>
        /// Command send success.
        /// </summary>
        CMDSUCCESS = 0,
        /// <summary>
        /// Take too long time of waiting reply from printer.
        /// </summary>
        NO_RESPONSE = -1,
        /// <summary>
        /// Reply from printer has wrong command id.
        /// </summary>
        WRONG_ID = -2,
        /// <summary>
        /// No reply error.
        /// </summary>
        UNKOWN = -1
    }

    /// <summary>
    /// Indicate the reason of F190 failed.
    /// </summary>
    public enum F190_State : int
    {

        /// <summary>
        /// Driver initial fail
        /// </summary>
        DRV_INITIAL_FAIL = 0,
        /// <summary>
        /// Scan failed
        /// </summary>
        SCAN_REPLY_FAIL = 1,
        /// <summary>
        /// Index out of range
        /// </summary>
        INDEX_OUT_OF_RANGE = 2
    }

    /// <summary>
    /// Indicate the reason of F191 failed.
    /// </summary>
    public enum F191_State : int
    {
        /// <summary>
        /// SSID or key is wrong
        /// </summary>
        SSID_OR_KEY_WRONG = 0x01,
        /// <summary>    
        /// SSID or key is wrong2
        /// </summary>                          
        SSID_OR_KEY_WRONG2 = 0x02,
        /// <summary>
        /// SSID is empty
        /// </summary>
        SSID_EMPTY = 0x03,
        /// <summary>
        /// Cannot connect to wifi device
        /// </summary>
        CONNECT_FAIL = 0x04,
        /// <summary>
        /// Key is empty
        /// </summary>
        KEY_EMPTY = 0x05
    }
}
