/*
 * Accepts a CFG-NAV2 message and takes no action on it.
 */
namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_ID_CFG_NAV2(TYPE_UBX St_InputUBX)
        {
        }
    }
}
