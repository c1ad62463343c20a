/*
 * Declares a void callback signature that receives a single integer value.
 */
namespace evrito
{
    public delegate void SetCurrentHmidDelegate(int currentHmid);
}
