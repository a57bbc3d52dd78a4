/*
 * Routes a MON-class message to one of ten handlers chosen by its message ID, passing the message
 * on unchanged. Unlisted IDs are dropped by the default branch.
 */
namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_CLASS_MON(TYPE_UBX St_InputUBX)
        {
            // Case labels must be distinct constants, so the ten EUBX_ID_MON members used here
            // need distinct byte values for this switch to compile. Handling another ID needs both
            // a new case here and its handler method.
            switch (St_InputUBX.B_MessageID)
            {
                case (byte)EUBX_ID_MON.EUBX_ID_MON_EXCEPT:
                    function_UBX_ID_MON_EXCEPT(St_InputUBX);
                    break;

                case (byte)EUBX_ID_MON.EUBX_ID_MON_HW:
                    function_UBX_ID_MON_HW(St_InputUBX);
                    break;

                case (byte)EUBX_ID_MON.EUBX_ID_MON_IO:
                    function_UBX_ID_MON_IO(St_InputUBX);
                    break;

                case (byte)EUBX_ID_MON.EUBX_ID_MON_IPC:
                    function_UBX_ID_MON_IPC(St_InputUBX);
                    break;

                case (byte)EUBX_ID_MON.EUBX_ID_MON_MSGPP:
                    function_UBX_ID_MON_MSGPP(St_InputUBX);
                    break;

                case (byte)EUBX_ID_MON.EUBX_ID_MON_RXBUF:
                    function_UBX_ID_MON_RXBUF(St_InputUBX);
                    break;

                case (byte)EUBX_ID_MON.EUBX_ID_MON_SCHD:
                    function_UBX_ID_MON_SCHD(St_InputUBX);
                    break;

                case (byte)EUBX_ID_MON.EUBX_ID_MON_TXBUF:
                    function_UBX_ID_MON_TXBUF(St_InputUBX);
                    break;

                case (byte)EUBX_ID_MON.EUBX_ID_MON_USB:
                    function_UBX_ID_MON_USB(St_InputUBX);
                    break;

                case (byte)EUBX_ID_MON.EUBX_ID_MON_VER:
                    function_UBX_ID_MON_VER(St_InputUBX);
                    break;

                default:
                    break;
            }
        }
    }
}
