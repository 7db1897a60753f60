namespace MiraDex
{
    /// <summary>
    /// Indicate the connect error.
    /// </summary>
    public enum ConncetError : int
    {
        /// <summary>
        /// SUCCESS
        /// </summary>
        SUCCESS = 0,
        /// <summary>
        /// FCMD_FAILED
        /// </summary>
        FCMD_FAILED = 1,
        /// <summary>
        /// NO_DEVICE
        /// </summary>
        NO_DEVICE = 2,
        /// <summary>
        /// OPEN_DEVICE_FAILED
        /// </summary>
        OPEN_DEVICE_FAILED = 3,
        /// <summary>
        /// PRINTFILE_NOT_EXIST
        /// </summary>
        PRINTFILE_NOT_EXIST = 4,
        /// <summary>
        /// STATUS_NOT_IDLE
        /// </summary>
        STATUS_NOT_IDLE = 5,
        /// <summary>
        /// WIFI_DISCONNECT
        /// </summary>
        WIFI_DISCONNECT = 6,
        /// <summary>
        /// WIFI_CONNECT_CANNOT_ACCESS_TO_MY_TORDATRA
        /// </summary>
        WIFI_CONNECT_CANNOT_ACCESS_TO_MY_TORDATRA = 7,
        /// <summary>
        /// SET_LOADAPI_FAILED
        /// </summary>
        SET_LOADAPI_FAILED = 8,
        /// <summary>
        /// SEND_PROJECTID_FAILED
        /// </summary>
        SEND_PROJECTID_FAILED = 9,
        /// <summary>
        /// WRONG_NFC_TAG
        /// </summary>
        WRONG_NFC_TAG = 10,
        /// <summary>
        /// NO_NFC_TAG
        /// </summary>
        NO_NFC_TAG = 11,
        /// <summary>
        /// NOT_SUPPORT_NFC
        /// </summary>
        NOT_SUPPORT_NFC = 12,
        /// <summary>
        /// NO_READER
        /// </summary>
        NO_READER = 13,
        /// <summary>
        /// RESIN_EMPTY
        /// </summary>
        RESIN_EMPTY = 14,
        /// <summary>
        /// MALLOC_FAILED
        /// </summary>
        MALLOC_FAILED = 15,
        /// <summary>
        /// FRAMEBUFFER_ERROR
        /// </summary>
        FRAMEBUFFER_ERROR = 16,
        /// <summary>
        /// WRONG_SSID_OR_PASSWORD
        /// </summary>
        WRONG_SSID_OR_PASSWORD = 17,
        /// <summary>
        /// BCPSCALE_ERROR
        /// </summary>
        BCPSCALE_ERROR = 18,
        /// <summary>
        /// PRINTFILE_ALREADY_EXIST
        /// </summary>
        PRINTFILE_ALREADY_EXIST = 19
    }


    /// <summary>
    /// Indicate the status of printer.
    /// </summary>
    public enum PrinterStatus : int
    {
        /// <summary>
        /// IDLE
        /// </summary>
        IDLE = 0,
        /// <summary>
        /// PRINTING
        /// </summary>
        PRINTING = 1,
        /// <summary>
        /// PAUSE
        /// </summary>
        PAUSE = 2,
        /// <summary>
        /// ERROR_
        /// </summary>
        ERROR_ = 3,
        /// <summary>
        /// PAUSE_BY_COVER
        /// </summary>
        PAUSE_BY_COVER = 4,
        /// <summary>
        /// PAUSE_BY_RESIN_TAG
        /// </summary>
        PAUSE_BY_RESIN_TAG = 5,
        /// <summary>
        /// PRINTING_REFILL
        /// </summary>
        PRINTING_REFILL = 6,
        /// <summary>
        /// PAUSE_BY_FILL_TIMEOUT
        /// </summary>
        PAUSE_BY_FILL_TIMEOUT = 7,
        /// <summary>
        /// PAUSE_BY_OUT_OF_RESIN_VOLUME
        /// </summary>
        PAUSE_BY_OUT_OF_RESIN_VOLUME = 8,
        /// <summary>
        /// PAUSE_BY_WRONG_RESIN_COLOR
        /// </summary>
        PAUSE_BY_WRONG_RESIN_COLOR = 9,
        /// <summary>
        /// WARM_UP
        /// </summary>
        WARM_UP = 10,
        /// <summary>
        /// PAUSE_BY_RESIN_TANK
        /// </summary>
        PAUSE_BY_RESIN_TANK = 11,
        /// <summary>
        /// FINISH_CONFIRM
        /// </summary>
        FINISH_CONFIRM = 12
    }

    
}
