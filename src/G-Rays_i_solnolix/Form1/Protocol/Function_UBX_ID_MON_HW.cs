/*
 * Accepts a MON-HW message and takes no action on it.
 */
namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_ID_MON_HW(TYPE_UBX St_InputUBX)
        {
        }
    }
}
