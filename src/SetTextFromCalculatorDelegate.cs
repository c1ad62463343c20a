/*
 * Declares a void callback signature passing two strings in the stated order.
 */
namespace evrito
{
    public delegate void SetTextFromCalculatorDelegate(string textBoxName, string value);
}
