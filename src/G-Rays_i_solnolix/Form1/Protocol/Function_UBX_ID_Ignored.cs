using System.Windows.Forms;

namespace G_Rays_I_solnolix
{
    /// <summary>
    /// All function of receive set of UBX protocol data arrays
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// UBX ID MON IO
        /// </summary>
        private void function_UBX_ID_MON_IO(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID MON IPC
        /// </summary>
        private void function_UBX_ID_MON_IPC(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID MON MSGPP
        /// </summary>
        private void function_UBX_ID_MON_MSGPP(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID MON RXBUF
        /// </summary>
        private void function_UBX_ID_MON_RXBUF(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID MON SCHD
        /// </summary>
        private void function_UBX_ID_MON_SCHD(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID MON TXBUF
        /// </summary>
        private void function_UBX_ID_MON_TXBUF(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID MON USB
        /// </summary>
        private void function_UBX_ID_MON_USB(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV POSECEF
        /// </summary>
        private void function_UBX_ID_NAV_POSECEF(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV POSLLH
        /// </summary>
        private void function_UBX_ID_NAV_POSLLH(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV STATUS
        /// </summary>
        private void function_UBX_ID_NAV_STATUS(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV DOP
        /// </summary>
        private void function_UBX_ID_NAV_DOP(TYPE_UBX St_InputUBX)
        {

        }
        /// <summary>
        /// UBX ID NAV SOL
        /// </summary>
        private void function_UBX_ID_NAV_SOL(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV POSUTM
        /// </summary>
        private void function_UBX_ID_NAV_POSUTM(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV VELECEF
        /// </summary>
        private void function_UBX_ID_NAV_VELECEF(TYPE_UBX St_InputUBX)
        {

        }
        /// <summary>
        /// UBX ID NAV VELNED
        /// </summary>
        private void function_UBX_ID_NAV_VELNED(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV TIMEGPS
        /// </summary>
        private void function_UBX_ID_NAV_TIMEGPS(TYPE_UBX St_InputUBX)
        {
        }

        /// <summary>
        /// UBX ID NAV TIMEUTC
        /// </summary>
        private void function_UBX_ID_NAV_TIMEUTC(TYPE_UBX St_InputUBX)
        {


        }

        /// <summary>
        /// UBX ID NAV CLOCK
        /// </summary>
        private void function_UBX_ID_NAV_CLOCK(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV SVINFO
        /// </summary>
        private void function_UBX_ID_NAV_SVINFO(TYPE_UBX St_InputUBX)
        {
        }

        /// <summary>
        /// UBX ID NAV DGPS
        /// </summary>
        private void function_UBX_ID_NAV_DGPS(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV SBAS
        /// </summary>
        private void function_UBX_ID_NAV_SBAS(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID NAV EKFSTATUS
        /// </summary>
        private void function_UBX_ID_NAV_EKFSTATUS(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID RXM ALM
        /// </summary>
        private void function_UBX_ID_RXM_ALM(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID RXM EPH
        /// </summary>
        private void function_UBX_ID_RXM_EPH(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID RXM POSREQ
        /// </summary>
        private void function_UBX_ID_RXM_POSREQ(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID RXM RAW
        /// </summary>
        private void function_UBX_ID_RXM_RAW(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID RXM SFRB
        /// </summary>
        private void function_UBX_ID_RXM_SFRB(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID RXM SVSI
        /// </summary>
        private void function_UBX_ID_RXM_SVSI(TYPE_UBX St_InputUBX)
        {

        }
        /// <summary>
        /// UBX ID TIM SVIN
        /// </summary>
        private void function_UBX_ID_TIM_SVIN(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID TIM TM
        /// </summary>
        private void function_UBX_ID_TIM_TM(TYPE_UBX St_InputUBX)
        {

        }
        /// <summary>
        /// UBX ID TIM TM2
        /// </summary>
        private void function_UBX_ID_TIM_TM2(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID TIM TP
        /// </summary>
        private void function_UBX_ID_TIM_TP(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// UBX ID UPD DOWNL
        /// </summary>
        private void function_UBX_ID_UPD_DOWNL(TYPE_UBX St_InputUBX)
        {

        }
        /// <summary>
        /// UBX ID UPD EXEC
        /// </summary>
        private void function_UBX_ID_UPD_EXEC(TYPE_UBX St_InputUBX)
        {

        }
        /// <summary>
        /// UBX ID UPD MEMCPY
        /// </summary>
        private void function_UBX_ID_UPD_MEMCPY(TYPE_UBX St_InputUBX)
        {

        }
        /// <summary>
        /// UBX ID UPD UPLOAD
        /// </summary>
        private void function_UBX_ID_UPD_UPLOAD(TYPE_UBX St_InputUBX)
        {

        }
    }
}
