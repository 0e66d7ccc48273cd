/*
 * Declares the enumerations that name the patron reader, book reader, one-card and access-door
 * options of the workstation configuration. Most members carry a System.ComponentModel.Description
 * attribute whose Chinese label can be read back through reflection. Every member has an explicit
 * integer value, so if these enums are stored as integers, those numbers rather than the member
 * names are what must stay fixed.
 */
namespace GALDALIA.Workstaion.Config
{
    /// <summary>
    /// Kinds of device a patron identifies with. The numbers run without gaps from 0 to 7, and
    /// None, as 0, is also what default(ReaderDeviceType) yields.
    /// </summary>
    public enum ReaderDeviceType
    {
        /// <summary>
        /// 无
        /// </summary>
        [System.ComponentModel.Description("无")]
        None = 0,

        /// <summary>
        /// 键盘
        /// </summary>
        [System.ComponentModel.Description("键盘")]
        KeyBoard = 1,

        /// <summary>
        /// MT3
        /// </summary>
        [System.ComponentModel.Description("MT3")]
        MTMT3 = 2,

        /// <summary>
        /// URF
        /// </summary>
        [System.ComponentModel.Description("URF")]
        MTURF = 3,

        [System.ComponentModel.Description("二代证读卡器")]
        IDCard = 4,

        [System.ComponentModel.Description("软键盘")]
        SoftKeyBoard = 5,

        [System.ComponentModel.Description("二维码")]
        QRCode = 6,

        /// <summary>
        /// FromBookReader holds the highest value, 7, so a member appended after it leaves every
        /// existing number unchanged.
        /// </summary>
        [System.ComponentModel.Description("图书读卡器")]
        FromBookReader = 7,
    }

    /// <summary>
    /// Book reader hardware kinds. Sip2Config keeps its readerIdType as a plain int and falls back
    /// to this enum's None, which is 0, when the key is missing.
    /// </summary>
    public enum BookReaderType
    {
        /// <summary>
        /// 无
        /// </summary>
        [System.ComponentModel.Description("无")]
        None = 0,

        /// <summary>
        /// 高频
        /// </summary>
        [System.ComponentModel.Description("高频读卡器")]
        HF = 1,

        /// <summary>
        /// 超高频进口
        /// </summary>
        [System.ComponentModel.Description("超高频读卡器(进口)")]
        EPC_F = 2,

        /// <summary>
        /// 超高频国产
        /// </summary>
        [System.ComponentModel.Description("超高频读卡器(国产)")]
        EPC = 3,

        /// <summary>
        /// 键盘
        /// </summary>
        [System.ComponentModel.Description("键盘")]
        Keyboard = 4,

        /// <summary>
        /// 手持无线高频
        /// </summary>
        [System.ComponentModel.Description("手持无线高频")]
        WIRELESS_HF = 5
    }

    /// <summary>
    /// Unlike the other enums in this file, its members carry no Description attribute, so code
    /// that reads that attribute finds none here.
    /// </summary>
    public enum OneCardType
    {
        None = 0,

        NewCapec = 1,
    }

    /// <summary>
    /// 门禁接口方式
    /// </summary>
    public enum AccessDoorType
    {
        /// <summary>
        /// 高频
        /// </summary>
        [System.ComponentModel.Description("高频")]
        HF = 0,

        /// <summary>
        /// 中新赛克超高频
        /// </summary>
        [System.ComponentModel.Description("超高频")]
        SpzAccessDoor = 1,

        /// <summary>
        /// 中新赛克超高频-II型
        /// </summary>
        [System.ComponentModel.Description("超高频II型")]
        SpzAccessDoor_New = 2,

        /// <summary>
        /// 中新赛克超高频-3.0及以上版本
        /// </summary>
        [System.ComponentModel.Description("超高频III型")]
        SpzAccessDoor_New3 = 3,

        /// <summary>
        /// 中版超高频-串口
        /// </summary>
        [System.ComponentModel.Description("超高频IV型(直连读写器)(串口)")]
        EPC_COM_DOOR_China = 4,

        /// <summary>
        /// 中版超高频-网口
        /// </summary>
        [System.ComponentModel.Description("超高频IV型(直连读写器)(网口)")]
        EPC_NET_DOOR_China = 5,
    }
}
