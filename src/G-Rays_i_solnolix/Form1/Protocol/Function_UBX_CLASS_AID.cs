/*
 * Routes an AID-class message to the handler for its message ID, passing the message on unchanged.
 */
namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_CLASS_AID(TYPE_UBX St_InputUBX)
        {
            // Only B_MessageID is read here. Each case casts an EUBX_ID_AID member to byte for the
            // comparison. IDs not listed fall to the default branch and are dropped without any
            // effect.
            switch (St_InputUBX.B_MessageID)
            {
                case (byte)EUBX_ID_AID.EUBX_ID_AID_REQ:
                    function_UBX_ID_AID_REQ(St_InputUBX);
                    break;

                case (byte)EUBX_ID_AID.EUBX_ID_AID_INI:
                    function_UBX_ID_AID_INI(St_InputUBX);
                    break;

                case (byte)EUBX_ID_AID.EUBX_ID_AID_HUI:
                    function_UBX_ID_AID_HUI(St_InputUBX);
                    break;

                case (byte)EUBX_ID_AID.EUBX_ID_AID_DATA:
                    function_UBX_ID_AID_DATA(St_InputUBX);
                    break;

                case (byte)EUBX_ID_AID.EUBX_ID_AID_ALM:
                    function_UBX_ID_AID_ALM(St_InputUBX);
                    break;

                case (byte)EUBX_ID_AID.EUBX_ID_AID_EPH:
                    function_UBX_ID_AID_EPH(St_InputUBX);
                    break;

                default:
                    break;
            }
        }
    }
}
