/*
 * Declares a parameterless void callback signature; subscribers receive no arguments and return
 * nothing.
 */
namespace evrito
{
    public delegate void sumDelegate();
}
