/*
 * Declares a void callback signature taking two boolean flags, in the stated order.
 */
namespace evrito
{
    public delegate void EnableButtonDelegete(bool isClient, bool enabled);
}
