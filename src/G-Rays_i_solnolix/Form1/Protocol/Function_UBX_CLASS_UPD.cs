/*
 * Routes an UPD-class message to one of four handlers by message ID, passing it on unchanged. Any
 * other ID is dropped by the default branch.
 */
namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_CLASS_UPD(TYPE_UBX St_InputUBX)
        {
            switch (St_InputUBX.B_MessageID)
            {
                case (byte)EUBX_ID_UPD.EUBX_ID_UPD_DOWNL:
                    function_UBX_ID_UPD_DOWNL(St_InputUBX);
                    break;

                case (byte)EUBX_ID_UPD.EUBX_ID_UPD_EXEC:
                    function_UBX_ID_UPD_EXEC(St_InputUBX);
                    break;

                case (byte)EUBX_ID_UPD.EUBX_ID_UPD_MEMCPY:
                    function_UBX_ID_UPD_MEMCPY(St_InputUBX);
                    break;

                case (byte)EUBX_ID_UPD.EUBX_ID_UPD_UPLOAD:
                    function_UBX_ID_UPD_UPLOAD(St_InputUBX);
                    break;

                default:
                    break;
            }
        }
    }
}
