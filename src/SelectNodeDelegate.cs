/*
 * Declares a parameterless void callback signature, so invoking it carries no data.
 */
namespace evrito
{
    public delegate void SelectNodeDelegate();
}
