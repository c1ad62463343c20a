/*
 * Declares a void callback signature passing three doubles followed by one integer.
 */
namespace evrito
{
    public delegate void SetReferenceValueDelegate(double years, double fee, double rate, int phaseSummary);
}
