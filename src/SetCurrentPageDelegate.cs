/*
 * Declares a void callback signature carrying one integer argument and returning nothing.
 */
namespace evrito
{
    public delegate void SetCurrentPageDelegate(int currentPage);
}
