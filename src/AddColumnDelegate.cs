/*
 * Declares a void callback signature that receives an array of double values.
 */
namespace evrito
{
    public delegate void AddColumnDelegate(double[] capitals);
}
