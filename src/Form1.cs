/*
 * Holds the main form's constructor and its form-level state: text buffers and flags for serial
 * traffic, a file stream and writer with line and retry counters, two acknowledgement records, and
 * a table of UBX message class and ID bytes. The constructor builds every control and all event
 * wiring through InitializeComponent. All of these are instance fields, so every handler of this
 * form reads and writes the same copies. Flags start false, counters start at zero and references
 * start null unless an initializer is given.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace G_Rays_I_solnolix
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Must stay the first statement: until it runs, every control field is null and no
            // event handler is attached, so touching a control earlier throws
            // NullReferenceException.
            InitializeComponent();
        }

        #region public Variable
        /// <summary>
        /// Starts as "Eng", so unlike the other string fields it is not null when the form is
        /// constructed.
        /// </summary>
        string strLanguage = "Eng";
        HandleInterfaceUpdateDelegate interfaceUpdateHandler;
        /// <summary>
        /// Public, so code outside this class can read or replace the buffer; it starts null, so
        /// check it before appending or parsing.
        /// </summary>
        public string strNMEAData;
        public string strUBXAckRx;
        public bool Fg_strUBXAckRx;
        public bool Fg_SPConnectorIsOff;
        int u16UBXACKLen;
        TYPE_UBX St_InputUBX;//BINARY RESPONSE DATA//

        bool Fg_IsWBT201;
		#endregion

        #region[Form | Serial Varable]
		#region[Add Save Config Function]
        public bool Fg_checkedListBox1_MouseUp;
		/// <summary>
		/// Kept as fields so an open file can outlive a single handler call; whatever opens fs or
		/// sw must also close it, because Dispose only disposes the components container and the
		/// base form.
		/// </summary>
		System.IO.FileStream fs;
		/// <summary>
		/// The ushort range is 0 to 65535; in the default unchecked context, incrementing 65535
		/// wraps to 0 instead of throwing.
		/// </summary>
		ushort u16SendConfigurationToGPSCount;
		Boolean Fg_NotClearSerialPortBuf;
		/// <summary>
		/// Both records are created by field initializers, so they exist before Form1_Load or any
		/// timer tick reads them.
		/// </summary>
		TYPE_ACK_MSG     ACKED_MSG = new TYPE_ACK_MSG();
		TYPE_ACK_MSG StACK_MSG_For_CMP = new TYPE_ACK_MSG();
		Boolean Fg_SendFileToGpsEnd;
		/// <summary>
		/// A Byte counter: in an unchecked context 255 plus one wraps to 0, so counts above 255
		/// cannot be held here.
		/// </summary>
		Byte u8SendConfigurationToGPSLineCount;
	     System.IO.StreamWriter sw;
	     ushort u16PollCommandForSaveConfigIndex;
	     Boolean Fg_PollCommandForSaveConfig;
		ushort u16ResendCmpareCount;
		ushort u16ResendTimeOutCount;
		#endregion
		#endregion

		#region[Useless---20160330]
		#region[Add for 直接指令發送功能]
		/// <summary>
		/// Class constants (UBX_CLASS_*) and ID constants (UBX_ID_*) pair up by the middle word of
		/// their names, e.g. UBX_CLASS_CFG 0x06 with UBX_ID_CFG_RATE 0x08. ID values repeat across
		/// classes, as 0x01 appears under ACK, AID, CFG, NAV and UPD, so a message is identified
		/// only by its class and ID together.
		/// </summary>
		public const byte UBX_CLASS_ACK = 0x05;
		public const byte UBX_ID_ACK_ACK = 0x01;
		public const byte UBX_ID_ACK_NAK = 0x00;
		public const byte UBX_CLASS_AID = 0x0B;
		public const byte UBX_ID_AID_ALM = 0x30;
		public const byte UBX_ID_AID_DATA = 0x10;
		public const byte UBX_ID_AID_EPH = 0x31;
		public const byte UBX_ID_AID_HUI = 0x02;
		public const byte UBX_ID_AID_INI = 0x01;
		public const byte UBX_ID_AID_REQ = 0x00;
		public const byte UBX_CLASS_CFG = 0x06;
		public const byte UBX_ID_CFG_ANT = 0x13;
		public const byte UBX_ID_CFG_CFG = 0x09;
		public const byte UBX_ID_CFG_DAT = 0x06;
		public const byte UBX_ID_CFG_EKF = 0x12;
		public const byte UBX_ID_CFG_FXN = 0x0E;
		public const byte UBX_ID_CFG_INF = 0x02;
		public const byte UBX_ID_CFG_LIC = 0x80;
		public const byte UBX_ID_CFG_MSG = 0x01;
		public const byte UBX_ID_CFG_NAV2 = 0x1A;
		public const byte UBX_ID_CFG_NMEA = 0x17;
		public const byte UBX_ID_CFG_PRT = 0x00;
		public const byte UBX_ID_CFG_RATE = 0x08;
		public const byte UBX_ID_CFG_RST = 0x04;
		public const byte UBX_ID_CFG_RXM = 0x11;
		public const byte UBX_ID_CFG_SBAS = 0x16;
		public const byte UBX_ID_CFG_TM = 0x10;
		public const byte UBX_ID_CFG_TM2 = 0x19;
		public const byte UBX_ID_CFG_TMODE = 0x1D;
		public const byte UBX_ID_CFG_TP = 0x07;
		public const byte UBX_ID_CFG_USB = 0x1B;
		public const byte UBX_ID_CFG_NAVX5 = 0x23;
		public const byte UBX_ID_CFG_NAV5 = 0x24;
		public const byte UBX_CLASS_INF = 0x04;
		public const byte UBX_ID_INF_DEBUG = 0x04;
		public const byte UBX_ID_INF_ERROR = 0x00;
		public const byte UBX_ID_INF_NOTICE = 0x02;
		public const byte UBX_ID_INF_TEST = 0x03;
		public const byte UBX_ID_INF_USER = 0x07;
		public const byte UBX_ID_INF_WARNING = 0x01;
		public const byte UBX_CLASS_MON = 0x0A;
		public const byte UBX_ID_MON_EXCEPT = 0x05;
		public const byte UBX_ID_MON_HW = 0x09;
		public const byte UBX_ID_MON_IO = 0x02;
		public const byte UBX_ID_MON_IPC = 0x03;
		public const byte UBX_ID_MON_MSGPP = 0x06;
		public const byte UBX_ID_MON_RXBUF = 0x07;
		public const byte UBX_ID_MON_SCHD = 0x01;
		public const byte UBX_ID_MON_TXBUF = 0x08;
		public const byte UBX_ID_MON_USB = 0x0A;
		public const byte UBX_ID_MON_VER = 0x04;
		public const byte UBX_CLASS_NAV = 0x01;
		public const byte UBX_ID_NAV_POSECEF = 0x01;
		public const byte UBX_ID_NAV_POSLLH = 0x02;
		public const byte UBX_ID_NAV_STATUS = 0x03;
		public const byte UBX_ID_NAV_DOP = 0x04;
		public const byte UBX_ID_NAV_SOL = 0x06;
		public const byte UBX_ID_NAV_POSUTM = 0x08;
		public const byte UBX_ID_NAV_VELECEF = 0x11;
		public const byte UBX_ID_NAV_VELNED = 0x12;
		public const byte UBX_ID_NAV_TIMEGPS = 0x20;
		public const byte UBX_ID_NAV_TIMEUTC = 0x21;
		public const byte UBX_ID_NAV_CLOCK = 0x22;
		public const byte UBX_ID_NAV_SVINFO = 0x30;
		public const byte UBX_ID_NAV_DGPS = 0x31;
		public const byte UBX_ID_NAV_SBAS = 0x32;
		public const byte UBX_ID_NAV_EKFSTATUS = 0x40;
		public const byte UBX_CLASS_RXM = 0x02;
		public const byte UBX_ID_RXM_ALM = 0x30;
		public const byte UBX_ID_RXM_EPH = 0x31;
		public const byte UBX_ID_RXM_POSREQ = 0x40;
		public const byte UBX_ID_RXM_RAW = 0x10;
		public const byte UBX_ID_RXM_SFRB = 0x11;
		public const byte UBX_ID_RXM_SVSI = 0x20;
		public const byte UBX_CLASS_TIM = 0x0D;
		public const byte UBX_ID_TIM_SVIN = 0x04;
		public const byte UBX_ID_TIM_TM = 0x02;
		public const byte UBX_ID_TIM_TM2 = 0x03;
		public const byte UBX_ID_TIM_TP = 0x01;
		public const byte UBX_CLASS_UPD = 0x09;
		public const byte UBX_ID_UPD_DOWNL = 0x01;
		public const byte UBX_ID_UPD_EXEC = 0x03;
		public const byte UBX_ID_UPD_MEMCPY = 0x04;
		public const byte UBX_ID_UPD_UPLOAD = 0x02;
		/// <summary>
		/// Members take their values from the byte constants above, which is allowed because const
		/// fields are compile-time constants; changing a constant silently changes the matching
		/// member.
		/// </summary>
		enum EUBX_ID_AID : byte
		{
			EUBX_ID_AID_ALM = UBX_ID_AID_ALM,
			EUBX_ID_AID_DATA = UBX_ID_AID_DATA,
			EUBX_ID_AID_EPH = UBX_ID_AID_EPH,
			EUBX_ID_AID_HUI = UBX_ID_AID_HUI,
			EUBX_ID_AID_INI = UBX_ID_AID_INI,
			EUBX_ID_AID_REQ = UBX_ID_AID_REQ
		}
		enum EUBX_ID_MON : byte
		{
			EUBX_ID_MON_EXCEPT = UBX_ID_MON_EXCEPT,
			EUBX_ID_MON_HW = UBX_ID_MON_HW,
			EUBX_ID_MON_IO = UBX_ID_MON_IO,
			EUBX_ID_MON_IPC = UBX_ID_MON_IPC,
			EUBX_ID_MON_MSGPP = UBX_ID_MON_MSGPP,
			EUBX_ID_MON_RXBUF = UBX_ID_MON_RXBUF,
			EUBX_ID_MON_SCHD = UBX_ID_MON_SCHD,
			EUBX_ID_MON_TXBUF = UBX_ID_MON_TXBUF,
			EUBX_ID_MON_USB = UBX_ID_MON_USB,
			EUBX_ID_MON_VER = UBX_ID_MON_VER
		}
		enum EUBX_ID_UPD : byte
		{
			EUBX_ID_UPD_DOWNL = UBX_ID_UPD_DOWNL,
			EUBX_ID_UPD_EXEC = UBX_ID_UPD_EXEC,
			EUBX_ID_UPD_MEMCPY = UBX_ID_UPD_MEMCPY,
			EUBX_ID_UPD_UPLOAD = UBX_ID_UPD_UPLOAD
		}
		#endregion
		#region [no Build Waring]
		Boolean Fg_textBox_ClassCode;
		Boolean Fg_textBox_IDCode;
		Boolean Fg_textBox_PayloadLength;
		#endregion
		#region [WAIT_FOR__ACK/NAK]
		Boolean Fg_textBox_MemoryPayload;
		#endregion

		#region [BUILD WARING]
		String AppPath;
		#endregion

		#region [NAVX5 ENABLE SBAS]
		/// <summary>
		/// Boolean fields without initializers, like this one and Fg_NAV5SettingOk, start false and
		/// stay false until some code sets them.
		/// </summary>
		Boolean Fg_NAVX5SettingOk;
		#endregion
		#region [NAV5 sEN]
		Boolean Fg_NAV5SettingOk;
		#endregion
		#endregion
	}
}
